/*
 * Opens FrmGetirYemek with a SqlCommand from Ortak.Hazirla while Ortak.Getir provides the local
 * platform endpoint. The tests check login state, the panel screens, the restaurant and courier
 * switches, and closing the form. Ortak.Pencereler runs an action and returns the window texts
 * raised during it, which the tests match by order or by prefix. RestaurantBilgiler is static and
 * outlives each form, so tests reset RestaurantDurum before closing.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanriTia.Tests
{
    public class FrmGetirYemekTests
    {
        /// <summary>
        /// The form is built and shown inside Pencereler, so windows raised while it loads are
        /// captured and handed back through the out list.
        /// </summary>
        static FrmGetirYemek Ac(System.Data.SqlClient.SqlCommand sorgu, out System.Collections.Generic.List<string> pencereler)
        {
            FrmGetirYemek frm = null;
            // As 007's AnaSayfa opens it.
            pencereler = Ortak.Pencereler(() => { frm = new FrmGetirYemek(sorgu, new MineTra.Genel.SirketBilgileri { KullaniciAdi = "test" }); frm.Show(); });
            return frm;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Acilista_oturum_acar_ve_ana_ekrani_gosterir(bool dogruAnahtar)
        {
            using (Ortak.Getir())
            {
                var sorgu = Ortak.Hazirla();
                // Only the ApiSecretKey parameter differs between the two cases, so only the login
                // result changes.
                if (!dogruAnahtar)
                    Ortak.Parametre("ApiSecretKey", "yanlis");
                var frm = Ac(sorgu, out var pencereler);
                try
                {
                    // The settings and the dashboard come from the database, which is not here.
                    Assert.StartsWith("ParametreOku: ", pencereler[0]);
                    Assert.StartsWith("GostergePaneliRapor: ", pencereler[1]);
                    // After a failed login the connection label reads BAŞARISIZ and both
                    // btnAktifSiparisler and timer1 stay disabled.
                    Assert.Equal(dogruAnahtar ? "BAŞARILI" : "BAŞARISIZ", Ortak.Alan<DevExpress.XtraBars.BarStaticItem>(frm, "lblBaglantiDurumu").Caption);
                    Assert.Equal(dogruAnahtar, Ortak.Alan<DevExpress.XtraBars.Navigation.AccordionControlElement>(frm, "btnAktifSiparisler").Enabled);
                    Assert.Equal(dogruAnahtar, Ortak.Alan<Timer>(frm, "timer1").Enabled);
                    if (dogruAnahtar)
                    {
                        // After a successful login, the restaurant name, its open state, the
                        // courier switch and the preparation time are filled from the platform.
                        Assert.Equal("Merkez Şube", RestaurantBilgiler.RestaurantAdi);
                        Assert.True(RestaurantBilgiler.RestaurantDurum);
                        Assert.True(Ortak.Alan<DevExpress.XtraEditors.ToggleSwitch>(frm, "txtKurye").IsOn);
                        Assert.Equal("15", RestaurantBilgiler.OrtalamaHazirlamaSuresi);
                    }
                    else
                    {
                        // The failed login adds a third window, after the two database errors.
                        Assert.StartsWith("OturumAc: ", pencereler[2]);
                        // A failed login leaves the Token parameter empty.
                        Assert.Equal("", Ortak.Parametre("Token"));
                    }
                    // Either way pnlMain hosts exactly one form, FrmMain.
                    Assert.Equal("FrmMain", Ortak.Alan<Control>(frm, "pnlMain").Controls.Cast<Form>().Single().Name);
                }
                finally
                {
                    // The restaurant is marked closed first, so closing the form finds nothing
                    // open to close on the platform.
                    RestaurantBilgiler.RestaurantDurum = false;
                    frm.Close();
                }
            }
        }

        [Theory]
        [InlineData("btnAktifSiparisler_Click", "FrmAktifSiparisler")]
        [InlineData("btnGecmisSiparisler_Click", "FrmGecmisSiparisler")]
        [InlineData("btnPanel_Click", "FrmPanel")]
        [InlineData("btnAyarlar_Click", "FrmAyarlar")]
        [InlineData("btnUrunEslestirme_Click", "FrmUrunEslestirme")]
        public void Dugmeler_ekranini_panelde_acar(string dugme, string ekran)
        {
            using (Ortak.Getir())
            {
                var sorgu = Ortak.Hazirla();
                var frm = Ac(sorgu, out _);
                try
                {
                    // Tikla invokes the named click handler. The windows it raises are captured,
                    // so none stays open to block the test.
                    Ortak.Pencereler(() => Ortak.Tikla(frm, dugme));
                    // The panel holds only the newly opened screen, and Application.OpenForms
                    // finds the same instance under its name.
                    Form acilan = Ortak.Alan<Control>(frm, "pnlMain").Controls.Cast<Form>().Single();
                    Assert.Equal(ekran, acilan.Name);
                    Assert.Same(acilan, Application.OpenForms[ekran]);
                }
                finally
                {
                    frm.Close();
                }
            }
        }

        [Fact]
        public void Urun_eslestirme_menunun_urunlerini_listeler()
        {
            using (Ortak.Getir())
            {
                var sorgu = Ortak.Hazirla();
                var frm = Ac(sorgu, out _);
                try
                {
                    var pencereler = Ortak.Pencereler(() => frm.btnUrunEslestirme_Click(null, null));
                    Form acilan = (Form)Application.OpenForms["FrmUrunEslestirme"];
                    var tablo = (System.Data.DataTable)Ortak.Alan<DevExpress.XtraGrid.GridControl>(acilan, "grUrunler").DataSource;
                    // Rows carry the platform menu's Id and Name, joined as "P1 Köfte" and "P2
                    // Pilav".
                    Assert.Equal(new[] { "P1 Köfte", "P2 Pilav" }, tablo.Rows.Cast<System.Data.DataRow>().Select(r => r["Id"] + " " + r["Name"]));
                    // The stock matches are read from the database, which is not here.
                    Assert.StartsWith("FrmUrunEslestirme_Load: ", Assert.Single(pencereler));
                }
                finally
                {
                    frm.Close();
                }
            }
        }

        [Fact]
        public void Restoran_ve_kurye_dugmesi_platformda_durumu_degistirir()
        {
            using (Ortak.Getir())
            {
                var sorgu = Ortak.Hazirla();
                var frm = Ac(sorgu, out _);
                try
                {
                    // Each pass sets both switches to the opposite of acik. With acik true both
                    // are switched off and the two closing messages appear.
                    foreach (bool acik in new[] { true, false })
                    {
                        var pencereler = Ortak.Pencereler(() =>
                        {
                            Ortak.Alan<DevExpress.XtraEditors.ToggleSwitch>(frm, "txtRestaurantDurum").IsOn = !acik;
                            Ortak.Alan<DevExpress.XtraEditors.ToggleSwitch>(frm, "txtKurye").IsOn = !acik;
                        });
                        Assert.Equal(acik
                            ? new[] { "Restaurant Durumu Kapatıldı...", "Kurye Durumu Kapatıldı..." }
                            : new[] { "Restaurant Durumu Açıldı...", "Kurye Durumu Açıldı..." }, pencereler);
                        // As the platform now tells it.
                        RestaurantBilgiler.RestaurantDurum = RestaurantBilgiler.KuryeDurum = acik;
                        // RestaurantBilgileriGetir overwrites the static flags with the platform's
                        // state, which must now be !acik.
                        GetirIslemler.RestaurantBilgileriGetir();
                        Assert.Equal(!acik, RestaurantBilgiler.RestaurantDurum);
                        Assert.Equal(!acik, RestaurantBilgiler.KuryeDurum);
                    }
                }
                finally
                {
                    RestaurantBilgiler.RestaurantDurum = false;
                    frm.Close();
                }
            }
        }

        [Fact]
        public void Pencere_kapaninca_acik_restoran_platformda_kapanir()
        {
            using (Ortak.Getir())
            {
                var sorgu = Ortak.Hazirla();
                var frm = Ac(sorgu, out _);
                // A successful login on opening leaves the restaurant open.
                Assert.True(RestaurantBilgiler.RestaurantDurum);
                // Closing the form closes the open restaurant.
                Ortak.Pencereler(() => frm.Close());
                Assert.False(RestaurantBilgiler.RestaurantDurum);
                // As the platform now tells it.
                RestaurantBilgiler.RestaurantDurum = true;
                GetirIslemler.RestaurantBilgileriGetir();
                Assert.False(RestaurantBilgiler.RestaurantDurum);
            }
        }

        [Fact]
        public void Platforma_ulasilamazsa_restoran_ve_kurye_kapatilamadi_der()
        {
            // No stand-in listens: the connection is refused.
            Ortak.Hazirla();
            Ortak.Parametre("Token", "t");
            bool restoran = true, kurye = true;
            Ortak.Pencereler(() => { restoran = GetirIslemler.RestaurantDurumunuKapat(); kurye = GetirIslemler.KuryeDurumunuDevreDisiBirak(); });
            // Both calls report failure with false.
            Assert.False(restoran);
            Assert.False(kurye);
        }

        [Fact]
        public void Yanlis_anahtarla_kurye_kapatilamadi_der_ve_platformda_acik_kalir()
        {
            using (var getir = Ortak.Getir())
            {
                Ortak.Hazirla();
                Ortak.Parametre("ApiSecretKey", "yanlis");
                bool kurye = true;
                // With the wrong key the call tries a login, which fails and raises exactly one
                // OturumAc window, and then returns false.
                var pencereler = Ortak.Pencereler(() => kurye = GetirIslemler.KuryeDurumunuDevreDisiBirak());
                Assert.False(kurye);
                Assert.StartsWith("OturumAc: ", Assert.Single(pencereler));
                Ortak.Parametre("ApiSecretKey", "getir-app-secret");
                // A fresh login with the right key reads the courier as still on, so the failed
                // call changed nothing on the platform.
                Ortak.Pencereler(() => GetirIslemler.OturumAc());
                Assert.True(RestaurantBilgiler.KuryeDurum);
            }
        }
    }
}
