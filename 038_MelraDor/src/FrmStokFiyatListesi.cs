using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace MelraDor
{
    /// <summary>
    /// Absent from the first commit. The stock list prices (007's "Stok Liste Fiyatlari"): lists
    /// the purchase ('A') and sale ('S') prices of the stock cards from StokFiyatlar, the table
    /// FrmStok keeps them in, with the stock and the currency of each price.
    /// </summary>
    public partial class FrmStokFiyatListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmStokFiyatListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmStokFiyatListesi_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select S.StokKod, S.StokIsim, F.Tip, F.Sira, F.BirimKodu, F.BirimAdi, F.Fiyat, D.DovizKod " +
                                    "From StokFiyatlar F(NOLOCK) Inner Join Stoklar S(NOLOCK) On S.StokID = F.StokID Left Join Dovizler D(NOLOCK) On D.DovizID = F.DovizID " +
                                    "Where isnull(S.Silindi, 0) = 0 Order By S.StokKod, F.Tip, F.Sira";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grFiyatlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
