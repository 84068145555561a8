using DevExpress.XtraBars;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Customer lookup: lists vw_CariRehber and hands back the chosen CariID in ID.
    /// </summary>
    public partial class FrmRehCariRehber : Form
    {
        private SqlCommand Sorgu = null;
        private SirketBilgileri sirket;
        private MineTra.Yetki yetki;
        /// <summary>
        /// ID stays -1 when the form is closed without choosing a row.
        /// </summary>
        public int ID = -1;
        public int KullaniciID = -1;
        private string _sorgu = "Select CariID, CariKod, CariIsim, Il, Ilce, Telefon1, Durumu From vw_CariRehber Where 1=1 {0}";
        private DataTable liste = new DataTable();

        public FrmRehCariRehber(SqlCommand sorgu, SirketBilgileri sirket, MineTra.Yetki yetki)
        {
            Sorgu = sorgu;
            this.sirket = sirket;
            this.yetki = yetki;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmRehCariRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND CariKod LIKE '%' + @CariKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND CariIsim LIKE '%' + @CariIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@CariKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@CariIsim", txtIsim.Text);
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
                ID = Convert.ToInt32(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "CariID"));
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
