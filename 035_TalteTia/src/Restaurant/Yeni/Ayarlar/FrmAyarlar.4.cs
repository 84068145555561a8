using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using Hata = MineTra.Hata;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    public partial class FrmAyarlar : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private FrmRestaurant anaForm;
        private string modul = "Restaurant";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opened by FrmRestaurant.btnAyarlar_Click with the restaurant screen as Owner; it shares
        /// the caller's command and connection.
        /// </summary>
        public FrmAyarlar(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki _yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
        }

        private void FrmAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                anaForm = (FrmRestaurant)this.Owner;
                DataTable subeler = new DataTable();
                subeler.Columns.Add("ServerIp", typeof(string));
                subeler.Columns.Add("KullaniciAdi", typeof(string));
                subeler.Columns.Add("Sifre", typeof(string));
                subeler.Columns.Add("SirketKodu", typeof(string));
                subeler.Columns.Add("BaslangicKey", typeof(string));
                grAyarlar.DataSource = subeler;
                ParametreleriOku();
                MasalariGetir();
                RestaurantBarkodTanimlariGetList();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        /// <summary>
        /// The table list (RestaurantMasalar) with the columns the edit dialogs read.
        /// </summary>
        private void MasalariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select ID,MasaAdi,GrupKodID,KisiSayisi,MasaKategoriIcGrupID from RestaurantMasalar (NOLOCK) where Silindi = 0 order by MasaAdi";
            DataTable masalar = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(masalar);
            grMasalar.DataSource = masalar;
        }

        /// <summary>
        /// The barcode definitions (GrupKodlari, Tur 'RestaurantBarkodTanimlari'), one row per
        /// BarkodTipi as gridCihaz_CellMouseDoubleClick deletes them.
        /// </summary>
        private void RestaurantBarkodTanimlariGetList()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select distinct GrupIsim BarkodTipi from GrupKodlari (NOLOCK) where Tur = 'RestaurantBarkodTanimlari'";
            DataTable tanimlar = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(tanimlar);
            gridCihaz.DataSource = tanimlar;
        }
    }
}
