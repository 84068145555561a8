using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace CalraBex
{
    /// <summary>
    /// Absent from the first commit. Changes a customer's code (Cariler.CariKod): FrmCari fills the
    /// old and the new code with the current one and sets itself as Owner; a saved change is written
    /// back into the owner card's code box.
    /// </summary>
    public partial class FrmCariKoduDegisikligi : Form
    {
        private SqlCommand Sorgu;

        public FrmCariKoduDegisikligi(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            string yeni = txtYeniCariKodu.Text.Trim();
            if (yeni.Length == 0)
            {
                MessageBox.Show("Yeni cari kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update Cariler Set CariKod = @YeniCariKod Where CariKod = @EskiCariKod and Silindi = 0";
                Sorgu.Parameters.AddWithValue("@YeniCariKod", yeni);
                Sorgu.Parameters.AddWithValue("@EskiCariKod", txtEskiCariKodu.Text);
                Sorgu.ExecuteNonQuery();
                if (Owner is FrmCari kart)
                    kart.txtCariKodu.Text = yeni;
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
