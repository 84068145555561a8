/*
 * Lists non-deleted bank movements of type 'Taksit', joined to their account, within a chosen date
 * range, in a read-only grid. On load the range defaults to one month ago through today and the
 * list runs at once; the Listele button reruns it with the current dates. The SqlCommand passed in
 * by the caller is reused for every query.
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

namespace GaldaRio.Kredi
{
    /// <summary>
    /// Credit-card instalment list. Absent from the first commit; written from the tree:
    /// FrmKrediKartiIsle posts each instalment as a 'Taksit' bank movement on the card account.
    /// </summary>
    public partial class FrmKrediKartiListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmKrediKartiListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmKrediKartiListesi_Load(object sender, EventArgs e)
        {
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
                // The shared command may still hold parameters from earlier runs, so they are
                // cleared before these are added.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select BH.ID, BH.IslemTarihi, H.HesapKodu, H.HesapAdi, BH.Tutar, BH.Aciklama, BH.RefNo From BankaHareketleri BH(NOLOCK) " +
                    "Inner Join BankaHesaplar H(NOLOCK) On H.ID = BH.HesapID Where BH.Silindi = 0 and BH.IslemTipi = @IslemTipi and BH.IslemTarihi >= @Baslangic and BH.IslemTarihi < @Bitis Order by BH.IslemTarihi";
                Sorgu.Parameters.AddWithValue("@IslemTipi", "Taksit");
                Sorgu.Parameters.AddWithValue("@Baslangic", txtBaslangic.DateTime.Date);
                // The end date is made exclusive by moving it to the next midnight: Bitis of 15
                // March gives IslemTarihi < 16 March 00:00, so every time on 15 March is included.
                Sorgu.Parameters.AddWithValue("@Bitis", txtBitis.DateTime.Date.AddDays(1));
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failure goes only to YKHata.Kaydet; no message is shown and the grid keeps
                // whatever rows it had before.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
