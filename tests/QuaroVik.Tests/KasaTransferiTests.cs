using System.Data.SqlClient;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace QuaroVik.Tests
{
    public class KasaTransferiTests
    {
        // Job: 032's Kasa.TransferAc shows the transfer screen and loads a transfer by its GuidID;
        // the box list (p_KasalarGetir) and the transfer's movements both go to SQL Server and each
        // failure lands in YKHata.Kaydet.
        [Fact]
        public void Transfer_032GibiAcilir_HareketleriGuidIleSunucudanOkur()
        {
            var sirket = new SirketBilgileri { KullaniciAdi = "test", Parametreler = new IDGenelParametreler() };
            using (var frm = new FrmKasaTransferi(Ortak.Sorgu(), new SqlConnection(), sirket, new Yetki { Lisans = new LisansYetki() }))
            {
                var pencereler = Ortak.Pencereler(() => { frm.Show(); frm.KasaHareketiniGetir("6f1c-guid"); });
                Assert.Equal(2, pencereler.Count);
                Assert.StartsWith("FrmKasaTransferi_Load: ", pencereler[0]);
                Assert.StartsWith("KasaHareketiniGetir: ", pencereler[1]);
                var k = Ortak.Alan<SqlCommand>(frm, "Sorgu");
                Assert.Contains("Where H.GuidID = @GuidID", k.CommandText);
                Assert.Equal("6f1c-guid", k.Parameters["@GuidID"].Value);
                Assert.Equal("-1", frm.Tag);
            }
        }
    }
}
