/*
 * Lists every bank account returned by the stored procedure p_BankaHesaplariGetir_Full in grListe,
 * on load and again on each Listele click. Double-clicking a row opens FrmBankaHareketi for that
 * account's ID. All database work runs on the Sorgu command passed in by the caller.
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
    /// Bank account list (007's MenuIslem.BankaHesapListesi). Absent from the first commit; lists
    /// p_BankaHesaplariGetir_Full as 024 and 027 read it and opens an account's movements the
    /// way FrmBanka does.
    /// </summary>
    public partial class FrmHesapListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmHesapListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmHesapListesi_Load(object sender, EventArgs e)
        {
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
                // Sorgu is shared, so parameters left by an earlier query are cleared; the
                // procedure is called with none.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHesaplariGetir_Full";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                // Each call binds a new table, so a refresh replaces the list rather than adding
                // to it.
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the error goes to YKHata.Kaydet and the grid keeps its previous rows.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvListe_DoubleClick(object sender, EventArgs e)
        {
            if (gvListe.FocusedRowHandle < 0) return;
            // colID is not shown, but ID is still in the bound row and is read here.
            int hesapID = Convert.ToInt32(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "ID"));
            // The new form gets the same shared Sorgu, so its queries overwrite this form's
            // command state.
            FrmBankaHareketi frm = new FrmBankaHareketi(Sorgu, _Sirket, yetki);
            // The form is shown first; then its account header and its movements are loaded, both
            // for the same hesapID.
            BRIRODOR.WindowManager.Context.Show(frm);
            frm.HesapBilgileriniGetir(hesapID);
            frm.HareketleriGetir(hesapID);
        }
    }
}
