using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using Xunit;

namespace IXDENIA.Tests
{
    public class FaturaTurleriTests
    {
        // Job: the ribbon's document buttons open the invoice window of their kind (the kind 031's
        // VAT, title and code switches and 032 name it by), titled by it.
        [Theory]
        [InlineData("barButtonItem28_ItemClick", FatIslem.SatisFaturasi, "Satış Faturası")]
        [InlineData("btnAlisFaturasi_ItemClick", FatIslem.AlisFaturasi, "Alış Faturası")]
        [InlineData("btnSatisIrsaliyesi_ItemClick", FatIslem.SatisIrsaliyesi, "Satış İrsaliyesi")]
        [InlineData("btnSaticiSiparisi_ItemClick", FatIslem.VerilenSiparis, "Verilen Sipariş")]
        [InlineData("btnTeklif_ItemClick", FatIslem.Teklif, "Teklif")]
        [InlineData("barButtonItem31_ItemClick", FatIslem.AmbarGiris, "Ambar Giriş")]
        [InlineData("barButtonItem32_ItemClick", FatIslem.AmbarCikis, "Ambar Çıkış")]
        public void BelgeDugmesi_TurununPenceresiniAcar(string isleyici, FatIslem tur, string baslik)
        {
            // The start fails without Ayarlar.xml; a timer closes its error window.
            AnaSayfa f;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) => Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(h => h.Visible)?.Close();
                t.Start();
                f = new AnaSayfa();
            }
            using (f)
            {
                const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(AnaSayfa).GetMethod("InitializeComponent", gizli).Invoke(f, null);
                WindowManager.init(f, (XtraTabbedMdiManager)typeof(AnaSayfa).GetField("xtraTabbedMdiManager1", gizli).GetValue(f));
                AnaSayfa.m_Sorgu = new SqlCommand { Connection = new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1") };
                AnaSayfa.m_Sirket = new SirketBilgileri { KullaniciID = 1, KullaniciAdi = "admin", SirketKodu = "01", SubeID = 1, Parametreler = new IDGenelParametreler() };
                AnaSayfa.Yetki = new Yetki { Lisans = new LisansYetki() };

                typeof(AnaSayfa).GetMethod(isleyici, gizli).Invoke(f, new object[] { null, null });

                using (var frm = f.MdiChildren.OfType<DrameRex.FrmFatura>().Single())
                {
                    Assert.Equal(tur, frm.fatIslem);
                    Assert.Equal(baslik, frm.Text);
                }
            }
        }
    }
}
