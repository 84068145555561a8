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
            using (var trendyol = Ortak.Trendyol())
            {
                Ortak.Anahtarlar();
                string id = Ortak.TrendyolPaketi(trendyol);
                var o = new TrendyolYemek().Order(id);
                Assert.Equal("Kızılay Cd. No: 3 Daire: 4", o.Adres);
                Assert.Equal("Ali Veli", o.MusteriAdi);
                Assert.Equal("Restoran Kuryesi", o.KuryeAdi);
                // The creation time at +03:00, whatever the machine's zone.
                Assert.InRange(o.SiparisTarihi, DateTime.UtcNow.AddHours(3).AddMinutes(-1), DateTime.UtcNow.AddHours(3));
                Assert.Equal("Sipariş Not: Kapıda\nÖdeme Tipi: Online", o.SiparisNotu);
                var k = o.orderItems.Single();
                // One item entry per unit; the option surcharge is the selling price over the base price.
                Assert.Equal(2, k.Miktar);
                Assert.Equal(5.50m, k.SecenekFiyat);
                Assert.Equal(91.00m, k.Toplam);
                Assert.Equal("Ayran    İstenmeyen Malzemeler : Soğan", k.Aciklama);
                // With quantity 2 the package lists the item twice, and each entry takes the
                // package id with a 1-based suffix.
                Assert.Equal(new[] { id + "-1", id + "-2" }, k.ıtems.Select(i => i.PackageID));
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Getir_siparisi_siparise_donusur_kuryesiz_olan_da(int teslimat)
        {
            using (var getir = Ortak.Getir())
            {
                Ortak.Anahtarlar();
                // Type 1 is brought by a courier of the platform, type 2 by the restaurant: no courier.
                string id = Ortak.GetirSiparisi(getir, teslimat);
                GalviVan.Entities.OrderInformation o = null;
                var pencereler = Ortak.Pencereler(() => o = new GetirYemek().Order(id));
                // A normal order maps without raising any window.
                Assert.Empty(pencereler);
                Assert.Equal("Ata Cd. Adres Açıklama: Kapı yeşil", o.Adres);
                Assert.Equal("Sipariş Var", o.Durum);
                Assert.Equal("Online Kredi Kartı", o.OdemeSekli);
                // A courier name is present only for type 1.
                Assert.Equal(teslimat == 1, o.KuryeAdi != "");
                var k = o.orderItems.Single();
                // The total is formatted with the invariant culture so the decimal point does not
                // depend on the machine.
                Assert.Equal("Köfte 2 96.00", k.StokAdi + " " + k.Miktar + " " + k.Toplam.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal("Ayran, Patates\nAcısız", k.Aciklama);
            }
        }

        [Fact]
        public void Suresi_dolan_oturum_yenilenir_ama_cagri_tekrarlanmaz()
        {
            Ortak.Anahtarlar();
            GetirYemek getir;
            using (Ortak.Getir())
                getir = new GetirYemek();
            // The platform starts again and knows the old token no more.
            using (var yeni = Ortak.Getir())
            {
                string id = Ortak.GetirSiparisi(yeni);
                bool ilk = true, ikinci = false;
                // The first accept fails on the stale token but renews the session; only the
                // second, separate call succeeds.
                var pencereler = Ortak.Pencereler(() => { ilk = getir.OrderAccept(id); ikinci = getir.OrderAccept(id); });
                Assert.False(ilk);
                Assert.True(ikinci);
                Assert.Equal(new[] { "GETİR YEMEK: İşlem Başarısız", "GETİR YEMEK: İşlem Başarılı" }, pencereler);
                Assert.Equal("500", (string)yeni.Siparis(id)["status"]);
            }
        }
    }
}
