using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace RentaLor
{
    /// <summary>
    /// The service ticket, absent from the first commit. Written only as far as its callers tell
    /// (032 DalneDor.Servis, FrmServisRandevuKaydi.btnServiseAktar, ServisFisiListesi,
    /// FrmServisFisNoDegisikligi): it opens with the four shared arguments, clears itself, loads a
    /// customer, loads a ticket of ServisKayitlari by ID with its lines (stock movements of type SR)
    /// and totals them. The fields the callers copy an appointment into are public.
    /// </summary>
    public partial class FrmServisKayit1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>The appointment this ticket was made from; -1 for none.</summary>
        public int RandevuID = -1;

        public FrmServisKayit1(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            Tag = -1;
        }

        private void FrmServisKayit1_Load(object sender, EventArgs e)
        {
            try
            {
                // The product lookups list the group codes of the kind their Tag names.
                foreach (DevExpress.XtraEditors.GridLookUpEdit txt in new[] { txtUrunMarkasi, txtUrunModeli, txtGarantiKapsami, txtGarantiHariciDurumu })
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(Sorgu).Fill(dt);
                    txt.Properties.DataSource = dt;
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>Back to an empty new ticket.</summary>
        public void Temizle()
        {
            Tag = -1;
            RandevuID = -1;
            txtFisNumarasi.Text = "";
            txtCariKodu.Tag = -1;
            txtCariKodu.Text = txtCariIsmi.Text = txtCepTelefonu.Text = txtTelefon1.Text = txtEmail.Text = txtAdres.Text = "";
            txtIl.Text = txtIlce.Text = txtVergiDairesi.Text = txtVergiNumarasi.Text = "";
            txtUrunMarkasi.EditValue = txtUrunModeli.EditValue = txtGarantiKapsami.EditValue = txtGarantiHariciDurumu.EditValue = null;
            txtUrunSeriNumarasi.Text = txtUrunIMEI.Text = txtUrunSatilAlmaTarihi.Text = txtBitisTarihi.Text = "";
            txtGarantiDurumu.Text = txtTekrarliTamir.Text = "";
            txtUrunBilgisi.Text = txtUrunMusteriSikayeti.Text = txtUrunPersonelGorusu.Text = "";
            grKalemler.DataSource = null;
            txtGenelToplam.Text = "0";
        }

        /// <summary>The customer's card into the customer fields; an unknown ID leaves them as they are.</summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        txtCariKodu.Tag = Convert.ToInt32(Oku["CariID"]);
                        txtCariKodu.Text = Convert.ToString(Oku["CariKod"]);
                        txtCariIsmi.Text = Convert.ToString(Oku["CariIsim"]);
                        txtAdres.Text = Convert.ToString(Oku["Adres"]);
                        txtTelefon1.Text = Convert.ToString(Oku["Telefon1"]);
                        txtCepTelefonu.Text = Convert.ToString(Oku["CepTelefonu"]);
                        txtVergiDairesi.Text = Convert.ToString(Oku["VergiDairesi"]);
                        txtVergiNumarasi.Text = Convert.ToString(Oku["VergiNumarasi"]);
                        txtEmail.Text = Convert.ToString(Oku["EMail"]);
                        txtIl.Text = Convert.ToString(Oku["Il"]);
                        txtIlce.Text = Convert.ToString(Oku["Ilce"]);
                    }
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>Loads ticket ID of ServisKayitlari and its lines.</summary>
        public void FisGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select * From ServisKayitlari S(NOLOCK) Where S.Silindi = 0 and S.ID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                Temizle();
                Tag = ID;
                txtFisNumarasi.Text = Convert.ToString(r["FisNumarasi"]);
                txtCariKodu.Tag = r["CariID"] == DBNull.Value ? -1 : Convert.ToInt32(r["CariID"]);
                txtCariIsmi.Text = Convert.ToString(r["CariIsim"]);
                txtCepTelefonu.Text = Convert.ToString(r["CariGsm"]);
                txtTelefon1.Text = Convert.ToString(r["CariTelefon1"]);
                txtEmail.Text = Convert.ToString(r["CariEMail"]);
                txtAdres.Text = Convert.ToString(r["CariAdres"]);
                txtIl.Text = Convert.ToString(r["CariIl"]);
                txtIlce.Text = Convert.ToString(r["CariIlce"]);
                txtVergiDairesi.Text = Convert.ToString(r["CariVergiDairesi"]);
                txtVergiNumarasi.Text = Convert.ToString(r["CariVergiNo"]);
                txtUrunMarkasi.EditValue = r["UrunMarkaID"] == DBNull.Value ? null : r["UrunMarkaID"];
                txtUrunModeli.EditValue = r["UrunModelID"] == DBNull.Value ? null : r["UrunModelID"];
                txtUrunSeriNumarasi.Text = Convert.ToString(r["UrunSeriNo"]);
                txtUrunIMEI.Text = Convert.ToString(r["UrunIMEINo"]);
                if (r["UrunSatinAlmaTarihi"] != DBNull.Value) txtUrunSatilAlmaTarihi.DateTime = Convert.ToDateTime(r["UrunSatinAlmaTarihi"]);
                if (r["UrunBitisTarihi"] != DBNull.Value) txtBitisTarihi.DateTime = Convert.ToDateTime(r["UrunBitisTarihi"]);
                txtGarantiDurumu.Text = Convert.ToString(r["GarantiDurumu"]);
                txtGarantiKapsami.EditValue = r["GarantiKapsamiID"] == DBNull.Value ? null : r["GarantiKapsamiID"];
                txtTekrarliTamir.Text = Convert.ToString(r["TekrarliTamir"]);
                txtGarantiHariciDurumu.EditValue = r["GarantiHariciDurumuID"] == DBNull.Value ? null : r["GarantiHariciDurumuID"];
                txtUrunBilgisi.Text = Convert.ToString(r["UrunBilgisi"]);
                txtUrunMusteriSikayeti.Text = Convert.ToString(r["MusteriSikayeti"]);
                txtUrunPersonelGorusu.Text = Convert.ToString(r["TeknisyenGorusu"]);

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select SH.StokIsim, SH.TemelMiktar Miktar, SH.Birim, SH.Fiyat, SH.Kdv, SH.KdvTutari, SH.KdvliTutar From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Tip = 'SR' and SH.UstID = @UstID";
                Sorgu.Parameters.AddWithValue("@UstID", ID);
                DataTable kalemler = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(kalemler);
                grKalemler.DataSource = kalemler;
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>The grand total of the lines shown: the sum of their VAT-inclusive amounts.</summary>
        public void AltToplamlariHesapla()
        {
            decimal toplam = 0;
            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                object v = gvKalemler.GetRowCellValue(i, "KdvliTutar");
                if (v != null && v != DBNull.Value) toplam += Convert.ToDecimal(v);
            }
            txtGenelToplam.Text = Convert.ToString(toplam);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
