/*
 * Lists and adds the status steps of one cheque or note, keyed by ID. Loading fills the header
 * label and shows the stored steps. Saving sends the chosen status, date, slip number and
 * description to p_CekSenetIslemKaydet, then reloads the list so the new step shows. Both paths
 * reuse the caller's SqlCommand and pass any exception to YKHata.Kaydet.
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

namespace GaldaRio.CekSenet
{
    /// <summary>
    /// The later steps of one cheque or note (FrmCekSenet's "İşlemler"). Absent from the first
    /// commit; written from its caller, which sets ID, Tipi, IslemTuru, VadeTarihi, txtAciklama
    /// and a read-only txtBordroNo, and from the tree: the steps are CekSenetIslemler rows written
    /// by p_CekSenetIslemKaydet, with the states Portföy, Ciro, Kasa, Banka and İade.
    /// </summary>
    public partial class FrmCekSenetIslemler : Form
    {
        /// <summary>
        /// This command is shared with the caller, so each query here clears its parameters and
        /// sets CommandType before running.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        public int ID = -1;
        public string Tipi = "";
        public string IslemTuru = "";
        public DateTime VadeTarihi = DateTime.Now;

        public FrmCekSenetIslemler(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmCekSenetIslemler_Load(object sender, EventArgs e)
        {
            txtIslemTarihi.DateTime = DateTime.Now;
            // Preselects the first status, so a save without a choice sends that item's text.
            txtEvrakDurumu.SelectedIndex = 0;
            // For example, IslemTuru "Müşteri Çeki" and Tipi "Portföy" show as "Müşteri Çeki /
            // Portföy / Vade : " followed by the short date.
            lblBilgi.Text = IslemTuru + " / " + Tipi + " / Vade : " + VadeTarihi.ToShortDateString();
            IslemleriGetir();
        }

        private void IslemleriGetir()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Rows marked Silindi stay hidden, and ordering by IslemTarihi lists the steps
                // oldest first.
                Sorgu.CommandText = "Select * From CekSenetIslemler (NOLOCK) Where Silindi = 0 and CekSenetID = @CekSenetID Order by IslemTarihi";
                Sorgu.Parameters.AddWithValue("@CekSenetID", ID);
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grIslemler.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetIslemKaydet";
                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@CekSenetID", ID);
                // The status is stored as the combo's displayed text.
                Sorgu.Parameters.AddWithValue("@EvrakDurumu", txtEvrakDurumu.Text);
                Sorgu.Parameters.AddWithValue("@IslemID", -1);
                Sorgu.Parameters.AddWithValue("@IslemTarihi", txtIslemTarihi.DateTime);
                Sorgu.Parameters.AddWithValue("@BordroNo", txtBordroNo.Text);
                Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();
                // Reloading after the insert shows the new step. If the save throws, this line is
                // skipped and the grid keeps its old rows.
                IslemleriGetir();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
