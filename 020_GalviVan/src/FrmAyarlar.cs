/*
 * Loads, edits and saves settings for the online order platforms and for courier tracking.
 * Settings are stored as Modul/ParametreAdi/Deger rows, read by the p_Parametreler procedure and
 * written one row at a time by p_ParametreKaydet. On load, rows go by module either to the general
 * controls or to a loader for one platform. A platform's rows are applied, and its menu button
 * shown, only when the licence in Yetki allows it, and saving checks the same flags. Flags are
 * stored as "E" or "H", and every database call shares the one SqlCommand passed in.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using GalviVan.Services;
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using MineTra;
using System.Net;
using System.Windows.Forms;
using MineTra.Hata;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using MineTra.Genel;
using System.Linq;
using System.Reflection;
using QRCoder;

namespace GalviVan
{
    public partial class FrmAyarlar : Form
    {
        /// <summary>
        /// The command, permissions and company details are kept for the form's lifetime; nothing
        /// runs against the database until the Load event.
        /// </summary>
        public FrmAyarlar(SqlCommand sorgu, Yetki yetki, SirketBilgileri sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Yetki = yetki;
            Sirket = sirket;
        }
        /// <summary>
        /// Shared by loading, saving, error logging and key building, so each user sets Parameters,
        /// CommandText and CommandType again before executing.
        /// </summary>
        SqlCommand Sorgu;
        Yetki Yetki;
        SirketBilgileri Sirket;
        /// <summary>
        /// Fills the controls from the stored parameter rows while a wait form is shown.
        /// </summary>
        private void FrmAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Form Ayarlanıyor...");
                // Tab headers are hidden, so pages change only through the left-hand buttons.
                Sayfalar.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                Sayfalar.SelectedTabPage = tabBos;
                // Clears parameters left over from an earlier use of the shared command before
                // calling the procedure.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Parametreler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                // The using block closes the reader before the catch or a later save needs the
                // same command and connection.
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        string Modul = Convert.ToString(Oku["Modul"]);
                        string ParametreAdi = Convert.ToString(Oku["ParametreAdi"]);
                        // Convert.ToString turns a database null into an empty string, which is
                        // why the loaders can test for "" to detect a missing sound path.
                        string Deger = Convert.ToString(Oku["Deger"]);
                        switch (Modul)
                        {
                            case "OnlineSiparis":
                                switch (ParametreAdi)
                                {
                                    case "SecretKey":
                                        txtSecretKey.Text = Deger;
                                        break;
                                    case "Port":
                                        txtPort.Text = Deger;
                                        break;
                                    case "RestaurantHesapKapat":
                                        // Only an exact "E" checks the box; "H", "e", empty or any
                                        // other value leaves it unchecked.
                                        txtRestaurantHesapKapat.Checked = Deger == "E" ? true : false;
                                        break;
                                }
                                break;
                            case "GetirYemek":
                                // For an unlicensed platform its rows are skipped, so its page
                                // keeps designer defaults. The button is made visible only when
                                // the platform is licensed and at least one of its rows exists;
                                // nothing here ever sets it to false.
                                if (Yetki.Lisans.GetirYemek)
                                {
                                    btnGetirYemek.Visible = true;
                                    LoadGetirYemek(ParametreAdi, Deger);
                                }
                                break;
                            case "TrendyolYemek":
                                if (Yetki.Lisans.TrendyolYemek)
                                {
                                    btnTrendyolYemek.Visible = true;
                                    LoadTrendyolYemek(ParametreAdi, Deger);
                                }
                                break;
                            case "YemekSepeti":
                                if (Yetki.Lisans.YemekSepeti)
                                {
                                    btnYemekSepeti.Visible = true;
                                    LoadYemekSepeti(ParametreAdi, Deger);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops reading the remaining rows; controls already filled keep their
                // values.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the wait form opened above is always closed.
                SplashScreenManager.CloseForm();
            }
        }
        /// <summary>
        /// Maps one Yemek Sepeti parameter name to its control; an unknown name is ignored.
        /// </summary>
        private void LoadYemekSepeti(string paramKey, string paramVal)
        {
            //Yemek Sepeti
            switch (paramKey)
            {
                case "KullaniciAdi":
                    txtYemekSepeti_KullaniciAdi.Text = paramVal;
                    break;
                case "Sifre":
                    txtYemekSepeti_Sifre.Text = paramVal;
                    break;
                case "LogAktifEdilsin":
                    txtYemekSepeti_LogAktifEdilsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SiparisiOtomatikOnayla":
                    txtYemekSepeti_SiparisiOtomatikOnayla.Checked = paramVal == "E" ? true : false;
                    break;
                case "UyariSesiCalsin":
                    txtYemekSepeti_UyariSesiCalsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SesDosyaYolu":
                    // An empty stored path falls back to "Yemek Sepeti Uyarı.wav" under the
                    // program's Config\File folder. The next save then writes that full path back
                    // to the database.
                    txtYemekSepeti_SesDosyaYolu.Text = paramVal != "" ? paramVal : Application.StartupPath + "\\Config\\File\\Yemek Sepeti Uyarı.wav";
                    break;
                case "SiparisAlmaSuresi":
                    // Written as text into the spin editor, replacing its designer default of 60.
                    txtYemekSepeti_SiparisAlmaSuresi.Text = paramVal;
                    break;
            }
        }
        /// <summary>
        /// Maps one Trendyol Yemek parameter name to its control; the stored name for the e-mail is
        /// "MailAdresi".
        /// </summary>
        private void LoadTrendyolYemek(string paramKey, string paramVal)
        {
            //Trendyol Yemek
            switch (paramKey)
            {
                case "SaticiID":
                    txtTrendyolYemek_SaticiID.Text = paramVal;
                    break;
                case "ApiKey":
                    txtTrendyolYemek_ApiKey.Text = paramVal;
                    break;
                case "ApiSecret":
                    txtTrendyolYemek_ApiSecret.Text = paramVal;
                    break;
                case "MailAdresi":
                    txtTrendyolYemek_Mail.Text = paramVal;
                    break;
                case "LogAktifEdilsin":
                    txtTrendyolYemek_LogAktifEdilsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SiparisiOtomatikOnayla":
                    txtTrendyolYemek_SiparisiOtomatikOnayla.Checked = paramVal == "E" ? true : false;
                    break;
                case "UyariSesiCalsin":
                    txtTrendyolYemek_UyariSesiCalsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SesDosyaYolu":
                    // Same empty-path fallback as the other platforms, using "Trendyol Yemek
                    // Uyarı.wav".
                    txtTrendyolYemek_SesDosyaYolu.Text = paramVal != "" ? paramVal : Application.StartupPath + "\\Config\\File\\Trendyol Yemek Uyarı.wav";
                    break;
                case "SiparisAlmaSuresi":
                    txtTrendyolYemek_SiparisAlmaSuresi.Text = paramVal;
                    break;
            }
        }
        /// <summary>
        /// Maps one Getir Yemek parameter name to its control; unknown names are ignored.
        /// </summary>
        private void LoadGetirYemek(string paramKey, string paramVal)
        {
            //Getir Yemek
            switch (paramKey)
            {
                case "ApiSecretKey":
                    txtGetirYemek_ApiSecretKey.Text = paramVal;
                    break;
                case "RestaurantSecretKey":
                    txtGetirYemek_RestaurantSecretKey.Text = paramVal;
                    break;
                case "LogAktifEdilsin":
                    txtGetirYemek_LogAktifEdilsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SiparisiOtomatikOnayla":
                    txtGetirYemek_SiparisiOtomatikOnayla.Checked = paramVal == "E" ? true : false;
                    break;
                case "UyariSesiCalsin":
                    txtGetirYemek_UyariSesiCalsin.Checked = paramVal == "E" ? true : false;
                    break;
                case "SesDosyaYolu":
                    // Same empty-path fallback, using "Getir Yemek Uyarı.wav".
                    txtGetirYemek_SesDosyaYolu.Text = paramVal != "" ? paramVal : Application.StartupPath + "\\Config\\File\\Getir Yemek Uyarı.wav";
                    break;
                case "SiparisAlmaSuresi":
                    txtGetirYemek_SiparisAlmaSuresi.Text = paramVal;
                    break;
            }
        }
        /// <summary>
        /// Writes every setting the current licence allows, one stored procedure call per value.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Kayıt Ediliyor...");
                // The key and port are saved as shown, so a key made before the port was changed
                // is stored unchanged.
                ParametreKaydet("OnlineSiparis", "SecretKey", txtSecretKey.Text);
                ParametreKaydet("OnlineSiparis", "Port", txtPort.Text);
                // Check boxes are stored as "E" when checked and "H" otherwise, matching the "E"
                // test used when loading.
                ParametreKaydet("OnlineSiparis", "RestaurantHesapKapat", txtRestaurantHesapKapat.Checked ? "E" : "H");
                // Unlicensed platforms are not written, so their stored rows stay as they were.
                if (Yetki.Lisans.GetirYemek)
                {
                    ParametreKaydet("GetirYemek", "ApiSecretKey", txtGetirYemek_ApiSecretKey.Text);
                    ParametreKaydet("GetirYemek", "RestaurantSecretKey", txtGetirYemek_RestaurantSecretKey.Text);
                    ParametreKaydet("GetirYemek", "LogAktifEdilsin", txtGetirYemek_LogAktifEdilsin.Checked ? "E" : "H");
                    ParametreKaydet("GetirYemek", "SiparisiOtomatikOnayla", txtGetirYemek_SiparisiOtomatikOnayla.Checked ? "E" : "H");
                    ParametreKaydet("GetirYemek", "UyariSesiCalsin", txtGetirYemek_UyariSesiCalsin.Checked ? "E" : "H");
                    ParametreKaydet("GetirYemek", "SesDosyaYolu", txtGetirYemek_SesDosyaYolu.Text);
                    ParametreKaydet("GetirYemek", "SiparisAlmaSuresi", txtGetirYemek_SiparisAlmaSuresi.Text);
                }
                if (Yetki.Lisans.TrendyolYemek)
                {
                    ParametreKaydet("TrendyolYemek", "SaticiID", txtTrendyolYemek_SaticiID.Text);
                    ParametreKaydet("TrendyolYemek", "ApiKey", txtTrendyolYemek_ApiKey.Text);
                    ParametreKaydet("TrendyolYemek", "ApiSecret", txtTrendyolYemek_ApiSecret.Text);
                    ParametreKaydet("TrendyolYemek", "MailAdresi", txtTrendyolYemek_Mail.Text);
                    ParametreKaydet("TrendyolYemek", "LogAktifEdilsin", txtTrendyolYemek_LogAktifEdilsin.Checked ? "E" : "H");
                    ParametreKaydet("TrendyolYemek", "SiparisiOtomatikOnayla", txtTrendyolYemek_SiparisiOtomatikOnayla.Checked ? "E" : "H");
                    ParametreKaydet("TrendyolYemek", "UyariSesiCalsin", txtTrendyolYemek_UyariSesiCalsin.Checked ? "E" : "H");
                    ParametreKaydet("TrendyolYemek", "SesDosyaYolu", txtTrendyolYemek_SesDosyaYolu.Text);
                    ParametreKaydet("TrendyolYemek", "SiparisAlmaSuresi", txtTrendyolYemek_SiparisAlmaSuresi.Text);
                }
                if (Yetki.Lisans.YemekSepeti)
                {
                    ParametreKaydet("YemekSepeti", "KullaniciAdi", txtYemekSepeti_KullaniciAdi.Text);
                    ParametreKaydet("YemekSepeti", "Sifre", txtYemekSepeti_Sifre.Text);
                    ParametreKaydet("YemekSepeti", "LogAktifEdilsin", txtYemekSepeti_LogAktifEdilsin.Checked ? "E" : "H");
                    ParametreKaydet("YemekSepeti", "SiparisiOtomatikOnayla", txtYemekSepeti_SiparisiOtomatikOnayla.Checked ? "E" : "H");
                    ParametreKaydet("YemekSepeti", "UyariSesiCalsin", txtYemekSepeti_UyariSesiCalsin.Checked ? "E" : "H");
                    ParametreKaydet("YemekSepeti", "SesDosyaYolu", txtYemekSepeti_SesDosyaYolu.Text);
                    ParametreKaydet("YemekSepeti", "SiparisAlmaSuresi", txtYemekSepeti_SiparisAlmaSuresi.Text);
                }
                // Shown only when every write above succeeded. No transaction is opened here, so
                // if a write fails, the values already written stay saved and the error is logged
                // instead.
                new FrmTamam("Ayarlar Kayıt Edildi.").ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
        }
        /// <summary>
        /// Writes one Modul/ParametreAdi/Deger triple through the shared command, resetting its
        /// parameters first so values from an earlier call are not sent.
        /// </summary>
        private void ParametreKaydet(string Modul, string ParametreAdi, string Deger)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", Modul);
            Sorgu.Parameters.AddWithValue("@ParametreAdi", ParametreAdi);
            Sorgu.Parameters.AddWithValue("@Deger", Deger);
            Sorgu.ExecuteNonQuery();
        }
        /// <summary>
        /// The tab control has its headers hidden, so these handlers are the only way to switch
        /// pages.
        /// </summary>
        private void btnTrendyolYemek_Click(object sender, EventArgs e)
        {
            Sayfalar.SelectedTabPage = tabTrendyolYemek;
        }
        private void btnGetirYemek_Click(object sender, EventArgs e)
        {
            Sayfalar.SelectedTabPage = tabGetirYemek;
        }
        private void btnYemekSepeti_Click(object sender, EventArgs e)
        {
            Sayfalar.SelectedTabPage = tabYemekSepeti;
        }
        /// <summary>
        /// Tests the values currently typed, not the saved ones, so settings can be checked before
        /// saving.
        /// </summary>
        private void btnTrendyolYemek_ApiTest_Click(object sender, EventArgs e)
        {
            // All three fields must be non-empty; a value of only spaces still passes this check.
            if (txtTrendyolYemek_SaticiID.Text != "" && txtTrendyolYemek_ApiKey.Text != "" && txtTrendyolYemek_ApiSecret.Text != "")
            {
                // The boolean from ApiTest picks which message is shown in the dialog.
                string sonuc = TrendyolYemek.ApiTest(txtTrendyolYemek_SaticiID.Text, txtTrendyolYemek_ApiKey.Text, txtTrendyolYemek_ApiSecret.Text) ? "Bağlantı Başarılı..." : "Bağlantı Başarısız !!!";
                new FrmTamam(sonuc).ShowDialog();
            }
            else
                new FrmTamam("Entegrasyon Bilgilerini Kontrol Ediniz !!!").ShowDialog();
        }
        private void btnGetirYemek_ApiTest_Click(object sender, EventArgs e)
        {
            // Both Getir keys must be non-empty before the test call is made.
            if (txtGetirYemek_ApiSecretKey.Text != "" && txtGetirYemek_RestaurantSecretKey.Text != "")
            {
                string sonuc = GetirYemek.ApiTest(txtGetirYemek_ApiSecretKey.Text, txtGetirYemek_RestaurantSecretKey.Text) ? "Bağlantı Başarılı..." : "Bağlantı Başarısız !!!";
                new FrmTamam(sonuc).ShowDialog();
            }
            else
                new FrmTamam("Entegrasyon Bilgilerini Kontrol Ediniz !!!").ShowDialog();
        }

        /// <summary>
        /// Lets the user pick a .wav file; cancelling the dialog leaves the current path unchanged.
        /// </summary>
        private void txtTrendyolYemek_SesDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dosyaSec = new OpenFileDialog())
            {
                dosyaSec.Title = "Ses Dosyası Seç";
                // The display part of the filter comes before the pipe and the pattern after it.
                dosyaSec.Filter = "Ses Files (*.wav;)|*.WAV;";
                if(dosyaSec.ShowDialog() == DialogResult.OK)
                {
                    txtTrendyolYemek_SesDosyaYolu.Text = dosyaSec.FileName;
                }
            }
        }

        private void txtGetirYemek_SesDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dosyaSec = new OpenFileDialog())
            {
                dosyaSec.Title = "Ses Dosyası Seç";
                dosyaSec.Filter = "Ses Files (*.wav;)|*.WAV;";
                if (dosyaSec.ShowDialog() == DialogResult.OK)
                {
                    txtGetirYemek_SesDosyaYolu.Text = dosyaSec.FileName;
                }
            }
        }

        private void txtYemekSepeti_SesDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dosyaSec = new OpenFileDialog())
            {
                dosyaSec.Title = "Ses Dosyası Seç";
                dosyaSec.Filter = "Ses Files (*.wav;)|*.WAV;";
                if (dosyaSec.ShowDialog() == DialogResult.OK)
                {
                    txtYemekSepeti_SesDosyaYolu.Text = dosyaSec.FileName;
                }
            }
        }

        private void btnGenelAyarlar_Click(object sender, EventArgs e)
        {
            Sayfalar.SelectedTabPage = tabGenelAyarlar;
        }

        /// <summary>
        /// Rebuilds the key and QR image on request; the result is stored only when the user also
        /// presses the save button.
        /// </summary>
        private void btnSecretKeyOlustur_Click(object sender, EventArgs e)
        {
            SecretKeyOlustur();
        }

        /// <summary>
        /// Builds a connection string for reaching this database from outside. It shows that
        /// string's MD5 as a 32-character hex key and draws the same string as a QR code, so the
        /// key and image change whenever the external IP or port changes.
        /// </summary>
        private void SecretKeyOlustur()
        {
            try
            {
                WebClient wc = new WebClient();
                // Takes the first dotted-quad match from the response page. If nothing matches,
                // Value is an empty string and the host part of the string ends up empty. The
                // IP-check page's address is the program's appSettings key "CheckIpUrl"; here it
                // points at this machine.
                string externalIP = new Regex(@"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b").Match(wc.DownloadString(System.Configuration.ConfigurationManager.AppSettings["CheckIpUrl"])).Value;
                wc.Dispose();
                // Removes the workstation name from the data source. For example,
                // "PC01\SQLEXPRESS" with workstation "PC01" leaves "\SQLEXPRESS".
                string dataSource = Sorgu.Connection.DataSource.ToString().Replace(Sorgu.Connection.WorkstationId, "");
                // Continuing the example, the data source becomes the external IP followed by
                // "\SQLEXPRESS,1465" when the port box holds 1465. This replacement only happens
                // if BaglantiCumlesi contains the connection's DataSource text exactly, and
                // "Asynchronous Processing=True" is swapped for "Integrated Security=false".
                string connectionString = Sirket.BaglantiCumlesi.Replace("Asynchronous Processing=True", "Integrated Security=false").Replace(Sorgu.Connection.DataSource, externalIP + dataSource + "," + txtPort.Text);
                MD5 md5Hasher = MD5CryptoServiceProvider.Create();
                byte[] bytes = new byte[connectionString.Length];
                // The array made on the previous line is replaced by the 16-byte hash that
                // ComputeHash returns.
                bytes = md5Hasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(connectionString));
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                foreach (byte t in bytes)
                {
                    // Each byte becomes two hex digits with a leading zero, for example 10 becomes
                    // "0a", giving 32 characters in total.
                    builder.Append(t.ToString("x2").ToLower());
                }
                txtSecretKey.Text = builder.ToString();

                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // The QR code holds the full connection string, not the hash, using error
                // correction level Q.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(connectionString, QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                // The argument 20 is the pixel size of each QR module; the picture box stretches
                // the bitmap to fit.
                Bitmap qrCodeImage = qrCode.GetGraphic(20);
                pcKarekod.Image = qrCodeImage;
            }
            catch (Exception ex)
            {
                // Errors from the download, the string building or the QR step are logged, and the
                // key box and picture keep their earlier contents.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
