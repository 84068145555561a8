/*
 * Shows finished orders from GetirYemek in a read-only grid, loaded when the form opens through a
 * command object the caller passes in; Listele can be called again to refresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LanriTia
{
    /// <summary>
    /// Past Getir orders: the rows of GetirYemek that were delivered or cancelled, newest first.
    /// </summary>
    public partial class FrmGecmisSiparisler : Form
    {
        /// <summary>
        /// Supplied by the caller; its text and command type are overwritten on each refresh.
        /// </summary>
        SqlCommand Sorgu;
        public FrmGecmisSiparisler(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmGecmisSiparisler_Load(object sender, EventArgs e)
        {
            Listele();
        }

        public void Listele()
        {
            try
            {
                // The command is shared, so earlier parameters are cleared before this
                // parameterless query runs.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select * from GetirYemek (NOLOCK) where Durum in ('Teslim Edildi', 'İptal Edildi') order by SiparisTarihi desc";
                DataTable Tbl = new DataTable("GecmisSiparisler");
                new SqlDataAdapter(Sorgu).Fill(Tbl);
                grSiparisler.DataSource = Tbl;
            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the grid keeps its previous data
                // source.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
