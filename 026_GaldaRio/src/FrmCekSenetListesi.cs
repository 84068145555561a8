/*
 * Lists cheque and note records whose due date falls in a chosen date range, each with the
 * document status of its most recent undeleted transaction, and opens the selected slip in
 * FrmCekSenet on double-click. Load sets the range from one month ago to today and runs Listele,
 * and the Listele button reruns it. The SqlCommand is shared with the caller and passed on to
 * FrmCekSenet, so Listele clears its parameters before reusing it.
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
    /// Cheque and note list (007's MenuIslem.CekSenetListesi). Absent from the first commit;
    /// lists CekSenet with its latest CekSenetIslemler state as 007 reads it, and opens a slip
    /// the way DalneDor.CekSenet.CekSenetAc does.
    /// </summary>
    public partial class FrmCekSenetListesi : Form
    {
        /// <summary>
        /// Shared command object from the caller; its text, type and parameters are overwritten on
        /// every listing.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmCekSenetListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmCekSenetListesi_Load(object sender, EventArgs e)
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
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // EvrakDurumu comes back NULL for a record with no undeleted transactions.
                Sorgu.CommandText = "Select C.ID, C.IslemTuru, C.BordroNo, C.CariIsim, C.VadeTarihi, C.Tutar, C.SeriNo, C.Banka, " +
                    "(Select top(1) I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = C.ID Order by I.IslemTarihi Desc) EvrakDurumu " +
                    "From CekSenet C(NOLOCK) Where C.Silindi = 0 and C.VadeTarihi >= @Baslangic and C.VadeTarihi < @Bitis Order by C.VadeTarihi";
                Sorgu.Parameters.AddWithValue("@Baslangic", txtBaslangic.DateTime.Date);
                // The end date is moved one day ahead and compared with <, so the whole end day is
                // included; an end of 10 March gives VadeTarihi < 11 March 00:00.
                Sorgu.Parameters.AddWithValue("@Bitis", txtBitis.DateTime.Date.AddDays(1));
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Errors are logged rather than shown, and the grid keeps whatever data it had
                // before.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvListe_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as on an empty grid, so nothing
            // opens.
            if (gvListe.FocusedRowHandle < 0) return;
            FrmCekSenet frm;
            // An already open FrmCekSenet is reused instead of a second one being created.
            if (Application.OpenForms["FrmCekSenet"] == null)
                frm = new FrmCekSenet(Sorgu, Baglanti, _Sirket, yetki);
            else
                frm = (FrmCekSenet)Application.OpenForms["FrmCekSenet"];
            BRIRODOR.WindowManager.Context.Show(frm);
            // The form is cleared first, and the slip is fetched only after both IslemTuru and
            // BordroNo are set from the row.
            frm.Temizle();
            frm.txtIslemTuru.Text = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "IslemTuru"));
            frm.txtBordroNo.Text = Convert.ToString(gvListe.GetRowCellValue(gvListe.FocusedRowHandle, "BordroNo"));
            frm.CekSenetBordroGetir();
        }
    }
}
