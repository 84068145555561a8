/*
 * Loads the main ribbon form's startup state from the database and the local settings file. On
 * load, LoadOlayi opens Baglanti, binds the shared command m_Sorgu to it and reads parameter rows
 * into Parametreler. The remaining steps (permissions, reports, warnings, e-invoice settings,
 * shortcuts) are posted to run after the load handler through BilgileriCek, and the ribbon stays
 * disabled until they finish. Every query reuses the single m_Sorgu, so each one clears its
 * parameters and resets CommandType and CommandText first, and no query can run before LoadOlayi
 * has set the connection. Order warnings are counted from Fatura rows, shown as desktop alerts and
 * repeated by a timer.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using LanriTia;
using BRIRODOR;
using DrameRex;
using BelneNor;
using IDRapor;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DravaLor.Extensions;
using DevExpress.XtraBars.Alerter;

namespace IXDENIA
{
    public partial class AnaSayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Adds the CYK and SC entries under GALBELIXYazilim/Baglanti when they are absent.
        /// Existing entries are never changed. If Ayarlar.xml doesn't exist, nothing happens.
        /// </summary>
        private void BaglantiXmlKontrol()
        {
            // The path is built from the folder the executable starts from, not the current
            // directory, so the settings file must sit next to the program.
            if (System.IO.File.Exists(Application.StartupPath + "/Ayarlar.xml") == true)
            {
                XmlDocument XmlMethodName = new XmlDocument();
                XmlMethodName.Load(Application.StartupPath + "/Ayarlar.xml");

                // Each entry is checked on its own, so a file that holds only one of CYK and SC
                // gets just the other one added.
                System.Xml.XmlNodeList XmlKontrol = XmlMethodName.SelectNodes("/GALBELIXYazilim/Baglanti/CYK");
                XmlNodeList XmlKontrol2;

                if (XmlKontrol.Count == 0)
                {
                    XmlElement XERoot = XmlMethodName.CreateElement("CYK");
                    XERoot.SetAttribute("Server", "._FLAPYAZILIM");
                    XERoot.SetAttribute("UserName", "sa_FLAPYAZILIM");
                    XERoot.SetAttribute("Password", "1_FLAPYAZILIM");
                    XERoot.SetAttribute("Dizin", "C:/_FLAPYAZILIM");

                    // The new element is appended as the last child of the existing Baglanti node,
                    // after whatever that node already holds.
                    XmlNode XNRoot = XmlMethodName.SelectSingleNode("GALBELIXYazilim/Baglanti");
                    XNRoot.AppendChild(XERoot);
                }

                XmlKontrol2 = XmlMethodName.SelectNodes("/GALBELIXYazilim/Baglanti/SC");
                if (XmlKontrol2.Count == 0)
                {
                    XmlElement XERootSC = XmlMethodName.CreateElement("SC");
                    XERootSC.SetAttribute("Server", "EAAAAEPhUuSNukXV3fWmPojfEJFOWzhy3W3FkcsGqOyWJBuc");

                    XmlNode XNRootSC = XmlMethodName.SelectSingleNode("GALBELIXYazilim/Baglanti");
                    XNRootSC.AppendChild(XERootSC);
                }

                // Both counts were taken before any append, so they still tell whether something
                // was added. With both entries present the file isn't rewritten; with either one
                // missing it is saved once, holding every addition.
                if (XmlKontrol2.Count == 0 || XmlKontrol.Count == 0)
                {
                    XmlMethodName.Save(Application.StartupPath + "/Ayarlar.xml");
                }
            }
        }

        private void InitSkinGallery()
        {
            // Fills the ribbon gallery item rgbiSkins with the skins the library offers, so the
            // user can switch the look from the ribbon.
            SkinHelper.InitSkinGallery(rgbiSkins, true);
        }

        private void AnaForm_Load(object sender, EventArgs e)
        {
            // When the flag is false, the application is told to exit and none of the loading
            // below runs.
            if (m_GirisKontrol == true)
            {
                // LoadOlayi clears m_GirisKontrol when any of its steps throws, which is why the
                // flag is tested again straight after the call.
                LoadOlayi();
                if (m_GirisKontrol == false)
                {
                    // Posted, because under Mono an exit inside Load disposes the form that
                    // Application.Run is still showing, and the start ends in an unhandled
                    // ObjectDisposedException.
                    BeginInvoke(new MethodInvoker(Application.Exit));
                    return;
                }

                // System information goes out on a separate thread, so the form doesn't wait for
                // it. The thread reads m_Sirket and BaglantiCumlesi, which LoadOlayi has already
                // used by this point.
                System.Threading.Thread systemInfoSenderThread = new Thread(SystemInfoSender);
                systemInfoSenderThread.Start();

                // This update runs only after a successful load, on the command and connection
                // LoadOlayi opened. With no WHERE clause, it sets AppOpen on every row of Yedek.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "update GALBELIX.dbo.Yedek Set AppOpen = 1";
                m_Sorgu.ExecuteNonQuery();
            }
            else
            {
                Application.Exit();
            }
            // The inspector button shows only while a debugger is attached. This line runs on the
            // success path and on the not-logged-in path, but not after the early return above.
            btnInspector.Visibility = (Debugger.IsAttached) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void SystemInfoSender()
        {
            // LogGonder gets the company code, name and licence code plus the short program
            // version before SistemBilgileriniGonder is called with the same connection string.
            LogGonder LG = new LogGonder();
            LG._BaglantiCumlesi = BaglantiCumlesi;
            LG._SirketKodu = m_Sirket.SirketKodu;
            LG._SirketIsmi = m_Sirket.SirketIsmi;
            LG._LisansKodu = m_Sirket.LisansKodu;

            string[] SplitVersion = Application.ProductVersion.Split('.');
            string Version = SplitVersion[0] + "." + SplitVersion[1];

            LG._programsurumu = Version;
            LG.SistemBilgileriniGonder(BaglantiCumlesi);
        }

        private void LoadOlayi()
        {
            try
            {
                #region Baglanti Kontrol
                // The connection is built for the logged-in company's code, and the database
                // opened here is the one every later query in this form uses through m_Sorgu.
                BaglantiOlustur(m_Sirket.SirketKodu, SC);
                Baglanti.Open();

                // Binding m_Sorgu here is required: every query in this form, including those in
                // the posted BilgileriCek, runs on this command.
                m_Sorgu.Connection = Baglanti;

                // This title is replaced near the end of the method, so it stays only if an
                // exception stops the method before then.
                this.Text = "GALBELIX YAZILIM" + " - " + m_Sirket.SirketIsmi;
                lbKullanici.Caption = "Kullanıcı : " + m_Sirket.Ad + " " + m_Sirket.Soyad;
                lbSube.Caption = "        Şirket : " + m_Sirket.SirketKodu + " - " + m_Sirket.SirketIsmi + "         Şube : " + m_Sirket.SubeIsmi;
                anaMenu.SelectedPage = MenuAna;

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                // Sets the session language for this connection, which affects how SQL Server
                // parses and formats dates and writes its messages for all later queries on it.
                m_Sorgu.CommandText = "Set Language Turkish";
                m_Sorgu.ExecuteNonQuery();

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                // ISNULL turns a stored NULL into 'H'. When no row matches, ExecuteScalar returns
                // null and Convert.ToString gives an empty string. In both cases mobile reporting
                // stays off, and only "E" turns it on.
                m_Sorgu.CommandText = "select ISNULL(Deger,'H') FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @Kullanici";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "OnlineCepRaporlama");
                m_Sorgu.Parameters.AddWithValue("@Kullanici", m_Sirket.KullaniciAdi);
                Parametreler.CepRaporlamaKullan = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

                #endregion

                #region STOK PARAMETRELERI
                m_Sorgu.Parameters.Clear();
                // The same stored procedure is called three times with different @Modul values.
                // Each reader sits in a using block, so it is closed before the next command runs
                // on this connection.
                m_Sorgu.CommandText = "p_StokParametreleri";
                m_Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader SDR4 = m_Sorgu.ExecuteReader())
                {
                    while (SDR4.Read())
                    {
                        object value = SDR4["Deger"];
                        // Names are trimmed before comparison, so trailing spaces in the stored
                        // name don't stop a match. The value is kept as an object and converted
                        // separately for each setting.
                        string ParametreAdi = SDR4["ParametreAdi"].AsString().Trim();

                        // Each row is compared against every known name. Unknown names are
                        // skipped, and a setting with no row keeps whatever value Parametreler
                        // held before.
                        if (ParametreAdi == "RehberdeFiyatGoster") Parametreler.StokRehberdeFiyatGoster = value.AsBool("E");
                        if (ParametreAdi == "PlasiyerUygulamasi") Parametreler.PlasiyerUygulamasi = value.AsBool("E");

                        if (ParametreAdi == "DovizKullan") Parametreler.DovizKullan = value.AsBool("E");
                        if (ParametreAdi == "DovizHareketineIsle") Parametreler.DovizHareketineIsle = value.AsBool("E");

                        if (ParametreAdi == "AnlikAramaCari") Parametreler.AnlikAramaCari = value.AsBool("E");
                        if (ParametreAdi == "AnlikAramaStok") Parametreler.AnlikAramaStok = value.AsBool("E");

                        if (ParametreAdi == "RenkIrsaliye") Parametreler.RenkIrsaliye = value.AsString();
                        if (ParametreAdi == "RenkFatura") Parametreler.RenkFatura = value.AsString();
                        if (ParametreAdi == "RenkSiparis") Parametreler.RenkSiparis = value.AsString();
                        if (ParametreAdi == "RenkTalepTeklif") Parametreler.RenkTalep = value.AsString();
                        if (ParametreAdi == "RenkIade") Parametreler.RenkIade = value.AsString();
                        if (ParametreAdi == "RenkKonsinye") Parametreler.RenkKonsinye = value.AsString();
                        if (ParametreAdi == "RenkProforma") Parametreler.RenkProforma = value.AsString();
                        if (ParametreAdi == "RenkHizliSatis") Parametreler.RenkHizliSatis = value.AsString();
                        if (ParametreAdi == "RenkRestaurant") Parametreler.RenkRestaurant = value.AsString();

                        // The stored key spells this name with the Turkish dotless ı, so a row
                        // must use exactly that spelling for the second database name to be picked
                        // up.
                        if (ParametreAdi == "IkinciVeritabanı") Parametreler.IkinciVeritabani = value.AsString();

                    }
                }

                #region HIZLI SATIS PARAMETRELERI
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandText = "p_StokParametreleri";
                m_Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader SDR4 = m_Sorgu.ExecuteReader())
                {
                    while (SDR4.Read())
                    {
                        // Here the flag is true only when Deger converts to exactly "E". A NULL
                        // value converts to an empty string and leaves the lock screen off.
                        if (Convert.ToString(SDR4["ParametreAdi"]).Trim() == "KilitEkraniKullan") Parametreler.HizliSatisKilitEkraniKullan = Convert.ToString(SDR4["Deger"]) == "E";
                    }
                }
                #endregion

                #region Stok Parametreler
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandText = "p_StokParametreleri";
                m_Sorgu.Parameters.AddWithValue("@Modul", "Stok");
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader SDR4 = m_Sorgu.ExecuteReader())
                {
                    while (SDR4.Read())
                    {
                        // Only DepoKullan is read from the Stok module; other rows in that module
                        // are ignored here.
                        if (SDR4["ParametreAdi"].AsString().Trim() == "DepoKullan") Parametreler.DepoKullan = SDR4["Deger"].AsBool("E");
                    }
                }
                #endregion

                #endregion

                // The ribbon stays disabled until BilgileriCek finishes and enables it again, so
                // the user can't open modules while permissions and shortcuts are still loading.
                anaMenu.Enabled = false;

                // BeginInvoke posts BilgileriCek to the UI thread's message queue. It runs after
                // the load handler has returned, not inside this method.
                BeginInvoke(new DelegateBilfileriCek(BilgileriCek));

                // These assignments run before the posted BilgileriCek, which reads the e-invoice
                // settings into Parametreler later and sets m_Sirket.yetki itself.
                m_Sirket.Parametreler = Parametreler;
                m_Sirket.ozelParametreler = OzelParametreler;
                m_Sirket.BaglantiCumlesi = BaglantiCumlesi;

                this.anaMenu.Minimized = true;
                // The final title carries the program version and the database version read
                // through the open connection.
                this.Text = "GALBELIX Ön Muhasebe v" + ProgramSurumu + " (DB: v" + m_Sorgu.Connection.GetDbVersion() + ")";

                // The builder keeps the server and credentials from BaglantiCumlesi and sets only
                // the database. For example, company code "ABC" gives the same connection string
                // with Initial Catalog=ABC.
                var cs = new SqlConnectionStringBuilder(BaglantiCumlesi) { InitialCatalog = m_Sirket.SirketKodu };

                GalbelixModel.ConnectionString = cs.ConnectionString;

                #region Cep Raporlama Yeni

                if (Parametreler.CepRaporlamaKullan)
                {
                    // The helper is started only when no running process has that name, so a
                    // second login on the same machine doesn't launch another copy.
                    bool IISFormBaslat = true;

                    foreach (var item in Process.GetProcesses())
                    {
                        if (item.ProcessName == "IISForm.exe" || item.ProcessName == "IISForm")
                        {
                            IISFormBaslat = false;
                        }
                    }

                    if (IISFormBaslat == true)
                    {
                        // The executable is looked up in a CepRaporlama folder beside the program.
                        // If the file is missing, Process.Start throws, the catch below runs, and
                        // the load counts as failed.
                        Process.Start(System.IO.Path.Combine(Application.StartupPath, "CepRaporlama", "IISForm.exe"));
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and the login flag is cleared, so the load handler closes the
                // application instead of opening the form without its settings.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                m_GirisKontrol = false;
            }
            finally
            {
                // The window is maximized whether the load succeeded or not. On failure, the load
                // handler then exits the application.
                base.WindowState = FormWindowState.Maximized;
            }
        }
        private void EFaturaBilgiCek()
        {
            // Every lookup below reads one Deger from Parametreler in the E-Fatura module.
            // Company-wide settings filter by name and module, per-user settings also filter by
            // KullaniciAdi, and a missing row converts to an empty string.
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and  Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "InteraktifKullan");
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            // Yes/no settings become true only for "E"; a missing row or any other value gives
            // false.
            Parametreler.InteraktifKullan = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "E-IrsaliyeKullan");
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            Parametreler.EIrsaliyeKullan = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "OtomatikGirisYap");
            m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            Parametreler.EFaturaOtomatikGirisYap = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "VarsayilanFaturaSeri");
            m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            // Series values are kept as strings, so with no row the default series is an empty
            // string.
            Parametreler.VarsayilanEFaturaSeri = System.Convert.ToString(m_Sorgu.ExecuteScalar());

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "VarsayilanArsivSeri");
            m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            Parametreler.VarsayilanEArsivSeri = System.Convert.ToString(m_Sorgu.ExecuteScalar());

            // The default dispatch-note series is read only when e-dispatch is enabled; otherwise
            // VarsayilanEIrsaliyeSeri keeps its previous value.
            if (Parametreler.EIrsaliyeKullan)
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "VarsayilanIrsaliyeSeri");
                m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
                m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
                Parametreler.VarsayilanEIrsaliyeSeri = System.Convert.ToString(m_Sorgu.ExecuteScalar());
            }

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "EFaturaNotKisminaCariBakiyeEkle");
            m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            Parametreler.EFaturaNotKisminaCariBakiyeEkle = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and Modul = @Modul";
            m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "E-FaturaKullan");
            m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
            Parametreler.EFaturaKullan = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "E" ? true : false;

            // The e-transformation page and its buttons are changed only for a licence that
            // includes e-invoice; without it, their visibility stays as it was.
            if (LisansYetki.EFatura == true)
            {
                EDonusum.Visible = true;
                btnEdm.Visibility = (Parametreler.EFaturaKullan == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnEdmInteraktif.Visibility = (Parametreler.InteraktifKullan == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The e-invoice service user name and password are loaded per logged-in user, and only
            // when e-invoice is enabled.
            if (Parametreler.EFaturaKullan)
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "KullaniciAdi");
                m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
                m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
                Parametreler.EFaturaKullaniciAdi = System.Convert.ToString(m_Sorgu.ExecuteScalar());

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and KullaniciAdi = @KullaniciAdi and Modul = @Modul";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "Sifre");
                m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);
                m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
                Parametreler.EFaturaKullaniciSifre = System.Convert.ToString(m_Sorgu.ExecuteScalar());

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and Modul = @Modul";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "EFaturaOrtam");
                m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
                // An empty or missing EFaturaOrtam value falls back to the service's test address;
                // any stored value is used as the endpoint.
                if (System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "")
                {
                    Parametreler.EFaturaOrtam = "https://test.edmbilisim.com.tr/EFaturaEDM21ea/EFaturaEDM.svc";
                }
                else
                {
                    Parametreler.EFaturaOrtam = System.Convert.ToString(m_Sorgu.ExecuteScalar());
                }
            }

            if (Parametreler.EIrsaliyeKullan)
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "select Deger FROM Parametreler WHERE ParametreAdi = @ParametreAdi and Modul = @Modul";
                m_Sorgu.Parameters.AddWithValue("@ParametreAdi", "EIrsaliyeOrtam");
                m_Sorgu.Parameters.AddWithValue("@Modul", "E-Fatura");
                // Same fallback for e-dispatch: an empty value selects the test endpoint,
                // otherwise the stored address is used.
                Parametreler.EIrsaliyeOrtam = System.Convert.ToString(m_Sorgu.ExecuteScalar()) == "" ? "https://test.edmbilisim.com.tr/EFaturaEDM21ea/EIrsaliyeEDM.svc" : System.Convert.ToString(m_Sorgu.ExecuteScalar());
            }
        }

        private void BilgileriCek()
        {
            // Runs on the UI thread after the load handler. The steps share m_Sorgu, so they run
            // one after another. If any step throws, the ribbon stays disabled, because
            // anaMenu.Enabled is set only after all of them.
            YetkiGetir();
            RaporListesiniGetir();
            SirketLogKaydet();
            ShowUyarilar();

            // E-invoice settings are read only for licences that include e-invoice.
            if (LisansYetki.EFatura) EFaturaBilgiCek();

            KisayollariCek();

            anaMenu.Enabled = true;

            m_Sirket.yetki = Yetki;

            // Restaurant and fast-sale departments open their own screen straight after loading;
            // any other department stays on the main menu.
            if (m_Sirket.Departman == "RESTAURANT") FormAc(MineTra.Genel.MenuIslem.frmRestaurant);
            else if (m_Sirket.Departman == "HIZLISATIS") FormAc(MineTra.Genel.MenuIslem.HizliSatisListesi);
        }

        private void ShowUyarilar()
        {
            m_Sorgu.Parameters.Clear();
            // Reads every row whose module starts with "Uyari". NOLOCK lets the read go ahead
            // without waiting on locks held by other sessions.
            m_Sorgu.CommandText = "select * from Parametreler P(NOLOCK) where Modul LIKE @Modul";
            m_Sorgu.Parameters.AddWithValue("@Modul", "Uyari%");
            m_Sorgu.CommandType = CommandType.Text;

            using (SqlDataReader dr = m_Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    string parametreAdi = dr["ParametreAdi"].AsString();
                    string modul = dr["Modul"].AsString();
                    // Deger is converted to an int for every row before the name is checked; it
                    // serves below as the hour count and as the group codes.
                    int deger = dr["Deger"].AsInt();

                    #region UYARI
                    // Only the UyariAlinanSiparis module is handled; rows of other Uyari modules
                    // are read and ignored.
                    if (parametreAdi == "ProgramGirisindeUyar")
                    {
                        if (modul == "UyariAlinanSiparis") Uyarilar.AlinanSiparisProgramGirisindeUyar = dr["Deger"].AsBool("E");
                    }

                    if (parametreAdi == "Saat")
                    {
                        if (modul == "UyariAlinanSiparis") Uyarilar.AlinanSiparisSaat = deger;
                    }

                    if (parametreAdi == "GrupKodu1")
                    {
                        if (modul == "UyariAlinanSiparis") Uyarilar.AlinanSiparisGrupKodu1 = deger;
                    }

                    if (parametreAdi == "GrupKodu2")
                    {
                        if (modul == "UyariAlinanSiparis") Uyarilar.AlinanSiparisGrupKodu2 = deger;
                    }

                    #endregion
                }
            }



            // The order check runs only for users with order permission; without it, no alert or
            // timer is set up.
            if (Yetki.Siparis)
            {
                SiparisUyariKontrol();
            }
        }
        private void SiparisUyariKontrol()
        {
            // Both counts start at 0, so a configured group code of 0 or less skips its query and
            // raises no alert.
            int GrupKod1Sayisi = 0, GrupKod2Sayisi = 0;
            try
            {
                if (Uyarilar.AlinanSiparisGrupKodu1 > 0)
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    // Counts records that aren't deleted, have FaturaTipi 'S' and FaturaTuru 'MO',
                    // and carry the configured group code.
                    m_Sorgu.CommandText = "Select Count(*) from Fatura F(NOLOCK) where F.Silindi = 0 and F.GrupKodu1ID = @GrupKodu1ID and F.FaturaTipi = 'S' and F.FaturaTuru = 'MO'";
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Uyarilar.AlinanSiparisGrupKodu1);
                    GrupKod1Sayisi = (int)m_Sorgu.ExecuteScalar();
                }

                if (Uyarilar.AlinanSiparisGrupKodu2 > 0)
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    m_Sorgu.CommandText = "Select Count(*) from Fatura F(NOLOCK) where F.Silindi = 0 and F.GrupKodu2ID = @GrupKodu2ID and F.FaturaTipi = 'S' and F.FaturaTuru = 'MO'";
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu2ID", Uyarilar.AlinanSiparisGrupKodu2);
                    GrupKod2Sayisi = (int)m_Sorgu.ExecuteScalar();
                }

                // SiparisUyarildi separates the first check at startup from later timer runs. The
                // first check alerts only if ProgramGirisindeUyar is set and creates the timer;
                // later checks always alert and create no timer.
                if (!SiparisUyarildi)
                {
                    if (GrupKod1Sayisi > 0)
                    {
                        if (Uyarilar.AlinanSiparisProgramGirisindeUyar)
                        {
                            AlertUret(GrupKod1Sayisi, "AlinanSiparis", "GrupKod1");
                        }
                    }

                    if (GrupKod2Sayisi > 0)
                    {
                        if (Uyarilar.AlinanSiparisProgramGirisindeUyar)
                        {
                            AlertUret(GrupKod2Sayisi, "AlinanSiparis", "GrupKod2");
                        }
                    }

                    if (Uyarilar.AlinanSiparisSaat != 0)
                    {
                        System.Windows.Forms.Timer Uyaritimer = new System.Windows.Forms.Timer();
                        // Saat is an hour count turned into milliseconds. For example, 2 hours
                        // gives 2 * 3,600,000 = 7,200,000 ms between checks.
                        Uyaritimer.Interval = Uyarilar.AlinanSiparisSaat * 3600000;
                        Uyaritimer.Enabled = true;
                        // The Tag is how Uyaritimer_Tick tells which check this timer belongs to.
                        Uyaritimer.Tag = "AlinanSiparis";
                        Uyaritimer.Tick += new EventHandler(Uyaritimer_Tick);
                        Uyaritimer.Start();
                    }
                }
                else
                {
                    if (GrupKod1Sayisi > 0)
                    {
                        AlertUret(GrupKod1Sayisi, "AlinanSiparis", "GrupKod1");
                    }

                    if (GrupKod2Sayisi > 0)
                    {
                        AlertUret(GrupKod2Sayisi, "AlinanSiparis", "GrupKod2");
                    }

                }

                // The flag is set inside the try, so an exception before this point leaves it
                // unchanged.
                SiparisUyarildi = true;
            }
            catch (Exception ex)
            {
                // Errors are logged through the shared command and not shown, so a failed check
                // leaves the form running without alerts.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Alert_Click(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            // Every alert opens the order list (received and given orders, MO and SO). The group code
            // in the alert's Tag isn't used here.
            DrameRex.FrmFaturaListesi Frm = new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki);

            // The list type is set before the refresh, so the first load already uses the order
            // type.
            Frm.fatTru = FatIslem.Siparis;

            // The list is filled before the modal dialog opens, so it shows data as soon as it
            // appears.
            Frm.btnYenile_Click(null, null);
            Frm.ShowDialog();
            // After the dialog closes, the form state is handled under the AlinanSiparisListesi
            // menu key for the current user.
            MineTra.YKUtilss.FormDurumOku(Frm, MenuIslem.AlinanSiparisListesi, m_Sirket.KullaniciID);
        }
        private void AlertUret(int deger, string modul, string tip)
        {
            // Each alert gets its own AlertControl with its own click handler, so several alerts
            // can be on screen at once.
            AlertControl Alert = new AlertControl();
            Alert.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(Alert_Click);
            Alert.Show(this, modul + " Uyarısı", "İşlem bekleyen " + deger + " adet siparişiniz bulunmaktadır.");
            // The new control holds only the form just shown, so index 0 is that alert. Its Tag
            // records which group code produced it.
            Alert.AlertFormList[0].Info.Tag = tip;
        }
        private void Uyaritimer_Tick(object sender, EventArgs e)
        {
            // The sender is the Forms timer this handler was attached to in SiparisUyariKontrol.
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;

            // Routes by Tag; a timer with any other Tag does nothing.
            if (timer.Tag.ToString() == "AlinanSiparis")
            {
                SiparisUyariKontrol();
            }
        }
        private void KisayollariCek()
        {
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            // Shortcuts are stored per company, branch and user. They are read in ascending Sira
            // order, which is the order the buttons appear in the group.
            m_Sorgu.CommandText = "Select * from KisaYollar (NOLOCK) Where SirketKodu = @SirketKodu and SubeKodu = @SubeKodu and KullaniciAdi = @KullaniciAdi Order by Sira asc";
            m_Sorgu.Parameters.AddWithValue("@SirketKodu", m_Sirket.SirketKodu);
            m_Sorgu.Parameters.AddWithValue("@SubeKodu", m_Sirket.SubeKodu);
            m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", m_Sirket.KullaniciAdi);

            // Links are cleared first, so calling this again doesn't duplicate shortcut buttons in
            // the group.
            rbgKisayollar.ItemLinks.Clear();
            using (SqlDataReader dr = m_Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    DevExpress.XtraBars.BarButtonItem buttonItem = anaMenu.Items.CreateButton(dr["Aciklama"].AsString());
                    buttonItem.LargeGlyph = Properties.Resources.Shortcut;
                    buttonItem.LargeWidth = 90;
                    // The module string is stored in Tag. Every shortcut uses the same
                    // itempanel_ItemClick handler, so Tag is what tells one button's module from
                    // another's.
                    buttonItem.Tag = dr["Modul"].AsString();
                    buttonItem.ItemClick += new ItemClickEventHandler(itempanel_ItemClick);

                    rbgKisayollar.ItemLinks.Add(buttonItem);
                }
            }
        }
    }
}
