using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// City lookup: lists Sehirler and hands back the chosen city name in Isim.
    /// </summary>
    public partial class FrmIlRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// Isim stays empty when the form is closed without choosing a row.
        /// </summary>
        public string Isim = "";
        private string _sorgu = "Select SehirlerID, SehirKod, SehirIsim, UlkeKodu From Sehirler S(NOLOCK) Where 1=1 {0}";
        private DataTable liste = new DataTable();

        public FrmIlRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmIlRehber_Load(object sender, EventArgs e)
        {
            try
            {
                Listele(null, null);
                txtIsim.Focus();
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
                if (txtKod.Text.Trim().Length > 0)
                    ssorgu += " AND SehirKod LIKE '%' + @SehirKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND SehirIsim LIKE '%' + @SehirIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@SehirKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@SehirIsim", txtIsim.Text);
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
                Isim = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "SehirIsim"));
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
