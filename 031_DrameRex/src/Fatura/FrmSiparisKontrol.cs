/*
 * Shows the stock movement lines of one document, read-only, by its number. On load it finds the
 * first undeleted Fatura row with that FaturaNo and binds every undeleted StokHareketleri row
 * under it to the grid. The form holds the caller's command and connection, so it clears the
 * command's leftover parameters before it reuses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Hata;

namespace DrameRex.Fatura
{
    /// <summary>
    /// Order check: the lines of the order with the given number, as stored in StokHareketleri
    /// under its Fatura row. Absent from the first commit; written as FrmFatura opens it.
    /// </summary>
    public partial class FrmSiparisKontrol : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private string BelgeNo;

        public FrmSiparisKontrol(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki, string belgeNo)
        {
            InitializeComponent();
            Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki; BelgeNo = belgeNo;
        }

        private void FrmSiparisKontrol_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // If no undeleted document has the number, the subquery yields NULL and UstID =
                // NULL matches no row, so the grid shows an empty table with the movement columns.
                Sorgu.CommandText = "Select * From StokHareketleri (NOLOCK) Where Silindi = 0 and UstID = (Select top(1) F.FaturaID From Fatura F(NOLOCK) Where F.Silindi = 0 and F.FaturaNo = @FaturaNo)";
                Sorgu.Parameters.AddWithValue("@FaturaNo", BelgeNo);
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grSiparis.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Exceptions are handed to YKHata.Kaydet and are not rethrown, so the form still
                // opens, with an empty grid.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
