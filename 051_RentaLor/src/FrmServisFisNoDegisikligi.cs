/*
 * Checks through the caller's SqlCommand that no undeleted ServisKayitlari row already uses the
 * typed slip number, then writes that number into the owning FrmServisKayit1 form and closes. The
 * form must be shown with that form as Owner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Reflection;

namespace RentaLor
{
    public partial class FrmServisFisNoDegisikligi : Form
    {
        /// <summary>
        /// Each click overwrites this shared command's text and parameters.
        /// </summary>
        SqlCommand Sorgu;

        public FrmServisFisNoDegisikligi(SqlCommand sorgu)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
        }

        FrmServisKayit1 anaForm;
        private void FrmServisFisNoDegisikligi_Load(object sender, EventArgs e)
        {
            // The cast fails if Owner is not a FrmServisKayit1.
            anaForm = (FrmServisKayit1)this.Owner;

            txtYeniFaturaNo.Focus();
            txtYeniFaturaNo.SelectAll();
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            // Only the trimmed length is checked; the untrimmed text is what gets queried and
            // copied.
            if (txtYeniFaturaNo.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "Select count(*) From ServisKayitlari (NOLOCK) Where Silindi = 0 and FisNumarasi = @FisNo";
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.Parameters.AddWithValue("@FisNo", txtYeniFaturaNo.Text);

                    // A count above zero means the number is taken, so the form stays open.
                    if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("Fis numarası daha önceden kaydedilmiş.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    anaForm.txtFisNumarasi.Text = txtYeniFaturaNo.Text;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Errors are logged through the same command, and the form stays open.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("Lütfen bir fiş numarası yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtYeniFaturaNo.Focus();
                txtYeniFaturaNo.SelectAll();
            }
        }
    }
}
