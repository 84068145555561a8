using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace QuanoTia
{
    /// <summary>
    /// Recipes: the component lines (ReceteKalem) of every recipe (ReceteUst) that is not deleted, with the produced item and each component. Absent from the first commit; written only as far as its caller (032
    /// DalneDor.Uretim) and the tree's tables tell.
    /// </summary>
    public partial class FrmRecete : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmRecete(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmRecete_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select RU.ID ReceteID, M.StokKod MamulKod, M.StokIsim MamulIsim, S.StokKod, S.StokIsim, RK.Miktar from ReceteUst RU(NOLOCK) inner join ReceteKalem RK(NOLOCK) on RK.ReceteID = RU.ID and RK.Silindi = 0 left join Stoklar M(NOLOCK) on M.StokID = RU.StokID left join Stoklar S(NOLOCK) on S.StokID = RK.StokId where RU.Silindi = 0";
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
