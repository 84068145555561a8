using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Unit lookup: lists Birimler and hands back the chosen unit code in Kod, its name in Isim and its global unit code in GlobalOlcuBirimKodu.
    /// </summary>
    public partial class FrmBirimRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// Kod, Isim and GlobalOlcuBirimKodu stay empty when the form is closed without choosing a row.
        /// </summary>
        public string Kod = "";
        public string Isim = "";
        public string GlobalOlcuBirimKodu = "";
        private string _sorgu = "Select BirimID, BirimKodu, BirimAdi, GlobalBirimKodu From Birimler B(NOLOCK) Where 1=1 {0}";
        private DataTable liste = new DataTable();

        public FrmBirimRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmBirimRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND BirimKodu LIKE '%' + @BirimKodu + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND BirimAdi LIKE '%' + @BirimAdi + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@BirimKodu", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@BirimAdi", txtIsim.Text);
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
                Kod = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "BirimKodu"));
                Isim = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "BirimAdi"));
                GlobalOlcuBirimKodu = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "GlobalBirimKodu"));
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
