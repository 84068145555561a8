using DevExpress.XtraBars;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Bank cheque account lookup: lists the cheque rows (Tip "Çek") of BankaHesaplar and hands back the chosen account ID as text in hesapID.
    /// </summary>
    public partial class FrmCekRehber : Form
    {
        private SqlCommand Sorgu = null;
        /// <summary>
        /// hesapID stays null when the form is closed without choosing a row.
        /// </summary>
        public string hesapID = null;
        private string _sorgu = "Select ID, HesapKodu, HesapNo, HesapAdi From BankaHesaplar H(NOLOCK) Where H.Silindi = 0 and H.Tip = @Tip {0}";
        private DataTable liste = new DataTable();

        public FrmCekRehber(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmCekRehber_Load(object sender, EventArgs e)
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
                    ssorgu += " AND HesapKodu LIKE '%' + @HesapKodu + '%'";
                if (txtIsim.Text.Trim().Length > 0)
                    ssorgu += " AND HesapAdi LIKE '%' + @HesapAdi + '%'";
                Sorgu.Parameters.Clear();
                Sorgu.Parameters.AddWithValue("@Tip", "Çek");
                Sorgu.Parameters.AddWithValue("@HesapKodu", txtKod.Text);
                Sorgu.Parameters.AddWithValue("@HesapAdi", txtIsim.Text);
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
