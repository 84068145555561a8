/*
 * Lists either the bank accounts or all bank movements in a date range in one grid, chosen by
 * AcilisTipi when the form is built. On load the range defaults to one month back through today,
 * and Listele runs; the list button reruns it with the current dates. The SqlCommand passed in is
 * reused and rewritten on every listing. Double-clicking a row opens FrmBankaHareketi for that
 * row's account. Query errors go to YKHata.Kaydet rather than to the user.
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

namespace GaldaRio
{
    /// <summary>
    /// Bank list (007's "Banka Hareket Raporu"). Absent from the first commit; written from
    /// BankaListesiAcilisTipi: the accounts (p_BankaHesaplariGetir_Full), or the movements of all
    /// accounts in a date range (BankaHareketListesi and Aktarim); a movement row opens its
    /// account in FrmBankaHareketi.
    /// </summary>
    public partial class FrmBankaListesi : Form
    {
        /// <summary>
        /// Shared with the caller and handed on to FrmBankaHareketi, so its text, type and
        /// parameters are whatever the last user set.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        public BankaListesiAcilisTipi AcilisTipi;

        public FrmBankaListesi(BankaListesiAcilisTipi acilisTipi, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            AcilisTipi = acilisTipi;
        }

        private void FrmBankaListesi_Load(object sender, EventArgs e)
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
                // Without this, parameters from an earlier run would stay on the command,
                // including on the stored-procedure branch, which adds none.
                Sorgu.Parameters.Clear();
                if (AcilisTipi == BankaListesiAcilisTipi.BankaListesi)
                {
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
                }
                else
                {
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select BH.ID, BH.HesapID, H.HesapKodu, H.HesapAdi, BH.IslemTarihi, BH.BelgeNo, BH.IslemTipi, BH.GC, BH.Tutar, BH.Aciklama From BankaHareketleri BH(NOLOCK) " +
                        "Inner Join BankaHesaplar H(NOLOCK) On H.ID = BH.HesapID Where BH.Silindi = 0 and BH.IslemTarihi >= @Baslangic and BH.IslemTarihi < @Bitis Order by BH.IslemTarihi";
                Sorgu.Parameters.AddWithValue("@Baslangic", txtBaslangic.DateTime.Date);
                // The upper bound is the day after the end date, used with "<", so the whole end
                // day is included. For 1 Mar to 31 Mar, a movement at 31 Mar 23:59 passes because
                // the bound is 1 Apr 00:00.
                Sorgu.Parameters.AddWithValue("@Bitis", txtBitis.DateTime.Date.AddDays(1));
                }
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvListe_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (gvListe.FocusedRowHandle < 0) return;
            // Account rows hold the account key in ID, but movement rows hold it in HesapID,
            // because their ID is the movement's own key.
            int hesapID = Convert.ToInt32(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, AcilisTipi == BankaListesiAcilisTipi.BankaListesi ? "ID" : "HesapID"));
            FrmBankaHareketi frm = new FrmBankaHareketi(Sorgu, _Sirket, yetki);
            BRIRODOR.WindowManager.Context.Show(frm);
            // Account details load first, then that account's movements.
            frm.HesapBilgileriniGetir(hesapID);
            frm.HareketleriGetir(hesapID);
        }
    }
}
