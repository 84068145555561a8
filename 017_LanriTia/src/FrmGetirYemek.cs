/*
 * Hosts the Getir Yemek screens inside one window. Child forms are docked into pnlMain, and the
 * left menu is unlocked only after a successful connection. On load, module parameters are read
 * from the database, the dashboard tiles are filled and a session is opened. A timer then polls
 * for pending orders while the restaurant is open, and two switches change the restaurant and
 * courier status. Every database call goes through the single shared SqlCommand Sorgu. Each call
 * clears its parameters and sets its own CommandText and CommandType, because settings left by the
 * previous call would otherwise carry over.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System.Threading.Tasks;
using System.Media;
using System.IO;
using DevExpress.XtraBars.Navigation;

namespace LanriTia
{
    public partial class FrmGetirYemek : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// One alert control for the whole form. Its AlertFormList count is checked before showing
        /// a new popup, and its click handler is attached in the constructor.
        /// </summary>
        AlertControl alert = new AlertControl();
        /// <summary>
        /// The same command object is passed to every child form and to GetirParametreler. Any new
        /// query must reset Parameters, CommandText and CommandType, as the existing ones do.
        /// </summary>
        SqlCommand Sorgu;
        MineTra.Genel.SirketBilgileri _Sirket;
        public FrmGetirYemek(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket)
        {
            InitializeComponent();
            // This setting is static, so it turns off the cross-thread access check for every
            // control in the process, not only this form's.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.OptionsAdaptiveLayout.AdaptiveLayout = false;
            alert.AlertClick += new AlertClickEventHandler(Alert_AlertClick);
            Sorgu = sorgu;
            _Sirket = _sirket;
        }

        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            // Application.OpenForms is searched by Form.Name. If a form with that name is already
            // open, the click does nothing.
            if (Application.OpenForms["FrmAyarlar"] == null)
                TabFormAc(new FrmAyarlar(Sorgu));
        }

        /// <summary>
        /// Replaces whatever is shown in pnlMain with frm, behind a wait form. Every control in
        /// pnlMain is cast to Form, so only forms added through this method may live there.
        /// </summary>
        private void TabFormAc(Form frm)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", frm.Text + " Formu Açılıyor...");
            foreach (Control item in pnlMain.Controls)
            {
                ((Form)item).Close();
            }
            pnlMain.Controls.Clear();
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; otherwise the add throws.
            frm.TopLevel = false;
            pnlMain.Controls.Add(frm);
            frm.Dock = DockStyle.Fill;
            frm.Show();
            frm.BringToFront();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnPanel_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FrmPanel"] == null)
                TabFormAc(new FrmPanel());
        }

        public void btnUrunEslestirme_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FrmUrunEslestirme"] == null)
                TabFormAc(new FrmUrunEslestirme(Sorgu));
        }

        /// <summary>
        /// ParametreOku must run first, because the key check and the session call both rely on the
        /// values it stores. The OR means either secret key alone is enough to attempt a
        /// connection. FrmMain is opened in every case, connected or not.
        /// </summary>
        private void FrmGetirYemek_Load(object sender, EventArgs e)
        {
            ParametreOku();
            if (!string.IsNullOrEmpty(GetirParametreler.ApiSecretKey) || !string.IsNullOrEmpty(GetirParametreler.RestaurantSecretKey))
            {
                // The dashboard is filled before the session is opened.
                // RestaurantBilgiler.BaglantiDurumu, read just after, decides whether the menu,
                // switches and timer are enabled.
                GostergePaneliRapor(); GetirIslemler.OturumAc();
                if (RestaurantBilgiler.BaglantiDurumu)
                {
                    lsRestaurantListesi.Properties.NullText = RestaurantBilgiler.RestaurantAdi;
                    txtRestaurantDurum.IsOn = RestaurantBilgiler.RestaurantDurum;
                    txtKurye.IsOn = RestaurantBilgiler.KuryeDurum;
                    lblBaglantiDurumu.Caption = "BAŞARILI";
                    lblBaglantiDurumu.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Green;
                    btnAktifSiparisler.Enabled = true;
                    btnUrunEslestirme.Enabled = true;
                    btnPanel.Enabled = true;
                    btnRaporlar.Enabled = true;
                    pnlRestaurantIslemleri.Enabled = true;
                    // The tick handler is attached only here, so polling never starts when the
                    // connection fails.
                    timer1.Tick += new EventHandler(timer1_TickAsync);
                    // 50000 ms means a check every 50 seconds.
                    timer1.Interval = 50000;
                    timer1.Start();

                }
            }
            TabFormAc(new FrmMain(Sorgu));
        }

        /// <summary>
        /// The timer keeps running, but checks are skipped while the cached restaurant status is
        /// closed. Closing the restaurant with the switch therefore pauses polling.
        /// </summary>
        private async void timer1_TickAsync(object sender, EventArgs e)
        {
            if (RestaurantBilgiler.RestaurantDurum==true)
                await SiparisKontrolAsync();
        }

        /// <summary>
        /// Counts orders that need attention, then alerts. The first count takes rows in the two
        /// waiting states whose record date is after yesterday's date. For example, at 10:00 only
        /// rows dated today qualify. The second count adds future-dated orders whose order time is
        /// less than an hour away. A total above zero plays a sound, refreshes the open order list
        /// and shows an alert.
        /// </summary>
        private async Task SiparisKontrolAsync()
        {
            try
            {
                await GetirIslemler.AktifSiparisler();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "select COUNT(*) from GetirYemek (NOLOCK) where Durum in ('Sipariş Var', 'Ön Onay') and CONVERT(date,KayitTarihi) > Convert(date, DATEADD(dd, -1, GETDATE()))";
                int siparis = Convert.ToInt32(Sorgu.ExecuteScalar());
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "select COUNT(*) from GetirYemek (NOLOCK) where Durum = 'İleri Tarihli' and SiparisTarihi < DATEADD(hh, 1, GETDATE())";
                siparis += Convert.ToInt32(Sorgu.ExecuteScalar());
                SoundPlayer player = new SoundPlayer();
                if (siparis > 0)
                {
                    // The sound file is looked up in the startup folder. If it is missing, the
                    // sound is simply skipped and the rest of the alert still runs.
                    String path = Application.StartupPath + @"\uyarigetir.wav";
                    if (File.Exists(path))
                    {
                        player.SoundLocation = path;
                        player.Play();
                    }
                    if (Application.OpenForms["FrmAktifSiparisler"] != null)
                    {
                        FrmAktifSiparisler mfrm = (FrmAktifSiparisler)Application.OpenForms["FrmAktifSiparisler"];
                        // The refresh is not awaited, so this check continues while the list
                        // reloads.
                        mfrm.ListeleAsync();
                    }              
                    // A new popup appears only when none is on screen. Repeated ticks with waiting
                    // orders therefore do not stack alerts.
                    if (alert.AlertFormList.Count == 0)
                            alert.Show(this, "Getir Yemek Uyarısı", "SİPARİŞ GELDİ!!");
                }
                else
                {
                    player.Stop();
                }
            }
            catch (Exception)
            {
                // Any failure, from the API call or either query, is dropped silently. The next
                // tick simply tries again.
                return;
            }
        }

        /// <summary>
        /// Clicking the alert reuses the active-orders menu handler, which opens that form or
        /// refreshes it. The main window is then maximized.
        /// </summary>
        private void Alert_AlertClick(object sender, AlertClickEventArgs e)
        {
            if (Application.OpenForms["FrmGetirYemek"] != null)
            {
                btnAktifSiparisler_Click(null, null);
                Application.OpenForms["FrmGetirYemek"].WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Reads all rows of p_Parametreler and keeps only the five known names under module
        /// GetirYemek. A later duplicate row overwrites an earlier one, and names not found keep
        /// their previous values. Errors are logged and not rethrown, so Load continues with
        /// whatever was read.
        /// </summary>
        private void ParametreOku()
        {
            try
            {
                // The command and company are stored on the static GetirParametreler before the
                // query runs, so other code can use them.
                GetirParametreler.Sorgu = Sorgu;
                GetirParametreler._Sirket = _Sirket;
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Parametreler";
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "KullaniciAdi" && Convert.ToString(dr["Modul"]) == "GetirYemek")
                        {
                            GetirParametreler.KullaniciAdi = Convert.ToString(dr["Deger"]);
                        }
                        else if (Convert.ToString(dr["ParametreAdi"]) == "Sifre" && Convert.ToString(dr["Modul"]) == "GetirYemek")
                        {
                            GetirParametreler.Sifre = Convert.ToString(dr["Deger"]);
                        }
                        else if (Convert.ToString(dr["ParametreAdi"]) == "ApiSecretKey" && Convert.ToString(dr["Modul"]) == "GetirYemek")
                        {
                            GetirParametreler.ApiSecretKey = Convert.ToString(dr["Deger"]);
                        }
                        else if (Convert.ToString(dr["ParametreAdi"]) == "RestaurantSecretKey" && Convert.ToString(dr["Modul"]) == "GetirYemek")
                        {
                            GetirParametreler.RestaurantSecretKey = Convert.ToString(dr["Deger"]);
                        }
                        else if (Convert.ToString(dr["ParametreAdi"]) == "ApiUrl" && Convert.ToString(dr["Modul"]) == "GetirYemek")
                        {
                            GetirParametreler.ApiUrl = Convert.ToString(dr["Deger"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Each row returned overwrites all four tiles, so the last row wins. With no rows, the
        /// designer's "0" texts remain.
        /// </summary>
        public void GostergePaneliRapor()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_GetirYemekGostergePaneliRapor";
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // The indices follow the element order set in the designer: 2 is the main
                        // figure, 4 the Getir Getirsin figure and 6 the Restoran Getirsin figure.
                        // Reordering the tile elements shifts these indices.
                        tlAktifSiparisler.Elements[2].Text = Convert.ToString(dr["AktifSiparisler"]);
                        tlAktifSiparisler.Elements[6].Text = Convert.ToString(dr["AktifSiparislerRestoranGetirsin"]);
                        tlAktifSiparisler.Elements[4].Text = Convert.ToString(dr["AktifSiparislerGetirGetirsin"]);

                        tlSepetTutari.Elements[2].Text = Convert.ToString(dr["SepetTutari"]) + " TL";
                        tlSepetTutari.Elements[6].Text = Convert.ToString(dr["SepetTutariRestoranGetirsin"]) + " TL";
                        tlSepetTutari.Elements[4].Text = Convert.ToString(dr["SepetTutariGetirGetirsin"]) + " TL";

                        tlToplamSiparis.Elements[2].Text = Convert.ToString(dr["ToplamSiparisler"]);
                        tlToplamSiparis.Elements[6].Text = Convert.ToString(dr["ToplamSiparislerRestoranGetirsin"]);
                        tlToplamSiparis.Elements[4].Text = Convert.ToString(dr["ToplamSiparislerGetirGetirsin"]);

                        tlToplamCiro.Elements[2].Text = Convert.ToString(dr["ToplamCiro"]) + " TL";
                        tlToplamCiro.Elements[6].Text = Convert.ToString(dr["ToplamCiroRestoranGetirsin"]) + " TL";
                        tlToplamCiro.Elements[4].Text = Convert.ToString(dr["ToplamCiroGetirGetirsin"]) + " TL";
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnAktifSiparisler_Click(object sender, EventArgs e)
        {
            // The first click opens the form; later clicks refresh the existing one without
            // awaiting it.
            if (Application.OpenForms["FrmAktifSiparisler"] == null)
                TabFormAc(new FrmAktifSiparisler(Sorgu, _Sirket));
            else
            {
                FrmAktifSiparisler mfrm = (FrmAktifSiparisler)Application.OpenForms["FrmAktifSiparisler"];
                mfrm.ListeleAsync();
            }
        }

        private void txtRestaurantDurum_Toggled(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!",
        "Restaurant Durumu Guncelleniyor...");
                // Nothing happens when the switch already matches the cached status. This equality
                // check also ends the nested Toggled event raised when the code sets IsOn itself.
                if (RestaurantBilgiler.RestaurantDurum != txtRestaurantDurum.IsOn)
                {
                    if (RestaurantBilgiler.RestaurantDurum == true)
                    {
                        if (GetirIslemler.RestaurantDurumunuKapat() == true)
                        {
                            // The chained assignment updates the cached status before IsOn. The
                            // nested Toggled call therefore finds both equal and does nothing.
                            txtRestaurantDurum.IsOn = RestaurantBilgiler.RestaurantDurum = false;
                            new MineTra.FrmTamam("Restaurant Durumu Kapatıldı...").ShowDialog();
                        }
                    }
                    else
                    {
                        if (GetirIslemler.RestaurantDurumunuAc() == true)
                        {
                            txtRestaurantDurum.IsOn = RestaurantBilgiler.RestaurantDurum = true;
                            new MineTra.FrmTamam("Restaurant Durumu Açıldı...").ShowDialog();
                        }
                        else
                            txtRestaurantDurum.IsOn = RestaurantBilgiler.RestaurantDurum = false;
                    }
                }
                // If a call above throws, the catch closes the wait form instead of this line.
                // Resetting the switch after a refused open raises Toggled again, and that nested
                // call has already closed it.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Same flow as the restaurant switch. Here only the cached courier status changes on
        /// success, and the switch itself is never set back.
        /// </summary>
        private void txtKurye_Toggled(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!",
        "Kurye Durumu Guncelleniyor...");
                if (RestaurantBilgiler.KuryeDurum != txtKurye.IsOn)
                {
                    if (RestaurantBilgiler.KuryeDurum == true)
                    {
                        if (GetirIslemler.KuryeDurumunuDevreDisiBirak() == true)
                        {
                            RestaurantBilgiler.KuryeDurum = false;
                            new MineTra.FrmTamam("Kurye Durumu Kapatıldı...").ShowDialog();
                        }
                    }
                    else
                    {
                        if (GetirIslemler.KuryeDurumunuAktifEt() == true)
                        {
                            RestaurantBilgiler.KuryeDurum = true;
                            new MineTra.FrmTamam("Kurye Durumu Açıldı...").ShowDialog();
                        }
                    }
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                return;
            }
        }

        private void btnGecmisSiparisler_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FrmGecmisSiparisler"] == null)
                TabFormAc(new FrmGecmisSiparisler(Sorgu));
        }

        private void btnGetirYemek_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FrmMain"] == null)
                TabFormAc(new FrmMain(Sorgu));
        }

        /// <summary>
        /// On exit, an open restaurant is closed through the API. A failure is only logged, and the
        /// form still closes.
        /// </summary>
        private void FrmGetirYemek_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (RestaurantBilgiler.RestaurantDurum == true)
                {
                    if (GetirIslemler.RestaurantDurumunuKapat() == true)
                    {
                        txtRestaurantDurum.IsOn = RestaurantBilgiler.RestaurantDurum = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Attached to pnlMain.Paint; it draws nothing.
        /// </summary>
        private void s(object sender, PaintEventArgs e)
        {

        }
    }
}
