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
    /// Stock lookup: lists vw_Stoklar and hands back the chosen StokID in ID.
    /// </summary>
    public partial class FrmRehStokRehber : Form
    {
        private SqlCommand Sorgu = null;
        private SirketBilgileri sirket;
        private MineTra.Yetki yetki;
        private object ekBilgi;
        private GenelParametre parametre;
        /// <summary>
        /// ID stays -1 when the form is closed without choosing a row.
        /// </summary>
        public int ID = -1;
        public int KullaniciID = -1;
        private string _sorgu = "Select StokID, StokKod, StokIsim, Barkod, OlcuBirimi, Bakiye From vw_Stoklar Where 1=1 {0}";
        private DataTable liste = new DataTable();

        /// <summary>
        /// ekBilgi: Every caller passes null here, so the tree shows nothing of what it carries.
        /// </summary>
        public FrmRehStokRehber(SqlCommand sorgu, SirketBilgileri sirket, MineTra.Yetki yetki, object ekBilgi, GenelParametre parametre)
        {
            Sorgu = sorgu;
            this.sirket = sirket;
            this.yetki = yetki;
            this.ekBilgi = ekBilgi;
            this.parametre = parametre;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmRehStokRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND StokKod LIKE '%' + @StokKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND StokIsim LIKE '%' + @StokIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@StokKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@StokIsim", txtIsim.Text);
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
                ID = Convert.ToInt32(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "StokID"));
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
