/*
 * Fills four text boxes from the stored SMS settings when the form opens and writes all four back
 * when Save is pressed, both through SmsAyarlari on the command passed in. Any exception on either
 * path goes to YKHata.Kaydet on that same command and is not shown to the user.
 */
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace DordeNix
{
    /// <summary>
    /// The SMS settings the main window reads before it opens the SMS screen: user name, password
    /// (the gateway's api_key), default header and gateway address.
    /// </summary>
    public partial class FrmSmsSettings : Form
    {
        /// <summary>
        /// Shared with SmsAyarlari and the error log; SmsAyarlari clears its parameters and sets
        /// text and type before each use, so no query state carries over.
        /// </summary>
        SqlCommand m_Sorgu;
        SqlConnection Baglanti;
        SirketBilgileri m_Sirket;
        Yetki m_Yetki;

        public FrmSmsSettings(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            m_Sorgu = sorgu;
            Baglanti = baglanti;
            m_Sirket = _sirket;
            m_Yetki = yetki;
        }

        private void FrmSmsSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Getir returns empty strings for settings that have no row, so missing ones show
                // as blank boxes.
                SmsAyarlari Ayar = SmsAyarlari.Getir(m_Sorgu);
                txtKullaniciAdi.Text = Ayar.KullaniciAdi;
                txtParola.Text = Ayar.Parola;
                txtBaslik.Text = Ayar.Baslik;
                txtApiUrl.Text = Ayar.ApiUrl;
            }
            catch (Exception Hata)
            {
                // Load errors are only logged; the form still opens, with blank boxes.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), "FrmSmsSettings", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Built fresh from the boxes, with no checks, so an empty box saves an empty
                // string over the stored value.
                SmsAyarlari Ayar = new SmsAyarlari();
                Ayar.KullaniciAdi = txtKullaniciAdi.Text;
                Ayar.Parola = txtParola.Text;
                Ayar.Baslik = txtBaslik.Text;
                Ayar.ApiUrl = txtApiUrl.Text;
                Ayar.Kaydet(m_Sorgu);
                // Reached only when all four writes returned without an exception.
                MessageBox.Show("Kayıt Edildi.");
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), "FrmSmsSettings", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
    }
}
