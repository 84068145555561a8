/*
 * Lists cash movements between two dates, pairing each movement with its cash register's name and
 * showing the rows in a grid. The constructor keeps a command and connection passed in from
 * outside. Load sets a default range and lists once, and the list button reruns the same query
 * with whatever dates are entered. Failures are passed to YKHata.Kaydet rather than shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace GaldaRio.Hesap
{
    /// <summary>
    /// Cash movement list (007's MenuIslem.MusteriHareketleri). Absent from the first commit;
    /// written from the tree's KasaHareketleri and Kasalar tables.
    /// </summary>
    public partial class FrmKasaHareketListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmKasaHareketListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmKasaHareketListesi_Load(object sender, EventArgs e)
        {
            // The default range runs from one month ago up to today.
            txtBaslangic.DateTime = DateTime.Today.AddMonths(-1);
            txtBitis.DateTime = DateTime.Today;
            Listele();
        }

        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            Listele();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void Listele()
        {
            try
            {
                // Sorgu is handed in and may carry earlier parameters, so they are cleared before
                // the same names are added again.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The left join keeps movements that have no matching Kasalar row, with a null
                // KasaIsim, and rows with Silindi set are left out.
                Sorgu.CommandText = "Select KH.KasaHareketleriID, KH.IslemTarihi, K.KasaIsim, KH.HareketTipi, KH.IslemTipi, KH.BelgeNo, KH.Tutar, KH.Aciklama From KasaHareketleri KH(NOLOCK) " +
                    "Left Join Kasalar K(NOLOCK) On K.KasaID = KH.KasaID Where KH.Silindi = 0 and KH.IslemTarihi >= @Baslangic and KH.IslemTarihi < @Bitis Order by KH.IslemTarihi";
                Sorgu.Parameters.AddWithValue("@Baslangic", txtBaslangic.DateTime.Date);
                // The end bound is exclusive, so an end date of 15 March becomes less than 16
                // March 00:00, and movements at any time on the 15th are included.
                Sorgu.Parameters.AddWithValue("@Bitis", txtBitis.DateTime.Date.AddDays(1));
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // After a failure the grid keeps the rows it showed before.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
