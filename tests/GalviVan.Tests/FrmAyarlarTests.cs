using Xunit;

namespace GalviVan.Tests
{
    public class FrmAyarlarTests
    {
        [Theory]
        [InlineData("btnGetirYemek_ApiTest_Click", "getir-app-secret", "Bağlantı Başarılı...")]
        [InlineData("btnGetirYemek_ApiTest_Click", "yanlis", "Bağlantı Başarısız !!!")]
        [InlineData("btnGetirYemek_ApiTest_Click", "", "Entegrasyon Bilgilerini Kontrol Ediniz !!!")]
        [InlineData("btnTrendyolYemek_ApiTest_Click", "trendyol-api-key", "Bağlantı Başarılı...")]
        [InlineData("btnTrendyolYemek_ApiTest_Click", "yanlis", "Bağlantı Başarısız !!!")]
        public void Api_testi_yazilan_anahtarlarla_baglanir(string dugme, string anahtar, string sonuc)
        {
            using (Ortak.Getir())
            using (Ortak.Trendyol())
            using (var frm = new FrmAyarlar(Ortak.Sorgu(), Ortak.Yetki(true), new MineTra.Genel.SirketBilgileri()))
            {
                // The same key value goes to the Getir API secret and to the Trendyol API key, so
                // one row drives the button under test. An empty value makes the Getir test stop
                // at the check of its entries.
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtGetirYemek_ApiSecretKey").Text = anahtar;
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtGetirYemek_RestaurantSecretKey").Text = "getir-restaurant-secret";
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtTrendyolYemek_SaticiID").Text = "S1";
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtTrendyolYemek_ApiKey").Text = anahtar;
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtTrendyolYemek_ApiSecret").Text = "trendyol-api-secret";
                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, dugme));
                // Exactly one window must appear, and it must carry the expected result text.
                Assert.Equal(new[] { sonuc }, pencereler);
            }
        }
    }
}
