using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace MelraDor.RenkBeden
{
    /// <summary>
    /// Absent from the first commit. The colour/size dimension list (007's RenkBedenBoyut): lists
    /// the dimensions (Boyut) of every dimension group with their values (BoyutDetay), the tables
    /// Beden.FrmBoyutSecimi and TableFactory build the model cards' variants from.
    /// </summary>
    public partial class FrmRenkBedenBoyutListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmRenkBedenBoyutListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmRenkBedenBoyutListesi_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select B.BoyutGrupKodu, B.Sira, B.BoyutKodu, B.BoyutAciklama, B.BoyutRenk, B.Aktif, D.BoyutDetayAciklama, D.BoyutDetayRenk, D.Aktif DetayAktif " +
                                    "From Boyut B Left Join BoyutDetay D On D.Boyut_Id = B.Id Order By B.BoyutGrupKodu, B.Sira";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grBoyutlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
