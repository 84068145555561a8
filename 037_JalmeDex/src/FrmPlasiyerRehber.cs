using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Salesperson lookup: lists Plasiyerler and hands back the chosen PlasiyerID in ID with its code and name.
    /// </summary>
    public partial class FrmPlasiyerRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// ID stays -1 and Kod and Isim stay empty when the form is closed without choosing a row.
        /// </summary>
        public int ID = -1;
        public string Kod = "";
        public string Isim = "";
        private string _sorgu = "Select PlasiyerID, PlasiyerKod, PlasiyerIsim From Plasiyerler P(NOLOCK) Where 1=1 {0}";
        private DataTable liste = new DataTable();

        public FrmPlasiyerRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmPlasiyerRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND PlasiyerKod LIKE '%' + @PlasiyerKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND PlasiyerIsim LIKE '%' + @PlasiyerIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@PlasiyerKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@PlasiyerIsim", txtIsim.Text);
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
                ID = Convert.ToInt32(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "PlasiyerID"));
                Kod = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "PlasiyerKod"));
                Isim = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "PlasiyerIsim"));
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
