using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace LanriTia.Tests
{
    public class SiparisTests
    {
        [Fact]
        public void Siparis_alinir_onaylanir_hazirlanir_ve_teslim_edilir()
        {
            using (var sunucu = new GetirSunucu())
            {
                Ortak.Hazirla();
                Ortak.Pencereler(() => GetirIslemler.OturumAc());

                // The poll reads the unapproved order and stops at the database, which is not here.
                Assert.Throws<InvalidOperationException>(() => Ortak.Pencereler(() => GetirIslemler.AktifSiparisler()));
                Assert.Equal("POST /food-orders/periodic/unapproved", sunucu.Istekler.Last());

                // Approving turns the order into a bill before its status is stored: both stop at the database.
                var pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync("G100", "Onaylandı", "/verify", "3"));
                Assert.Equal("500", sunucu.SiparisDurumu);
                Assert.Equal(3, pencereler.Count);
                Assert.StartsWith("SiparisKaydet: ", pencereler[0]);
                Assert.StartsWith("SiparisDurumGuncelle: ", pencereler[1]);
                Assert.Equal("Sipariş Durumu Onaylandı Olarak Güncellendi.", pencereler[2]);

                pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync("G100", "Sipariş Yolda", "/prepare", "12"));
                Assert.Equal("700", sunucu.SiparisDurumu);
                Assert.StartsWith("SiparisDurumGuncelle: ", pencereler[0]);
                Assert.Equal("Sipariş Durumu Sipariş Yolda Olarak Güncellendi.", pencereler[1]);

                Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync("G100", "Teslim Edildi", "/deliver", ""));
                Assert.Equal("900", sunucu.SiparisDurumu);
                Assert.Equal(new[] { "POST /food-orders/G100/verify", "POST /food-orders/G100/prepare", "POST /food-orders/G100/deliver" }, sunucu.Istekler.Where(i => i.StartsWith("POST /food-orders/G100")));
            }
        }

        [Theory]
        [InlineData("token handler not verified", 2, "500", null)]
        [InlineData("food order status is invalid for given action", 1, "400", "MoveNext: Verilen Eylem İçin Yemek Sipariş Durumu Geçersiz")]
        [InlineData("food order prepared time limit error", 1, "400", "MoveNext: Yemek Siparişi Durum Güncelleme Zaman Sınırı Hatası")]
        public void Platformun_reddi_oturumu_yeniler_ya_da_kaydedilir(string mesaj, int girisSayisi, string durum, string hata)
        {
            using (var sunucu = new GetirSunucu())
            {
                Ortak.Hazirla();
                Ortak.Pencereler(() => GetirIslemler.OturumAc());
                sunucu.Sonraki = Tuple.Create(mesaj.StartsWith("token") ? 401 : 400, "{\"message\":\"" + mesaj + "\"}");

                Exception hataOlustu = null;
                var pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync("G100", "Onaylandı", "/verify", "3"), ex => hataOlustu = ex);
                // After any refusal the order's status is read back from the database, which is not here.
                Assert.IsType<InvalidOperationException>(hataOlustu);
                if (hata == null)
                    Assert.Equal(new[] { "Sipariş Durumu Onaylandı Olarak Güncellendi." }, pencereler.Where(p => !p.Contains(": ")));
                else
                    Assert.Equal(new[] { hata }, pencereler);
                Assert.Equal(girisSayisi, sunucu.Istekler.Count(i => i.StartsWith("POST /auth/login")));
                Assert.Equal(durum, sunucu.SiparisDurumu);
            }
        }
    }
}
