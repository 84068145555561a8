/*
 * Loads, saves and deletes service appointments. The constructor keeps the shared command,
 * connection, company info and permission object that every handler here reuses, and sets Tag to
 * -1, meaning no record is loaded. Load hides the navigation buttons, wires save, add and delete
 * to the toolbar, fills the lookup lists and the group-code source, then clears the form and
 * disables save and delete. DegisiklikKontrolu, when raised, turns save back on. Save and delete
 * then reset the buttons. Every handler logs its exception through YKHata.Kaydet instead of
 * rethrowing it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace RentaLor
{
    // Absent from the first commit: the constructor, the state and the toolbar handlers the three
    // partial files use (032 DalneDor.Servis opens the form with these four arguments).
    public partial class FrmServisRandevuKaydi : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One command object serves every query. Each use clears Parameters and sets CommandType,
        /// because the previous caller's parameters and type are still on it.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private string DizaynKodu = "ServisRandevuKaydi";
        /// <summary>The module under which the custom fields are defined and saved.</summary>
        private string OzelAlanModul = "Randevu";
        /// <summary>The service ticket the appointment belongs to; null for none.</summary>
        private object ServisID = null;
        /// <summary>Line IDs removed from the appointment, deleted on the next save.</summary>
        private ArrayList silinenKayitlar = new ArrayList();
        private DataTable dtKalemler = new DataTable();
        private GenelParametre stokParametre = new GenelParametre();
        private MineTra.Fatura.FaturaParametre faturaParametre = new MineTra.Fatura.FaturaParametre();
        /// <summary>
        /// "N2" is the .NET numeric format for two decimal places, so the default is two decimals.
        /// </summary>
        private string ondalik = "N2";
        private string ondalik_sayi = "2";
        private int _dovizParametre = 1;
        private decimal riskLimiti = 0;
        private bool CariRiskAsimindaUyar = false;
        private bool CariRiskAsimindaDurdur = false;

        public FrmServisRandevuKaydi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            // Tag holds the loaded record's ID. Any value below zero means none, and btnSil_Click
            // checks for that.
            Tag = -1;
        }

        private void FrmServisRandevuKaydi_Load(object sender, EventArgs e)
        {
            try
            {
                ykIslem.btnIleri.Visible = false;
                ykIslem.btnGeri.Visible = false;
                ykIslem.btnYenile.Visible = false;
                ykIslem.btnVazgec.Visible = false;
                ykIslem.btnKaydet.Click += btnKaydet_Click;
                ykIslem.btnEkle.Click += btnEkle_Click;
                ykIslem.btnSil.Click += btnSil_Click;

                ParametreleriOku();
                PersonelleriGetir();
                DurumlariGetir();
                MarkaModelGetir();
                GarantiKisimlariniGetir();

                // The group codes offered are those of the kind the add button creates.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                // Converting the enum to a string yields the member name, so @Tur is compared with
                // the text "Gelir", not a number.
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.Gelir));
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    txtGRupKodu1.Properties.DataSource = dt;
                }

                OzelAlanlariGetir();
                // Clearing comes after the lookups are bound, so the form opens empty. Nothing is
                // loaded yet, so save and delete start disabled.
                Temizle();
                ykIslem.btnSil.Enabled = false;
                ykIslem.btnKaydet.Enabled = false;
            }
            catch (Exception Hata)
            {
                // The exception is only logged, so a failed load leaves the form open with
                // whatever lists were filled before the failure.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Throwing routes the refusal into the catch, which logs it. The save and the
                // button reset are skipped.
                if (!yetki.RandevuKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                KayitIslemiGerceklestir();
                // The removed line IDs are cleared only after KayitIslemiGerceklestir returns.
                // After a failed save they stay queued for the next attempt.
                silinenKayitlar.Clear();
                ykIslem.btnKaydet.Enabled = false;
                // Delete is enabled here, but btnSil_Click still refuses while Tag is below zero.
                ykIslem.btnSil.Enabled = true;
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Temizle();
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnKaydet.Enabled = false;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking Tag before the permission means a blank form gives a warning box
                // instead of a logged error.
                if (Convert.ToInt32(Tag) < 0)
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!yetki.RandevuSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                Sorgu.Parameters.Clear();
                // CommandType must be switched here because the load query left the command set to
                // Text.
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RandevuSil";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();

                // After a delete, the form returns to the same cleared, buttons-off state that the
                // add button produces.
                Temizle();
                ykIslem.btnSil.Enabled = false;
                ykIslem.btnKaydet.Enabled = false;
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
    }
}
