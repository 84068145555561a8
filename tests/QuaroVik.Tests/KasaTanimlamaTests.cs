using System.Data.SqlClient;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace QuaroVik.Tests
{
    public class KasaTanimlamaTests
    {
        // Job: 007 shows the cash box definition as a tab; its list of boxes and, under the
        // KasaTanimlamaKaydet right, the save of a new box go to SQL Server, each failure landing in
        // YKHata.Kaydet; without the right the save stops at its own error before any SQL.
        [Theory]
        [InlineData(true, "Insert Into Kasalar")]
        [InlineData(false, "Select KasaID")]
        public void Tanimlama_007GibiAcilir_KaydiYetkiyleSunucuyaYazar(bool kaydetYetkisi, string sonSorgu)
        {
            using (var anaSayfa = new Form { IsMdiContainer = true, Name = "AnaSayfa" })
            using (var manager = new XtraTabbedMdiManager())
            {
                manager.MdiParent = anaSayfa;
                anaSayfa.Show();
                WindowManager.init(anaSayfa, manager);
                var sirket = new SirketBilgileri { KullaniciAdi = "test", SubeID = 1 };
                var frm = new FrmKasaTanimlama(Ortak.Sorgu(), new SqlConnection(), sirket, new Yetki { Lisans = new LisansYetki(), KasaTanimlamaKaydet = kaydetYetkisi });
                var pencereler = Ortak.Pencereler(() =>
                {
                    WindowManager.Context.Show(frm);
                    frm.txtKasaKod.Text = "K01";
                    Ortak.Cagir(frm, "btnKaydet_ItemClick", null, null);
                });
                Assert.Same(anaSayfa, frm.MdiParent);
                Assert.Equal(2, pencereler.Count);
                Assert.StartsWith("FrmKasaTanimlama_Load: ", pencereler[0]);
                Assert.StartsWith("btnKaydet_ItemClick: ", pencereler[1]);
                Assert.Equal(!kaydetYetkisi, pencereler[1].EndsWith("Yetki kısıtı, işlem yapamazsınız."));
                var k = Ortak.Alan<SqlCommand>(frm, "Sorgu");
                Assert.StartsWith(sonSorgu, k.CommandText);
                Assert.Equal(1, k.Parameters["@SubeID"].Value);
                frm.Close();
            }
        }
    }
}
