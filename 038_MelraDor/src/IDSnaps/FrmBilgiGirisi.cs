using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace IDSnaps
{
    /// <summary>
    /// Absent from the first commit; no part carries namespace IDSnaps and only 038 uses it. The
    /// formatted product information of a stock card (Stoklar.StokBilgi): FrmStok fills the editor
    /// with the stored HTML, sets StokID and opens it; Kaydet writes the HTML back.
    /// </summary>
    public partial class FrmBilgiGirisi : Form
    {
        private SqlCommand Sorgu;
        public int StokID = -1;

        public FrmBilgiGirisi(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update Stoklar Set StokBilgi = @StokBilgi Where StokID = @ID";
                Sorgu.Parameters.AddWithValue("@StokBilgi", richEditControl1.HtmlText);
                Sorgu.Parameters.AddWithValue("@ID", StokID);
                Sorgu.ExecuteNonQuery();
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
