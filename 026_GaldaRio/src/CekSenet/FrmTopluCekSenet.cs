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
    /// Bulk cheque/note entry. Absent from the first commit; written from its callers:
    /// FrmCekSenet shows it as a dialog and saves the rows left in dtCekSenet (columns
    /// EvrakTuru, VadeTarihi, HesapNo, BankaAdi, Sube, KesideYeri, SeriNo, Tutar); 024's FrmSecim
    /// loads an instalment plan (CariTaksitlerKalem) with TaksitListesiGetir and saves it as notes
    /// with TaksitSenetKaydet, one note per instalment ("CokluSenet") or one for the whole plan
    /// ("TekSenet"), linked back through CekSenet.TaksitBaglanti / TaksitID as 024 reads them.
    /// </summary>
    public partial class FrmTopluCekSenet : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>
        /// Rows to save. Left empty when the dialog is closed without Tamam.
        /// </summary>
        public DataTable dtCekSenet = new DataTable();
        /// <summary>
        /// For each row loaded from an instalment plan: the link kind and the linked ID.
        /// </summary>
        private string taksitBaglanti = "";
        private DataTable dtTaksitler = new DataTable();
        private bool tamam = false;

        public FrmTopluCekSenet(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            dtCekSenet.Columns.Add("EvrakTuru", typeof(string));
            dtCekSenet.Columns.Add("VadeTarihi", typeof(DateTime));
            dtCekSenet.Columns.Add("HesapNo", typeof(string));
            dtCekSenet.Columns.Add("BankaAdi", typeof(string));
            dtCekSenet.Columns.Add("Sube", typeof(string));
            dtCekSenet.Columns.Add("KesideYeri", typeof(string));
            dtCekSenet.Columns.Add("SeriNo", typeof(string));
            dtCekSenet.Columns.Add("Tutar", typeof(decimal));
            dtCekSenet.Columns.Add("TaksitID", typeof(int));
            grCekSenet.DataSource = dtCekSenet;
            FormClosing += FrmTopluCekSenet_FormClosing;
        }

        private void FrmTopluCekSenet_Load(object sender, EventArgs e)
        {
        }

        private void btnTamam_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every row is saved under the type chosen on this form.
            foreach (DataRow dr in dtCekSenet.Rows)
                dr["EvrakTuru"] = txtIslemTuru.Text;
            tamam = true;
            Close();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmTopluCekSenet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing without Tamam hands back no rows, so the caller saves nothing.
            if (!tamam && Modal) dtCekSenet.Rows.Clear();
        }

        /// <summary>
        /// Loads the instalments of plan TaksitID into the rows: one row each for "CokluSenet",
        /// one row with their total, due on the last instalment, for "TekSenet".
        /// </summary>
        public void TaksitListesiGetir(int TaksitID, string tip)
        {
            try
            {
                dtCekSenet.Rows.Clear();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select * from CariTaksitlerKalem CT(NOLOCK) where CT.Taksit_Id = @Taksit_Id";
                Sorgu.Parameters.AddWithValue("@Taksit_Id", TaksitID);
                dtTaksitler = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dtTaksitler);

                if (tip == "TekSenet")
                {
                    taksitBaglanti = "TaksitID";
                    if (dtTaksitler.Rows.Count == 0) return;
                    decimal toplam = 0m;
                    DateTime vade = DateTime.MinValue;
                    foreach (DataRow dr in dtTaksitler.Rows)
                    {
                        toplam += Convert.ToDecimal(dr["Tutar"]);
                        if (Convert.ToDateTime(dr["Tarih"]) > vade) vade = Convert.ToDateTime(dr["Tarih"]);
                    }
                    dtCekSenet.Rows.Add(txtIslemTuru.Text, vade, "", "", "", "", "", toplam, TaksitID);
                }
                else
                {
                    taksitBaglanti = "TaksitKalemID";
                    foreach (DataRow dr in dtTaksitler.Rows)
                        dtCekSenet.Rows.Add(txtIslemTuru.Text, Convert.ToDateTime(dr["Tarih"]), "", "", "", "", "", Convert.ToDecimal(dr["Tutar"]), Convert.ToInt32(dr["Id"]));
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the loaded rows as notes of the customer on one new slip, each with its first
        /// "Portföy" status, and links each note to its instalment or plan.
        /// </summary>
        public void TaksitSenetKaydet(int CariID, string CariIsim, string Aciklama, string tip)
        {
            if (dtCekSenet.Rows.Count == 0) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetBordroNoOlustur";
                Sorgu.Parameters.AddWithValue("@Tip", txtIslemTuru.Text);
                string bordroNo = Convert.ToString(Sorgu.ExecuteScalar());

                foreach (DataRow dr in dtCekSenet.Rows)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CekSenetKaydet";
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@IslemTuru", Convert.ToString(dr["EvrakTuru"]));
                    Sorgu.Parameters.AddWithValue("@BordroNo", bordroNo);
                    Sorgu.Parameters.AddWithValue("@KayitTarihi", DateTime.Now);
                    Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
                    Sorgu.Parameters.AddWithValue("@AC", "A");
                    Sorgu.Parameters.AddWithValue("@AsilBorclu", CariIsim);
                    Sorgu.Parameters.AddWithValue("@CiroEden", "");
                    // The plan has already been posted to the customer ledger.
                    Sorgu.Parameters.AddWithValue("@CariyeIslensin", false);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(dr["VadeTarihi"]));
                    Sorgu.Parameters.AddWithValue("@OdemeTarihi", Convert.ToDateTime(dr["VadeTarihi"]));
                    Sorgu.Parameters.AddWithValue("@Tipi", "Portföy");
                    Sorgu.Parameters.AddWithValue("@HesapNo", Convert.ToString(dr["HesapNo"]));
                    Sorgu.Parameters.AddWithValue("@Banka", Convert.ToString(dr["BankaAdi"]));
                    Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(dr["Sube"]));
                    Sorgu.Parameters.AddWithValue("@Il", Convert.ToString(dr["KesideYeri"]));
                    Sorgu.Parameters.AddWithValue("@SeriNo", Convert.ToString(dr["SeriNo"]));
                    Sorgu.Parameters.AddWithValue("@Aciklama1", Aciklama);
                    Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dr["Tutar"]));
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", -1);
                    int cekSenetID = Convert.ToInt32(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CekSenetIslemKaydet";
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@CekSenetID", cekSenetID);
                    Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Portföy");
                    Sorgu.Parameters.AddWithValue("@IslemID", CariID);
                    Sorgu.Parameters.AddWithValue("@IslemTarihi", DateTime.Now);
                    Sorgu.Parameters.AddWithValue("@BordroNo", bordroNo);
                    Sorgu.Parameters.AddWithValue("@Aciklama", Aciklama);
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Update CekSenet Set TaksitBaglanti = @TaksitBaglanti, TaksitID = @TaksitID Where ID = @ID";
                    Sorgu.Parameters.AddWithValue("@TaksitBaglanti", taksitBaglanti);
                    Sorgu.Parameters.AddWithValue("@TaksitID", Convert.ToInt32(dr["TaksitID"]));
                    Sorgu.Parameters.AddWithValue("@ID", cekSenetID);
                    Sorgu.ExecuteNonQuery();
                }
                MessageBox.Show(bordroNo + " nolu bordroya " + dtCekSenet.Rows.Count + " senet kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
