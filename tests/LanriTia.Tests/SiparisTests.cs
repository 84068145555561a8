/*
 * Drives one order through GetirIslemler against the local platform from Ortak.Getir.
 * Ortak.SiparisVer places the order, OturumAc logs in, SiparisIslemleriAsync posts each action,
 * and Ortak.Durum reads the order's status back from the platform. No database is reachable, so
 * the database steps only show up as captured error windows or thrown exceptions.
 */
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
            using (var getir = Ortak.Getir())
            {
                Ortak.Hazirla();
                string id = Ortak.SiparisVer(getir);
                Ortak.Pencereler(() => GetirIslemler.OturumAc());

                // The poll reads the unapproved order and stops at the database, which is not here.
                Assert.Throws<InvalidOperationException>(() => Ortak.Pencereler(() => GetirIslemler.AktifSiparisler()));

                // Approving turns the order into a bill before its status is stored: both stop at the database.
                var pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync(id, "Onaylandı", "/verify", "3"));
                // /verify moves the order to status 500 even though both database steps failed.
                Assert.Equal("500", Ortak.Durum(getir, id));
                Assert.Equal(3, pencereler.Count);
                Assert.StartsWith("SiparisKaydet: ", pencereler[0]);
                Assert.StartsWith("SiparisDurumGuncelle: ", pencereler[1]);
                Assert.Equal("Sipariş Durumu Onaylandı Olarak Güncellendi.", pencereler[2]);

                pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync(id, "Sipariş Yolda", "/prepare", "12"));
                // /prepare moves it to 700.
                Assert.Equal("700", Ortak.Durum(getir, id));
                Assert.StartsWith("SiparisDurumGuncelle: ", pencereler[0]);
                Assert.Equal("Sipariş Durumu Sipariş Yolda Olarak Güncellendi.", pencereler[1]);

                Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync(id, "Teslim Edildi", "/deliver", ""));
                // /deliver moves it to 900.
                Assert.Equal("900", Ortak.Durum(getir, id));
            }
        }

        [Theory]
        [InlineData("eski", "/verify", "500", null)]
        [InlineData(null, "/deliver", "400", "MoveNext: Verilen Eylem İçin Yemek Sipariş Durumu Geçersiz")]
        public void Platformun_reddi_oturumu_yeniler_ya_da_kaydedilir(string token, string eylem, string durum, string hata)
        {
            using (var getir = Ortak.Getir())
            {
                Ortak.Hazirla();
                string id = Ortak.SiparisVer(getir);
                Ortak.Pencereler(() => GetirIslemler.OturumAc());
                // A token the platform does not accept forces a refusal on the first call.
                if (token != null)
                    Ortak.Parametre("Token", token);

                Exception hataOlustu = null;
                // The second argument of Pencereler receives the exception the action throws.
                var pencereler = Ortak.Pencereler(() => GetirIslemler.SiparisIslemleriAsync(id, "Onaylandı", eylem, "3"), ex => hataOlustu = ex);
                // After any refusal the order's status is read back from the database, which is not here.
                Assert.IsType<InvalidOperationException>(hataOlustu);
                if (hata == null)
                {
                    // An expired token: a new login, and the call again.
                    Assert.NotEqual(token, Ortak.Parametre("Token"));
                    // Dropping "module: message" error texts leaves one success message, so the
                    // repeated call succeeded once.
                    Assert.Equal(new[] { "Sipariş Durumu Onaylandı Olarak Güncellendi." }, pencereler.Where(p => !p.Contains(": ")));
                }
                else
                    Assert.Equal(new[] { hata }, pencereler);
                // The renewed call still verifies the order (500); /deliver on an order never
                // approved is refused and leaves it at 400.
                Assert.Equal(durum, Ortak.Durum(getir, id));
            }
        }
    }
}
