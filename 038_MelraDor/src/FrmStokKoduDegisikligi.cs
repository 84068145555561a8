using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace MelraDor
{
    /// <summary>
    /// Absent from the first commit. Changes a stock card's code (Stoklar.StokKod): FrmStok fills
    /// the old and the new code with the current one and, when the window closes, takes
    /// YeniStokKodu back into the card. Closing without a change leaves the old code.
    /// </summary>
    public partial class FrmStokKoduDegisikligi : Form
    {
        private SqlCommand Sorgu;
        public string YeniStokKodu = "";

        public FrmStokKoduDegisikligi(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmStokKoduDegisikligi_Load(object sender, EventArgs e)
        {
            YeniStokKodu = txtEskiStokKodu.Text;
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            string yeni = txtYeniStokKodu.Text.Trim();
            if (yeni.Length == 0)
            {
                MessageBox.Show("Yeni stok kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update Stoklar Set StokKod = @YeniStokKod Where StokKod = @EskiStokKod and Silindi = 0";
                Sorgu.Parameters.AddWithValue("@YeniStokKod", yeni);
                Sorgu.Parameters.AddWithValue("@EskiStokKod", txtEskiStokKodu.Text);
                Sorgu.ExecuteNonQuery();
                YeniStokKodu = yeni;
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
