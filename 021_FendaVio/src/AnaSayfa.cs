/*
 * Loading fills the four text boxes from the shared Degerler.Ayarlar after AyarlarGetir, and
 * saving writes the boxes back into that object before AyarlarKaydet stores it. Errors in either
 * handler are logged through YKHata on Degerler.BaglantiBilgileri.Sorgu, not shown.
 */
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FendaVio
{
    /// <summary>
    /// The e-menu screen the restaurant screen opens: the four EMenu settings, read and saved
    /// through GenelIslemler, and the menu's product list. Degerler.BaglantiBilgileri must be
    /// filled before the form is created.
    /// </summary>
    public partial class AnaSayfa : Form
    {
        SirketBilgileri m_Sirket;
        GenelIslemler Islemler;

        public AnaSayfa(SirketBilgileri _Sirket)
        {
            InitializeComponent();
            m_Sirket = _Sirket;
            Islemler = new GenelIslemler();
        }

        private void AnaSayfa_Load(object sender, EventArgs e)
        {
            try
            {
                Islemler.AyarlarGetir();
                txtBaseUrl.Text = Degerler.Ayarlar.BaseUrl;
                txtLoginKey.Text = Degerler.Ayarlar.LoginKey;
                // A null interval converts to an empty string, which the save handler turns back
                // into null.
                txtYenilemeHizi.Text = Convert.ToString(Degerler.Ayarlar.YenilemeHizi);
                txtEntegrasyonTipi.Text = Degerler.Ayarlar.EntegrasyonTipi;
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Degerler.BaglantiBilgileri.Sorgu, DateTime.Now.ToString(), "AnaSayfa", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            // Outside the try, so the grid is still filled when loading settings fails, but an
            // exception here is not caught.
            grdUrunler.DataSource = Islemler.UrunListesiGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Degerler.Ayarlar.BaseUrl = txtBaseUrl.Text;
                Degerler.Ayarlar.LoginKey = txtLoginKey.Text;
                // An empty box saves no refresh interval.
                Degerler.Ayarlar.YenilemeHizi = string.IsNullOrEmpty(txtYenilemeHizi.Text) ? (int?)null : Convert.ToInt32(txtYenilemeHizi.Text);
                Degerler.Ayarlar.EntegrasyonTipi = txtEntegrasyonTipi.Text;
                Islemler.AyarlarKaydet();
            }
            catch (Exception Hata)
            {
                // A non-numeric interval throws before AyarlarKaydet, so nothing is saved, though
                // BaseUrl and LoginKey are already changed in Degerler.Ayarlar.
                YKHata.Kaydet(Degerler.BaglantiBilgileri.Sorgu, DateTime.Now.ToString(), "AnaSayfa", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
    }
}
