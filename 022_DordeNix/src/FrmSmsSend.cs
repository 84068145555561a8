/*
 * Loads the SMS settings once when the form opens. Every later call to the gateway passes the
 * command together with the stored address and password. If the settings cannot be read, loading
 * stops before the header list and balance are filled. A send that gets an answer shows the
 * provider's status text and refreshes the balance.
 */
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace DordeNix
{
    /// <summary>
    /// Sends one SMS through the gateway named in the SMS settings: the sender ids fill the header
    /// list, the balance is shown and refreshed after each send, and the provider's code is shown
    /// as text.
    /// </summary>
    public partial class FrmSmsSend : Form
    {
        SqlCommand m_Sorgu;
        SqlConnection Baglanti;
        SirketBilgileri m_Sirket;
        Yetki m_Yetki;
        /// <summary>
        /// Starts as a default instance, so Ayar is never null even when loading the settings
        /// throws.
        /// </summary>
        SmsAyarlari Ayar = new SmsAyarlari();

        public FrmSmsSend(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            m_Sorgu = sorgu;
            Baglanti = baglanti;
            m_Sirket = _sirket;
            m_Yetki = yetki;
        }

        private void FrmSmsSend_Load(object sender, EventArgs e)
        {
            try
            {
                Ayar = SmsAyarlari.Getir(m_Sorgu);
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), "FrmSmsSend", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                // Returning here skips the header list and the balance, but the send button stays
                // usable with the default settings.
                return;
            }

            List<BaslikModel> Basliklar = SMS.SmsBaslikBilgileri(m_Sorgu, Ayar.ApiUrl, Ayar.Parola);
            // A null answer leaves the list empty. The stored header is still put in the text, and
            // since the combo's default style is editable, a header missing from the list can
            // still be sent.
            if (Basliklar != null)
            {
                foreach (BaslikModel Baslik in Basliklar)
                    cmbBaslik.Items.Add(Baslik.sender_id);
            }
            cmbBaslik.Text = Ayar.Baslik;
            BakiyeGoster();
        }

        void BakiyeGoster()
        {
            BakiyeModel Bakiye = SMS.BakiyeBilgileri(m_Sorgu, Ayar.ApiUrl, Ayar.Parola);
            // A null answer leaves the label as it was.
            if (Bakiye != null)
                lblBakiye.Text = "Bakiye : " + Bakiye.balance;
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // The phone number, header and message go out exactly as typed, with no checks on this
            // form.
            SmsIletimBilgileriModel Sonuc = SMS.SmsGonder(m_Sorgu, Ayar.ApiUrl, Ayar.Parola, txtTelNo.Text, cmbBaslik.Text, txtMesaj.Text);
            // A null answer changes neither label, and the balance is refreshed only after an
            // answer arrives.
            if (Sonuc != null)
            {
                lblDurum.Text = SMS.SetStatus(Sonuc.code);
                BakiyeGoster();
            }
        }
    }
}
