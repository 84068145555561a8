using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Warehouse lookup: lists the active warehouses of Depolar and hands back the chosen DepoID as text in ID and its name in Isim.
    /// </summary>
    public partial class FrmDepoRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// ID and Isim stay empty when the form is closed without choosing a row.
        /// </summary>
        public string ID = "";
        public string Isim = "";
        private string _sorgu = "Select DepoID, DepoKod, DepoIsim From Depolar D(NOLOCK) Where D.Silindi = 0 and D.Aktif = 1 {0}";
        private DataTable liste = new DataTable();

        public FrmDepoRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmDepoRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND CAST(DepoKod as nvarchar(50)) LIKE '%' + @DepoKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND DepoIsim LIKE '%' + @DepoIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@DepoKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@DepoIsim", txtIsim.Text);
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
                ID = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "DepoID"));
                Isim = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "DepoIsim"));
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
