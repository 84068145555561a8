/*
 * Drives the online-order window against local Getir and Trendyol HTTP servers started for each
 * test, while its SQL connection points at a port where nothing listens, so every database step
 * ends in an error window that Ortak.Pencereler records and closes. Ac resets the static platform
 * keys, then builds and shows the form inside Pencereler so that the windows raised while it loads
 * are caught in order. The tests check restaurant cards and the order grid with and without a
 * licence, walk one order of each platform through the four state buttons, open the settings
 * window, and check the failure results when a platform refuses or cannot be reached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalviVan.Entities;
using Xunit;

namespace GalviVan.Tests
{
    public class FrmOnlineSiparisTests
    {
        static FrmOnlineSiparis Ac(bool lisans, out List<string> pencereler)
        {
            // The platform keys are static and shared across tests, so they are set before every
            // form is built.
            Ortak.Anahtarlar();
            FrmOnlineSiparis frm = null;
            // As 007's AnaSayfa opens it.
            pencereler = Ortak.Pencereler(() => { frm = new FrmOnlineSiparis(Ortak.Sorgu(), Ortak.Yetki(lisans), new MineTra.Genel.SirketBilgileri()); frm.Show(); });
            return frm;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Acilista_lisansli_platformlarin_restoran_ve_siparislerini_gosterir(bool lisans)
        {
            using (var getir = Ortak.Getir())
            using (var trendyol = Ortak.Trendyol())
            {
                // The orders are placed before the form opens, so its first fetch finds exactly
                // one order on each platform; g and t are their ids.
                string g = Ortak.GetirSiparisi(getir), t = Ortak.TrendyolPaketi(trendyol);
                var frm = Ac(lisans, out var pencereler);
                try
                {
                    // Each card becomes "platform tag switch", for example "GETİR YEMEK R1 True".
                    var kartlar = Ortak.Alan<FlowLayoutPanel>(frm, "pnlRestaurantlar").Controls.Cast<RestaurantControl>().Select(k => k.lblPlatform.Text + " " + k.Tag + " " + k.txtRestaurant.IsOn);
                    var siparisler = (List<OrderInformation>)Ortak.Alan<DevExpress.XtraGrid.GridControl>(frm, "grSiparisler").DataSource;
                    // The settings are read from the database, which is not here.
                    Assert.StartsWith("ParametreOku: ", pencereler[0]);
                    // With a licence both platforms load and the order save adds a second error
                    // window; without one no card or order appears and the settings error is the
                    // only window.
                    if (lisans)
                    {
                        Assert.Equal(new[] { "GETİR YEMEK R1 True", "TRENDYOL YEMEK TR1 True" }, kartlar);
                        Assert.Equal(new[] { g + " GETİR YEMEK Sipariş Var", t + " TRENDYOL YEMEK Sipariş Var" }, siparisler.Select(s => s.ID + " " + s.Platform + " " + s.Durum));
                        // Saving the orders stops at the database as well.
                        Assert.StartsWith("SiparisleriGetir: ", pencereler[1]);
                        Assert.Equal(2, pencereler.Count);
                        // The lines of the focused (first) order.
                        var kalem = Ortak.Alan<FlowLayoutPanel>(frm, "pnlKalemler").Controls.Cast<RestaurantKalemControl>().Single();
                        Assert.Equal("Köfte 2 96.00", kalem.lblUrunAdi.Text + " " + kalem.lblMiktar.Text + " " + kalem.lblFiyat.Text);
                    }
                    else
                    {
                        Assert.Empty(kartlar);
                        Assert.Empty(siparisler);
                        Assert.Single(pencereler);
                    }
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving this window open
                    // for the tests that follow.
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Row 0 is the Getir order and row 1 the Trendyol order. Each entry pairs the status the
        /// platform stored with the form's Durum after one button; for Getir the third button
        /// leaves 800 with an empty Durum.
        /// </summary>
        [Theory]
        [InlineData(0, "500 Onaylandı|700 Sipariş Yolda|800 |900 Teslim Edildi")]
        [InlineData(1, "Picking Onaylandı|Invoiced Sipariş Hazır|Shipped Sipariş Yolda|Delivered Teslim Edildi")]
        public void Siparis_onaylanir_hazirlanir_gonderilir_ve_teslim_edilir(int satir, string durumlar)
        {
            using (var getir = Ortak.Getir())
            using (var trendyol = Ortak.Trendyol())
            {
                string g = Ortak.GetirSiparisi(getir), t = Ortak.TrendyolPaketi(trendyol);
                var frm = Ac(true, out _);
                try
                {
                    var gv = Ortak.Alan<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvSiparisler");
                    // Moving the focus reloads pnlKalemler with the lines of that order, which the
                    // next assertion checks.
                    gv.FocusedRowHandle = satir;
                    var siparis = (OrderInformation)gv.GetFocusedRow();
                    Assert.Equal(satir == 0 ? "Köfte" : "Lahmacun", Ortak.Alan<FlowLayoutPanel>(frm, "pnlKalemler").Controls.Cast<RestaurantKalemControl>().Single().lblUrunAdi.Text);
                    var goruldu = new List<string>();
                    // The buttons run in this order because each step moves the order on from the
                    // state the previous one left.
                    foreach (string dugme in new[] { "btnOnayla_Click", "btnHazirla_Click", "btnYolaCikar_Click", "btnTeslimEt_Click" })
                    {
                        var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, dugme));
                        Assert.Equal(siparis.Platform + ": İşlem Başarılı", pencereler[0]);
                        // The new state is stored in the database, which is not here.
                        Assert.StartsWith("Islem: ", pencereler[1]);
                        // The test expects the form to update the focused OrderInformation itself,
                        // so siparis.Durum is read again after every click and set beside the
                        // server's own record.
                        goruldu.Add((satir == 0 ? (string)getir.Siparis(g)["status"] : (string)trendyol.Paket(t)["packageStatus"]) + " " + siparis.Durum);
                    }
                    Assert.Equal(durumlar.Split('|'), goruldu);
                    if (satir == 1)
                        Assert.Equal("20", (string)trendyol.Paket(t)["preparationTime"]);
                }
                finally
                {
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Kapat records the settings window as "FrmAyarlar" and closes it; the error its load
        /// raises is a separate entry.
        /// </summary>
        [Fact]
        public void Ayarlar_dugmesi_ayarlar_penceresini_acar()
        {
            var frm = Ac(false, out _);
            try
            {
                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnAyarlar_Click"));
                Assert.Contains("FrmAyarlar", pencereler);
                // Its settings are read from the database, which is not here.
                Assert.Contains(pencereler, p => p.StartsWith("FrmAyarlar_Load: "));
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void Platforma_ulasilamazsa_onay_basarisiz_sayilir()
        {
            // No stand-in listens: the connection is refused.
            Ortak.Anahtarlar();
            bool g = true, t = true;
            // Neither server is started here, so both calls fail on connect and return false;
            // Getir reports a session error before its failure.
            var pencereler = Ortak.Pencereler(() => { g = new GalviVan.Services.GetirYemek().OrderAccept("G1001"); t = new GalviVan.Services.TrendyolYemek().OrderAccept("T1", "20"); });
            Assert.False(g);
            Assert.False(t);
            Assert.Equal(new[] { "GETİR YEMEK: Restaurant Oturum Hatası", "GETİR YEMEK: İşlem Başarısız", "TRENDYOL YEMEK: İşlem Başarısız" }, pencereler);
        }

        [Fact]
        public void Yanlis_anahtarla_Trendyol_restoran_listesi_bos_gelir_ve_hata_gosterilir()
        {
            using (Ortak.Trendyol())
            {
                Ortak.Anahtarlar();
                // The key is changed after Anahtarlar, so only the API key is wrong and the other
                // settings stay valid.
                TParametreler.ApiKey = "yanlis";
                try
                {
                    // The platform refuses the key with 401 and an error body that holds no restaurants.
                    List<RestaurantInfo> restoranlar = null;
                    var pencereler = Ortak.Pencereler(() => restoranlar = new GalviVan.Services.TrendyolYemek().GetRestaurants());
                    Assert.Empty(restoranlar);
                    Assert.Equal(new[] { "TRENDYOL YEMEK: Restaurant Bilgisi Alınamadı" }, pencereler);
                }
                finally
                {
                    // The keys are restored even when an assertion fails, so later tests do not
                    // run with the wrong key.
                    Ortak.Anahtarlar();
                }
            }
        }
    }
}
