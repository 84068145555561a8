using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace QuanoTia
{
    /// <summary>
    /// Recipe list: one row per recipe (ReceteUst) that is not deleted, with its item's code and name. Absent from the first commit; written only as far as its caller (032
    /// DalneDor.Uretim) and the tree's tables tell.
    /// </summary>
    public partial class FrmReceteListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmReceteListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmReceteListesi_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select RU.ID, RU.StokID, S.StokKod, S.StokIsim, RU.Miktar from ReceteUst RU(NOLOCK) left join Stoklar S(NOLOCK) on S.StokID = RU.StokID where RU.Silindi = 0";
                using (DataTable DataTable = new DataTable())
                {
                    SqlDataAdapter SDA = new SqlDataAdapter(Sorgu);
                    SDA.Fill(DataTable);
                    grKayitlar.DataSource = DataTable;
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
    }
}
