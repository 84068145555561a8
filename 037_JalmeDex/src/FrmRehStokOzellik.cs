using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Stock property lookup (brand, model, colour, size, quality): the properties are group codes of type tur ("StokMarka", ...), listed from vw_GrupKodlari; the chosen code is handed back in Kod.
    /// </summary>
    public partial class FrmRehStokOzellik : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// Kod stays empty when the form is closed without choosing a row.
        /// </summary>
        public string Kod = "";
        public int KullaniciID = -1;
        /// <summary>
        /// The group code type the caller takes from the editor's Tag.
        /// </summary>
        public string tur = "";
        /// <summary>
        /// Shown as the title when set.
        /// </summary>
        public string Baslik = "";
        private string _sorgu = "Select GrupKodID, GrupKod, GrupIsim From vw_GrupKodlari Where Tur = @Tur {0}";
        private DataTable liste = new DataTable();

        public FrmRehStokOzellik(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmRehStokOzellik_Load(object sender, EventArgs e)
        {
            try
            {
                if (Baslik.Trim().Length > 0)
                    Text = barStaticItem1.Caption = Baslik;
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
                    ssorgu += " AND GrupKod LIKE '%' + @GrupKod + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND GrupIsim LIKE '%' + @GrupIsim + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@Tur", tur);
                Sorgu.Parameters.AddWithValue("@GrupKod", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@GrupIsim", txtIsim.Text);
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
                Kod = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "GrupKod"));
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
