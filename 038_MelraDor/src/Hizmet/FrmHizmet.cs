/*
 * Keeps one service card at a time in the Stoklar table. It looks the card up by code or StokID,
 * fills the editors, and inserts, updates or deletes it through the SqlCommand and SqlConnection
 * passed in by the caller. Every database step first clears Sorgu's parameters and resets its
 * CommandType and CommandText, because every method here reuses that one command object. The code
 * editor's Tag carries the card state between methods: Temizle sets it to -1, while loading or
 * saving sets it to the StokID, and saving and deleting branch on it. Each handler passes its
 * errors to YKHata.Kaydet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace MelraDor.Hizmet
{
    /// <summary>
    /// Service card: a Stoklar row with Hizmet = 1 (vw_Hizmetler, vw_HizmetRehber), holding code,
    /// name, unit, VAT rates and the service price. txtHizmetKodu.Tag holds the loaded StokID, -1
    /// for a new card; DalneDor reads it after txtHizmetKodu_Leave to tell whether the code matched.
    /// </summary>
    public partial class FrmHizmet : Form
    {
        /// <summary>
        /// This shared command is reused by every query here, and its Transaction is set only while
        /// saving.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// The save transaction is begun on this connection, so it must be open and be the same
        /// connection Sorgu uses.
        /// </summary>
        private SqlConnection Baglanti;
        /// <summary>
        /// Supplies the licence code checked against DEMO and the user name written as creator,
        /// editor or deleter.
        /// </summary>
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        /// <summary>
        /// Temizle runs last so the form opens as an empty new card with Tag -1 before any lookup.
        /// </summary>
        public FrmHizmet(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            Temizle();
        }

        /// <summary>
        /// Both Ekle and Vazgec only clear the form, and the navigation and refresh buttons get no
        /// handler and are hidden.
        /// </summary>
        private void FrmHizmet_Load(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Click += btnKaydet_Click;
            ykIslem.btnEkle.Click += btnVazgec_Click;
            ykIslem.btnSil.Click += btnSil_Click;
            ykIslem.btnVazgec.Click += btnVazgec_Click;
            ykIslem.btnIleri.Visible = false;
            ykIslem.btnGeri.Visible = false;
            ykIslem.btnYenile.Visible = false;
        }

        /// <summary>Loads the service card with the given StokID; an unknown ID leaves the screen as it was.</summary>
        public void HizmetBilgileriniGetir(int ID)
        {
            try
            {
                // Sorgu still holds the previous query's parameters, so they are cleared before
                // this query is built.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Silindi = 0 and Hizmet = 1 limit the lookup to live service rows, so any other
                // ID reads nothing and leaves the screen untouched.
                Sorgu.CommandText = "Select S.StokID, S.Durumu, S.StokKod, S.StokIsim, S.OlcuBirimi, S.KdvAlis, S.KdvSatis, S.HizmetFiyat From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.Hizmet = 1 and S.StokID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Temizle runs only once a row is found; it re-enables Kaydet, which the
                        // end of this block turns off again.
                        Temizle();
                        txtHizmetKodu.Tag = Convert.ToInt32(dr["StokID"]);
                        txtHizmetKodu.Text = Convert.ToString(dr["StokKod"]);
                        // The code stays locked while a card is loaded, and Temizle unlocks it.
                        txtHizmetKodu.Properties.ReadOnly = true;
                        txtHizmetAdi.Text = Convert.ToString(dr["StokIsim"]);
                        txtOlcuBirimi.Text = Convert.ToString(dr["OlcuBirimi"]);
                        // A null Durumu counts as active, and saving maps any text except Pasif
                        // back to true.
                        cbDurum.Text = Convert.ToBoolean(dr["Durumu"] == DBNull.Value ? true : dr["Durumu"]) ? "Aktif" : "Pasif";
                        // A null value shows as "0"; the decimal is formatted with the current
                        // culture, and saving parses it back the same way.
                        txtKdvAlis.Text = Convert.ToString(Convert.ToDecimal(dr["KdvAlis"] == DBNull.Value ? 0 : dr["KdvAlis"]));
                        txtKdvSatis.Text = Convert.ToString(Convert.ToDecimal(dr["KdvSatis"] == DBNull.Value ? 0 : dr["KdvSatis"]));
                        txtFiyat.Text = Convert.ToString(Convert.ToDecimal(dr["HizmetFiyat"] == DBNull.Value ? 0 : dr["HizmetFiyat"]));
                        // A loaded card can be deleted, and Kaydet stays off until
                        // DegisiklikKontrolu turns it on.
                        ykIslem.btnSil.Enabled = true;
                        ykIslem.btnKaydet.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Looks the typed code up among the service cards; a match loads the card, otherwise the
        /// code stays as a new one (Tag -1).
        /// </summary>
        public void txtHizmetKodu_Leave(object sender, EventArgs e)
        {
            // An empty code runs no query, and the card stays as it is.
            if (txtHizmetKodu.Text.Trim().Length == 0) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Only live service rows match, so a stock card with this code isn't loaded here,
                // although the save check still rejects the code.
                Sorgu.CommandText = "select S.StokID from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 1 and StokKod = @StokKodu";
                Sorgu.Parameters.AddWithValue("@StokKodu", txtHizmetKodu.Text);
                // If no row is read, ID stays -1, so the ID > 0 test skips loading and the card
                // remains new.
                int ID = -1;
                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    if (r.Read()) ID = Convert.ToInt32(r["StokID"]);
                }
                // The using block has already closed the reader, which is needed because
                // HizmetBilgileriniGetir opens a new reader on the same command and connection.
                if (ID > 0) HizmetBilgileriniGetir(ID);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The stock card's DEMO limit counts services too (they are Stoklar rows).
                if (_Sirket.LisansKodu == "DEMO")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = " Select count(*) Kontrol From Stoklar S(NOLOCK) " +
                                       " Where S.Silindi = 0 ";
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                        if (dr.Read())
                        {
                            // Under DEMO, the save stops once more than 100 live rows exist: a
                            // count of 101 throws, while a count of 100 still saves.
                            int Kontrol = Convert.ToInt32(dr["Kontrol"]);
                            if (Kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                }

                // Exceptions thrown here reach the outer catch and are logged, so nothing is
                // written.
                if (!yetki.StokHizmetKartiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                if (txtHizmetKodu.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Hizmet kodu girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtHizmetKodu.Focus();
                    return;
                }
                if (txtHizmetAdi.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Hizmet ismi girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtHizmetAdi.Focus();
                    return;
                }

                // BeginTransaction needs Baglanti to be open already.
                using (SqlTransaction myTrans = Baglanti.BeginTransaction())
                {
                    // A command on a connection with a pending local transaction must have its
                    // Transaction set, so it is assigned before any query runs.
                    Sorgu.Transaction = myTrans;
                    try
                    {
                        int ID = Convert.ToInt32(txtHizmetKodu.Tag);
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Excluding the card's own StokID lets an update keep its code. For a new
                        // card @ID is -1, so every live row with this code counts, whether it is a
                        // service or other stock.
                        Sorgu.CommandText = "Select count(*) From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.StokKod = @StokKod and S.StokID <> @ID";
                        Sorgu.Parameters.AddWithValue("@StokKod", txtHizmetKodu.Text);
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
                        {
                            MessageBox.Show("Bu kod ile kayıtlı bir kart mevcut.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning leaves the using block without Commit, and disposing the
                            // uncommitted transaction rolls it back.
                            return;
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // The insert returns SCOPE_IDENTITY() and the update returns @ID, so
                        // ExecuteScalar yields the card's StokID in both cases.
                        if (ID == -1)
                            Sorgu.CommandText = "Insert Into Stoklar (Durumu, KayitTarihi, StokKod, StokIsim, OlcuBirimi, KdvAlis, KdvSatis, HizmetFiyat, Hizmet, KayitYapanKullanici, Silindi) " +
                                                "Values (@Durumu, getdate(), @StokKod, @StokIsim, @OlcuBirimi, @KdvAlis, @KdvSatis, @HizmetFiyat, 1, @Kullanici, 0); Select SCOPE_IDENTITY()";
                        else
                            Sorgu.CommandText = "Update Stoklar Set Durumu = @Durumu, StokKod = @StokKod, StokIsim = @StokIsim, OlcuBirimi = @OlcuBirimi, KdvAlis = @KdvAlis, KdvSatis = @KdvSatis, " +
                                                "HizmetFiyat = @HizmetFiyat, DuzenlemeYapanKullanici = @Kullanici, DuzenlemeTarihi = getdate() Where StokID = @ID and Hizmet = 1; Select @ID";
                        // @ID is added for both statements, even though the insert text never
                        // refers to it.
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.Parameters.AddWithValue("@Durumu", cbDurum.Text != "Pasif");
                        Sorgu.Parameters.AddWithValue("@StokKod", txtHizmetKodu.Text);
                        Sorgu.Parameters.AddWithValue("@StokIsim", txtHizmetAdi.Text);
                        Sorgu.Parameters.AddWithValue("@OlcuBirimi", txtOlcuBirimi.Text);
                        // The rate and price texts are parsed with the current culture, and a
                        // non-numeric entry throws, which rolls the transaction back.
                        Sorgu.Parameters.AddWithValue("@KdvAlis", Convert.ToDecimal(txtKdvAlis.Text));
                        Sorgu.Parameters.AddWithValue("@KdvSatis", Convert.ToDecimal(txtKdvSatis.Text));
                        Sorgu.Parameters.AddWithValue("@HizmetFiyat", Convert.ToDecimal(txtFiyat.Text));
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        int yeniID = Convert.ToInt32(Sorgu.ExecuteScalar());

                        // The form shows the saved state only after the commit succeeds.
                        myTrans.Commit();
                        // Storing the StokID turns a new card into a loaded one, so the next save
                        // updates this row.
                        txtHizmetKodu.Tag = yeniID;
                        txtHizmetKodu.Properties.ReadOnly = true;
                        ykIslem.btnSil.Enabled = true;
                        ykIslem.btnKaydet.Enabled = false;
                    }
                    catch
                    {
                        // The transaction is rolled back and the error rethrown, so the outer
                        // catch logs it.
                        myTrans.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Cleared so later queries on the shared Sorgu don't refer to this
                        // finished transaction.
                        Sorgu.Transaction = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A Tag of -1 means the card was never saved or loaded, so no row exists to
                // delete.
                if (Convert.ToInt32(txtHizmetKodu.Tag) == -1)
                {
                    MessageBox.Show("Hizmet kartını kaydetmeden silme işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!yetki.StokHizmetKartiSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                if (MessageBox.Show("Hizmet kartını silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Sorgu.Parameters.Clear();
                    // All methods share Sorgu, so this one switches it to StoredProcedure and the
                    // others set Text again.
                    Sorgu.CommandText = "p_StokSil";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtHizmetKodu.Tag));
                    Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();
                    // After the delete, the form returns to an empty new card.
                    Temizle();
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// The -1 Tag makes btnKaydet insert and btnSil refuse, and the numeric editors get "0" so
        /// that saving has a number to parse.
        /// </summary>
        private void Temizle()
        {
            txtHizmetKodu.Tag = -1;
            txtHizmetKodu.Text = string.Empty;
            txtHizmetKodu.Properties.ReadOnly = false;
            txtHizmetAdi.Text = string.Empty;
            txtOlcuBirimi.Text = string.Empty;
            cbDurum.Text = "Aktif";
            txtKdvAlis.Text = "0";
            txtKdvSatis.Text = "0";
            txtFiyat.Text = "0";
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Handles editor changes by turning Kaydet back on after a load or save has switched it
        /// off.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }
    }
}
