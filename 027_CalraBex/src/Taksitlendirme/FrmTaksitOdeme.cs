/*
 * Records a partial or full payment on one instalment. The caller builds the form with its shared
 * command, fills the public fields and then shows it; Load copies those fields into the editors.
 * Ödeme Yap checks the amount against the remaining balance, rewrites the shared command as a
 * stored-procedure call and runs it. Only a call that throws nothing closes the window; a failure
 * is logged and the window stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace CalraBex.Taksitlendirme
{
    /// <summary>
    /// Absent from the first commit. Pays one instalment that FrmTaksitIslemleri hands over (its ID,
    /// remaining amount, due date, slip number, customer, plan GuidID and RefNo, sale or purchase).
    /// The payment is a customer movement on the instalment, written through p_CariHareketiKaydet with
    /// the instalment as UstID and the plan's GuidID and RefNo: a sale's payment credits the customer,
    /// a purchase's debits it. The caller reloads the plan when the window closes.
    /// </summary>
    public partial class FrmTaksitOdeme : Form
    {
        /// <summary>
        /// Shared with the caller rather than owned: each payment clears its parameters and leaves
        /// it set to StoredProcedure with p_CariHareketiKaydet, so any later user of the command
        /// must set its type and text again.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        /// <summary>
        /// Remaining balance, used both as the default amount on load and as the upper limit the
        /// save check allows.
        /// </summary>
        public decimal _OdenecekTutar;
        public int _ID;
        public DateTime _VadeTarihi;
        public string _BelgeNo;
        public object _CariID;
        public string _GuidID;
        public string _RefNo;
        /// <summary>
        /// Only 'A' picks the debit side; any other value picks credit, including the default '\0'
        /// when the field is left unset.
        /// </summary>
        public char _AlisSatis;

        public FrmTaksitOdeme(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        /// <summary>
        /// Runs on first show, so the public fields must be assigned before Show or ShowDialog.
        /// </summary>
        private void FrmTaksitOdeme_Load(object sender, EventArgs e)
        {
            txtVadeTarihi.DateTime = _VadeTarihi;
            txtTarih.DateTime = DateTime.Now;
            txtTutar.EditValue = _OdenecekTutar;
        }

        private void btnOdemeYap_Click(object sender, EventArgs e)
        {
            // A cleared editor gives null, which becomes 0 and is rejected. With 150.00 remaining,
            // 200 is refused, 150 passes as the equal bound and 50 passes as a partial payment.
            decimal tutar = Convert.ToDecimal(txtTutar.EditValue ?? 0);
            if (tutar <= 0 || tutar > _OdenecekTutar)
            {
                MessageBox.Show("Ödeme tutarı sıfırdan büyük ve kalan tutardan (" + string.Format("{0:N2}", _OdenecekTutar) + ") fazla olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // A purchase ('A') paying 50 gives BA "B", so Borc is 50 and Alacak is 0; a sale
                // gives BA "A", so Alacak is 50 and Borc is 0.
                string ba = _AlisSatis == 'A' ? "B" : "A";
                // Without this, parameters left on the shared command by earlier queries would
                // also be sent to the procedure.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(_CariID));
                Sorgu.Parameters.AddWithValue("@Tarih", txtTarih.DateTime);
                Sorgu.Parameters.AddWithValue("@VadeTarihi", _VadeTarihi);
                Sorgu.Parameters.AddWithValue("@FisNo", _BelgeNo);
                Sorgu.Parameters.AddWithValue("@HareketTipi", "Evrak");
                Sorgu.Parameters.AddWithValue("@BA", ba);
                Sorgu.Parameters.AddWithValue("@Borc", ba == "B" ? tutar : 0);
                Sorgu.Parameters.AddWithValue("@Alacak", ba == "A" ? tutar : 0);
                Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                Sorgu.Parameters.AddWithValue("@Kur", 0);
                Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                Sorgu.Parameters.AddWithValue("@DovizID", "");
                Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@UstID", _ID);
                Sorgu.Parameters.AddWithValue("@GuidID", _GuidID);
                Sorgu.Parameters.AddWithValue("@Baglanti", "CariTaksit");
                Sorgu.Parameters.AddWithValue("@RefNo", _RefNo);
                Sorgu.Parameters.AddWithValue("@Tip", "CH");
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", false);
                Sorgu.Parameters.AddWithValue("@TaksitIadeCariHareketleri", "");
                Sorgu.ExecuteScalar();
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
