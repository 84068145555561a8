using System;
using System.Linq;
using GalviVan.Services;
using Xunit;

namespace GalviVan.Tests
{
    public class SiparisEslemeTests
    {
        [Fact]
        public void Trendyol_paketi_siparise_donusur()
        {
            using (new PlatformSunucu())
            {
                Ortak.Anahtarlar();
                var o = new TrendyolYemek().Order("TP1");
                Assert.Equal("Kızılay Cd. No: 3 Daire: 4", o.Adres);
                Assert.Equal("Ali Veli", o.MusteriAdi);
                Assert.Equal("Restoran Kuryesi", o.KuryeAdi);
                Assert.Equal(new DateTime(1970, 1, 1, 3, 0, 0), o.SiparisTarihi);
                Assert.Equal("Sipariş Not: Kapıda\nÖdeme Tipi: Online", o.SiparisNotu);
                var k = o.orderItems.Single();
                // One item entry per unit; the option surcharge is the selling price over the base price.
                Assert.Equal(2, k.Miktar);
                Assert.Equal(5.50m, k.SecenekFiyat);
                Assert.Equal(91.00m, k.Toplam);
                Assert.Equal("Ayran    İstenmeyen Malzemeler : Soğan", k.Aciklama);
                Assert.Equal(new[] { "i1", "i2" }, k.ıtems.Select(i => i.PackageID));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Getir_siparisi_siparise_donusur_kuryesiz_olanin_kalemleri_kalmaz(bool kuryeVar)
        {
            using (new PlatformSunucu { KuryeVar = kuryeVar })
            {
                Ortak.Anahtarlar();
                GalviVan.Entities.OrderInformation o = null;
                var pencereler = Ortak.Pencereler(() => o = new GetirYemek().Order("G100"));
                Assert.Equal("Ata Cd. Adres Açıklama: Kapı yeşil", o.Adres);
                Assert.Equal("Sipariş Var", o.Durum);
                Assert.Equal("Online Kredi Kartı", o.OdemeSekli);
                if (kuryeVar)
                {
                    Assert.Empty(pencereler);
                    var k = o.orderItems.Single();
                    Assert.Equal("Köfte 2 86.00", k.StokAdi + " " + k.Miktar + " " + k.Toplam.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                    Assert.Equal("Ayran, Patates\nAcısız", k.Aciklama);
                }
                else
                {
                    Assert.Null(o.orderItems);
                    Assert.StartsWith("GNewOrderInformation: ", Assert.Single(pencereler));
                }
            }
        }

        [Fact]
        public void Suresi_dolan_oturum_yenilenir_ama_cagri_tekrarlanmaz()
        {
            using (var sunucu = new PlatformSunucu())
            {
                Ortak.Anahtarlar();
                var getir = new GetirYemek();
                sunucu.Token = "eski";
                bool ilk = true, ikinci = false;
                var pencereler = Ortak.Pencereler(() => { ilk = getir.OrderAccept("G100"); ikinci = getir.OrderAccept("G100"); });
                Assert.False(ilk);
                Assert.True(ikinci);
                Assert.Equal(new[] { "GETİR YEMEK: İşlem Başarısız", "GETİR YEMEK: İşlem Başarılı" }, pencereler);
                Assert.Equal(2, sunucu.Istekler.Count(i => i.StartsWith("POST /getir/auth/login")));
                Assert.Equal("500", sunucu.GetirDurumu);
            }
        }
    }
}
