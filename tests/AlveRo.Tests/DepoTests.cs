using System.Data.SqlClient;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace AlveRo.Tests
{
    public class DepoTests
    {
        // Job: 007 shows the warehouse definition and applies its remembered window state; the list
        // and the save of a warehouse with a numeric code go to SQL Server, each failure landing in
        // YKHata.Kaydet; a code that is not a number stops at the screen's warning before any SQL.
        [Theory]
        [InlineData("12", "btnKaydet_ItemClick: ", "Insert Into Depolar")]
        [InlineData("A1", "Depo kodu sayı olmalıdır.", "Select DepoID")]
        public void Depo_007GibiAcilir_SayisalKoduSunucuyaYazar(string kod, string ikinci, string sonSorgu)
        {
            var sirket = new SirketBilgileri { KullaniciAdi = "test", KullaniciID = 1, SubeID = 1 };
            using (var frm = new FrmDepo(Ortak.Sorgu(), sirket, new Yetki { Lisans = new LisansYetki() }))
            {
                var pencereler = Ortak.Pencereler(() =>
                {
                    frm.Show();
                    YKUtilss.FormDurumOku(frm, MenuIslem.frmDepo, sirket.KullaniciID);
                    frm.txtDepoKod.Text = kod;
                    Ortak.Cagir(frm, "btnKaydet_ItemClick", null, null);
                });
                Assert.Equal("FrmDepo", frm.Name);
                Assert.Equal(2, pencereler.Count);
                Assert.StartsWith("FrmDepo_Load: ", pencereler[0]);
                Assert.StartsWith(ikinci, pencereler[1]);
                var k = Ortak.Alan<SqlCommand>(frm, "Sorgu");
                Assert.StartsWith(sonSorgu, k.CommandText);
                frm.Close();
            }
        }
    }
}
