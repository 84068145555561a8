/*
 * Lists 'Kredi' bank movements for a date range in grListe, reading BankaHareketleri joined to
 * BankaHesaplar through the command and connection the caller passes in. The constructor fixes the
 * mode. Load sets a one-month default range and lists at once, and btnListele lists again with
 * whatever range is entered. In Standart mode rows are filtered on the '#Kredi#' marker in Guid;
 * in the other modes they are filtered on GC = 'C'.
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
using MineTra.Banka;

namespace GaldaRio.Kredi
{
    /// <summary>
    /// Loan list (007's "Kredi Listesi" and "Kredi Raporu"). Absent from the first commit;
    /// written from the tree: FrmKrediIsle posts a loan as a 'Kredi' bank movement marked
    /// "#Kredi#" and its instalments as 'Kredi' movements out of the loan account. Standart lists
    /// the loans, the other modes their instalments.
    /// </summary>
    public partial class FrmKrediListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private KrediListesiIslem islem;

        public FrmKrediListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki, KrediListesiIslem islem)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            this.islem = islem;
            // Any mode other than Standart sets both the form title and the status bar caption to
            // "Kredi Raporu". Standart keeps the existing title.
            if (islem != KrediListesiIslem.Standart) barStaticItem1.Caption = Text = "Kredi Raporu";
        }

        private void FrmKrediListesi_Load(object sender, EventArgs e)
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
                // The command is shared with the caller, so parameters left over from earlier
                // queries are cleared before this query adds its own.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select BH.ID, BH.IslemTarihi, H.HesapKodu, H.HesapAdi, BH.GC, BH.Tutar, BH.Aciklama, BH.RefNo From BankaHareketleri BH(NOLOCK) " +
                    "Inner Join BankaHesaplar H(NOLOCK) On H.ID = BH.HesapID Where BH.Silindi = 0 and BH.IslemTipi = @IslemTipi and BH.IslemTarihi >= @Baslangic and BH.IslemTarihi < @Bitis " +
                    (islem == KrediListesiIslem.Standart ? "and BH.Guid = @Guid " : "and BH.GC = @GC ") + "Order by BH.IslemTarihi";
                // Both @Guid and @GC are always added. The SQL text refers only to the one its
                // mode chose.
                Sorgu.Parameters.AddWithValue("@IslemTipi", "Kredi");
                Sorgu.Parameters.AddWithValue("@Guid", "#Kredi#");
                Sorgu.Parameters.AddWithValue("@GC", "C");
                Sorgu.Parameters.AddWithValue("@Baslangic", txtBaslangic.DateTime.Date);
                // The end bound is exclusive and moved to the next midnight, so the whole end day
                // is included. A range ending on the 10th selects IslemTarihi before the 11th at
                // 00:00, times included.
                Sorgu.Parameters.AddWithValue("@Bitis", txtBitis.DateTime.Date.AddDays(1));
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failing query leaves the grid's previous data in place and passes the command
                // and the exception to YKHata.Kaydet.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
