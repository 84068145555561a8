using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Lookup of every bank account (p_BankaHesaplariGetir_Full); hands back the chosen account ID as text in hesapID.
    /// </summary>
    public partial class FrmHesapRehberFull : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// hesapID stays empty when the form is closed without choosing a row.
        /// </summary>
        public string hesapID = "";
        private DataTable liste = new DataTable();

        public FrmHesapRehberFull(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmHesapRehberFull_Load(object sender, EventArgs e)
        {
            try
            {
                Listele(null, null);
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
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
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
                hesapID = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "ID"));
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
