using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Region lookup: lists Bolgeler and hands back the chosen region in Isim.
    /// </summary>
    public partial class FrmBolgeRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// Isim stays empty when the form is closed without choosing a row.
        /// </summary>
        public string Isim = "";
        private string _sorgu = "Select ID, Bolge From Bolgeler B(NOLOCK) Where 1=1 {0}";
        private DataTable liste = new DataTable();

        public FrmBolgeRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmBolgeRehber_Load(object sender, EventArgs e)
        {
            try
            {
                Listele(null, null);
                txtBolge.Focus();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Listele(object sender, EventArgs e)
        {
            try
            {
                string ssorgu = "";
                if (txtBolge.Text.Trim().Length > 0)
                    ssorgu += " AND Bolge LIKE '%' + @Bolge + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@Bolge", txtBolge.Text);
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = string.Format(_sorgu, ssorgu);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                liste = new DataTable();
                da.Fill(liste);
                grListe.DataSource = liste;
                gvListe.ActiveFilter.Clear();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Hands back the focused row and closes; with no data row focused nothing changes and the
        /// form stays open.
        /// </summary>
        private void Sec()
        {
            if (gvListe.FocusedRowHandle >= 0)
            {
                Isim = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "Bolge"));
                Close();
            }
        }

        private void gvListe_DoubleClick(object sender, EventArgs e)
        {
            Sec();
        }

        /// <summary>
        /// Shared by the search boxes and the grid, so Enter in any of them chooses the focused row.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Sec();
        }
    }
}
