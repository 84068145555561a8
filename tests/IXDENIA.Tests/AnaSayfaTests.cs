using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using IXDENIA;
using MineTra;
using MineTra.Genel;
using Xunit;

// The tests open Windows Forms windows and share AnaSayfa's statics, so they run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXDENIA.Tests
{
    public class AnaSayfaTests
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        /// <summary>
        /// Creates the main window as Program.Main does, while a timer notes every login window
        /// and closes every error window of YKHata.Kaydet (returning "module: message" of each).
        /// </summary>
        static AnaSayfa Olustur(List<string> hatalar, Action girisGoruldu)
        {
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    if (Application.OpenForms.OfType<Giris>().Any(f => f.Visible)) girisGoruldu();
                    var h = Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(f => f.Visible);
                    if (h != null) { hatalar.Add(h.txtModul.Text + ": " + h.txtHata.Text); h.Close(); }
                };
                t.Start();
                return new AnaSayfa();
            }
        }

        // Runs from the runner's folder, where no Ayarlar.xml stands: the connection gets no
        // string, Open fails, and the start takes its own error path before any login.
        [Fact]
        public void Baslangic_BaglantiAcilamazsa_HataKaydedilir_GirisAcilmaz()
        {
            AnaSayfa.m_GirisKontrol = false;
            var hatalar = new List<string>();
            bool giris = false;
            using (AnaSayfa f = Olustur(hatalar, () => giris = true))
            {
                Assert.Single(hatalar);
                Assert.StartsWith(".ctor: ", hatalar[0]);
                Assert.False(giris);
                Assert.False(AnaSayfa.m_GirisKontrol);
                Assert.Equal(ConnectionState.Closed, AnaSayfa.Baglanti.State);
            }
        }

        [Fact]
        public void Giris_SunucuyaUlasilamazsa_GirisiReddeder()
        {
            AnaSayfa.BaglantiCumlesi = SunucuYok;
            AnaSayfa.m_GirisKontrol = false;
            AnaSayfa.m_Sirket = null;
            using (var g = new Giris())
            {
                Assert.False(g.GirisYap("01", "admin", "yanlis"));
                Assert.False(AnaSayfa.m_GirisKontrol);
                Assert.Null(AnaSayfa.m_Sirket);
                Assert.NotEqual("", g.lbMesaj.Text);
            }
        }

        // Past the login as a test may: the window built after a failed start gets its controls
        // and its window manager, then a ribbon handler runs.
        [Theory]
        [InlineData("btnCariNot_ItemClick", typeof(IDRapor.Cari.FrmCariNotlar))]
        [InlineData("btnAylikHaftalikStokRaporu_ItemClick", typeof(IDRapor.Stok.FrmStokAylikHaftalikRaporu))]
        [InlineData("btnGunlukIslemRaporu_ItemClick", typeof(IDRapor.Genel.FrmIslemRaporu))]
        public void RibbonDugmesi_AdininSoyledigiEkraniAcar(string isleyici, Type ekran)
        {
            var hatalar = new List<string>();
            using (AnaSayfa f = Olustur(hatalar, () => { }))
            {
                const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(AnaSayfa).GetMethod("InitializeComponent", gizli).Invoke(f, null);
                WindowManager.init(f, (XtraTabbedMdiManager)typeof(AnaSayfa).GetField("xtraTabbedMdiManager1", gizli).GetValue(f));
                AnaSayfa.m_Sorgu = new SqlCommand { Connection = new SqlConnection(SunucuYok) };
                AnaSayfa.m_Sirket = new SirketBilgileri { KullaniciID = 1, KullaniciAdi = "admin", SirketKodu = "01", SubeID = 1 };
                AnaSayfa.Yetki = new Yetki { Lisans = new LisansYetki() };
                hatalar.Clear();

                typeof(AnaSayfa).GetMethod(isleyici, gizli).Invoke(f, new object[] { null, null });

                Assert.Empty(hatalar);
                Assert.Contains(f.MdiChildren, c => c.GetType() == ekran);
            }
        }
    }
}
