using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace CalraBex
{
    // Absent from the first commit: the card's constructor, its state and tables, the Load that
    // reads the card parameters and the custom fields, and CariKefilGetir that the guarantor tab
    // and the save call.
    public partial class FrmCari : Form
    {
        SqlCommand m_Sorgu;
        SqlConnection m_Baglanti;
        MineTra.Genel.SirketBilgileri m_Sirket;
        MineTra.Yetki m_Yetki;
        MineTra.Cari.CariParametreleri m_Parametre = new MineTra.Cari.CariParametreleri();
        /// <summary>Set by callers (035) that want the card to close after it is saved.</summary>
        public bool CallerID = false;
        public bool KaydetKapat = false;
        /// <summary>Guards txtCariKodu_Leave against running again while it loads.</summary>
        bool calis = true;
        /// <summary>The module under which the card's custom fields are defined and saved.</summary>
        private string OzelAlanModul = "Cari";

        DataTable firmaCalisanlari = new DataTable();
        DataTable bankaHesaplari = new DataTable();
        DataTable m_CariNotlar = new DataTable();
        DataTable m_CariUrunler = new DataTable();
        DataTable m_CariKefil = new DataTable();
        DataTable m_CariOdemeNotlari = new DataTable();
        DataTable belgeler = new DataTable();

        public FrmCari(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            m_Sorgu = sorgu;
            m_Baglanti = baglanti;
            m_Sirket = _sirket;
            m_Yetki = yetki;

            // The columns are those the loaders fill and the save reads.
            foreach (string c in new[] { "CariFirmaCalisanlariID", "CariID", "CalisanAdSoyad", "CalisanCepTelefonu", "CalisanEMail" })
                firmaCalisanlari.Columns.Add(c);
            firmaCalisanlari.Columns.Add("CalisanEmailGonder", typeof(bool));
            firmaCalisanlari.Columns.Add("CalisanGorevi");
            firmaCalisanlari.Columns.Add("CalisanDahili");
            firmaCalisanlari.Columns.Add("CalisanSmsGonder", typeof(bool));
            firmaCalisanlari.Columns.Add("Sil");
            foreach (string c in new[] { "CariBankaHesaplariID", "CariID", "BankaAdi", "SubeAdi", "IbanNo", "HesapNumarasi", "SwiftKodu", "DovizID", "Doviz", "Sil" })
                bankaHesaplari.Columns.Add(c);
            foreach (string c in new[] { "Id", "Not", "KayitTarihi", "KayitYapanKullanici", "CariID", "Sil" })
                m_CariNotlar.Columns.Add(c);
            foreach (string c in new[] { "Id", "MarkaId", "ModelId", "ImeiNo", "PlakaNo", "SeriNo", "Yili", "KM", "SatinAlmaBaslangic", "SatinAlmaBitis", "CariID", "Sil" })
                m_CariUrunler.Columns.Add(c);
            foreach (string c in new[] { "Id", "CariID", "CariKod", "CariIsim" })
                m_CariKefil.Columns.Add(c);
            foreach (string c in new[] { "BelgeID", "BelgeIsmi", "Aciklama", "BelgeTuru" })
                belgeler.Columns.Add(c);
            belgeler.Columns.Add("Belge", typeof(byte[]));
            foreach (string c in new[] { "ID", "Kaydet", "Sil" })
                belgeler.Columns.Add(c);

            grFirmaCalisanlari.DataSource = firmaCalisanlari;
            grBankaBilgileri.DataSource = bankaHesaplari;
            grNotlar.DataSource = m_CariNotlar;
            grUrunBilgileri.DataSource = m_CariUrunler;
            grKefilBilgileri.DataSource = m_CariKefil;
            grBelgeler.DataSource = belgeler;

            // A new card starts empty, with the unsaved marker in txtCariKodu.Tag.
            Temizle();
        }

        private void FrmCari_Load(object sender, EventArgs e)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_StokParametreleri";
                m_Sorgu.Parameters.AddWithValue("@Modul", "Cari");
                using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "CariKodunuOtomatikVer")
                            m_Parametre.CariKodunuOtomatikVer = Convert.ToString(dr["Deger"]) == "E";
                    }
                }
                OzelAlanlariGetir();
                // The custom fields were added after Temizle ran in the constructor.
                OzelAlanBilgileriniTemizle();
                btnKaydet.Enabled = false;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>The account's guarantors; rows read back carry their own Id, new ones -1.</summary>
        void CariKefilGetir(int ID)
        {
            m_CariKefil.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariKefilGetir";
            m_Sorgu.Parameters.AddWithValue("@CariID", ID);
            SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
            da.Fill(m_CariKefil);
            grKefilBilgileri.DataSource = m_CariKefil;
        }
    }
}
