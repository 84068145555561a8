/*
 * Offers a choice between two ways of recording a current account's debt. Each button opens
 * FrmTopluCekSenet with this form's command, connection, company info and permission object. It
 * locks the transaction type at index 1 and fills the account name. It then loads instalments for
 * TaksitID and saves them, passing "CokluSenet" or "TekSenet", and closes this form.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;

namespace FenroTro
{
    public partial class FrmSecim : DevExpress.XtraEditors.XtraForm
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;

        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        public FrmSecim(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// These fields are read only by the click handlers, so the caller sets them before a
        /// button is pressed; if left unset, the ints are 0 and the strings null.
        /// </summary>
        public int TaksitID;
        public int CariID;
        public string CariIsim;
        public string Aciklama;

        private void btnCokluSecim_Click(object sender, EventArgs e)
        {
            GaldaRio.CekSenet.FrmTopluCekSenet formTopluSenet = new GaldaRio.CekSenet.FrmTopluCekSenet(Sorgu, Baglanti, _Sirket, yetki);
            formTopluSenet.Show();
            formTopluSenet.txtIslemTuru.SelectedIndex = 1;
            formTopluSenet.lblCariAdi.Text = CariIsim;
            formTopluSenet.txtIslemTuru.Enabled = false;
            // The two handlers differ only in the mode string passed here and in the next call.
            formTopluSenet.TaksitListesiGetir(TaksitID, "CokluSenet");
            formTopluSenet.TaksitSenetKaydet(CariID, CariIsim, Aciklama,"CokluSenet");
            // The opened form was shown modelessly, so it stays open after this form closes.
            Close();          
        }

        private void btnTekSecim_Click(object sender, EventArgs e)
        {
            GaldaRio.CekSenet.FrmTopluCekSenet formTopluSenet = new GaldaRio.CekSenet.FrmTopluCekSenet(Sorgu, Baglanti, _Sirket, yetki);
            formTopluSenet.Show();
            formTopluSenet.txtIslemTuru.SelectedIndex = 1;
            formTopluSenet.lblCariAdi.Text = CariIsim;
            formTopluSenet.txtIslemTuru.Enabled = false;
            formTopluSenet.TaksitListesiGetir(TaksitID, "TekSenet");
            formTopluSenet.TaksitSenetKaydet(CariID, CariIsim, Aciklama, "TekSenet");
            Close();
        }
    }
}
