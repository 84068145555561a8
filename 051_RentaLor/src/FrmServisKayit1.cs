/*
 * A service ticket form that works through the SqlCommand and SqlConnection its opener passes in.
 * Every method clears the command's parameters and sets its type and text before use, because the
 * command keeps whatever its last use left. The form's Tag holds the ticket's ID, -1 while
 * unsaved, and txtCariKodu.Tag holds the customer's, -1 while there is none. Saving inserts or
 * updates according to the first and refuses without the second. The line grid is bound to a
 * DataTable with the same columns whether empty or loaded, and saving rewrites all of a ticket's
 * SR lines in one transaction through Islemde. Failures go to YKHata.Kaydet.
 */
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
    /// and totals them; its toolbar saves the ticket with its lines and deletes it. The fields the
    /// callers copy an appointment into are public.
    /// </summary>
    public partial class FrmServisKayit1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared with the caller; each method here resets its parameters, type, text and, in
        /// Islemde, its transaction before use.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        /// <summary>
        /// Supplies the user's name for FisiKaydeden, KullaniciAdi for the audit columns and
        /// KullaniciID for the customer lookup.
        /// </summary>
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Checked before saving (ServisKaydet) and deleting (ServisSil).
        /// </summary>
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
            // Temizle needs the designer's controls, so it runs after InitializeComponent; the
            // form starts as an empty new ticket before any caller loads one.
            Temizle();
        }

        private void FrmServisKayit1_Load(object sender, EventArgs e)
        {
            // The navigation, refresh and cancel buttons have no role on this form and are hidden;
            // save, add and delete are wired to this form's handlers.
            ykIslem.btnIleri.Visible = false;
            ykIslem.btnGeri.Visible = false;
            ykIslem.btnYenile.Visible = false;
            ykIslem.btnVazgec.Visible = false;
            ykIslem.btnKaydet.Click += btnKaydet_Click;
            ykIslem.btnEkle.Click += btnEkle_Click;
            ykIslem.btnSil.Click += btnSil_Click;
            try
            {
                // The product lookups list the group codes of the kind their Tag names.
                foreach (DevExpress.XtraEditors.GridLookUpEdit txt in new[] { txtUrunMarkasi, txtUrunModeli, txtGarantiKapsami, txtGarantiHariciDurumu })
                {
                    // The shared command is reset on every pass. Because the catch lies outside
                    // the loop, a failure on one lookup leaves that lookup and every later one
                    // without data.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(Sorgu).Fill(dt);
                    // EditValue of these editors holds the ID stored in the ticket's ...ID
                    // columns: FisGetir sets it from the row, and btnKaydet writes it back.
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
            // Tag -1 makes btnKaydet insert and btnSil refuse. RandevuID is reset as well, so a
            // value set before a Temizle call is lost.
            Tag = -1;
            RandevuID = -1;
            txtFisNumarasi.Text = "";
            // -1 means no customer, which btnKaydet rejects until the lookup or
            // CariBilgileriniGetir sets a real ID.
            txtCariKodu.Tag = -1;
            txtCariKodu.Text = txtCariIsmi.Text = txtCepTelefonu.Text = txtTelefon1.Text = txtEmail.Text = txtAdres.Text = "";
            txtIl.Text = txtIlce.Text = txtVergiDairesi.Text = txtVergiNumarasi.Text = "";
            // A null EditValue leaves a lookup empty, and btnKaydet saves it as DBNull.
            txtUrunMarkasi.EditValue = txtUrunModeli.EditValue = txtGarantiKapsami.EditValue = txtGarantiHariciDurumu.EditValue = null;
            txtUrunSeriNumarasi.Text = txtUrunIMEI.Text = txtUrunSatilAlmaTarihi.Text = txtBitisTarihi.Text = "";
            txtGarantiDurumu.Text = txtTekrarliTamir.Text = "";
            txtUrunBilgisi.Text = txtUrunMusteriSikayeti.Text = txtUrunPersonelGorusu.Text = "";
            // An empty line list with the columns FisGetir reads, so new lines can be typed in.
            DataTable kalemler = new DataTable();
            foreach (string kolon in new[] { "StokIsim", "Miktar", "Birim", "Fiyat", "Kdv", "KdvTutari", "KdvliTutar" })
                kalemler.Columns.Add(kolon, kolon == "StokIsim" || kolon == "Birim" ? typeof(string) : typeof(decimal));
            grKalemler.DataSource = kalemler;
            // The total restarts at 0 with the empty grid; only AltToplamlariHesapla recomputes
            // it.
            txtGenelToplam.Text = "0";
        }

        /// <summary>The customer's card into the customer fields; an unknown ID leaves them as they are.</summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                // The shared command keeps whichever type was used last, so every method sets it
                // before running.
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                // The using block closes the reader on every path, including a throw, so the
                // shared connection is free for the next command.
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        // The ID is taken from the card rather than the argument, and btnKaydet
                        // saves it as CariID.
                        txtCariKodu.Tag = Convert.ToInt32(Oku["CariID"]);
                        // Convert.ToString turns a NULL column into an empty string, so a card
                        // with missing details clears those fields instead of failing.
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

        /// <summary>The customer lookup, as the appointment form opens it; the customer chosen there is loaded on close.</summary>
        private void txtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The lookup runs on the same shared command and company data.
            JalmeDex.FrmRehCariRehber fRehber = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            // The handler reads the choice as the dialog closes; ShowDialog blocks until then.
            fRehber.FormClosing += new FormClosingEventHandler(btnCariBul_FormClosing);
            fRehber.KullaniciID = _Sirket.KullaniciID;
            fRehber.ShowDialog();
        }

        private void btnCariBul_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fReh = (JalmeDex.FrmRehCariRehber)sender;
            // An ID of 0 or less means nothing was chosen, and the form keeps its current
            // customer.
            if (fReh.ID > 0)
            {
                CariBilgileriniGetir(fReh.ID);
                txtCariKodu.Focus();
            }
        }

        /// <summary>Loads ticket ID of ServisKayitlari and its lines.</summary>
        public void FisGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Silindi = 0 keeps tickets marked deleted out of the result.
                Sorgu.CommandText = "Select * From ServisKayitlari S(NOLOCK) Where S.Silindi = 0 and S.ID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                // With no row, the method returns before Temizle, so an unknown or deleted ID
                // leaves the ticket on screen untouched.
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                // Temizle runs only once a row is found. It resets RandevuID to -1 and empties the
                // date editors, which stay empty when the row's date is NULL.
                Temizle();
                // From here on, Tag holds the ticket's ID, so a save updates this row and a delete
                // marks it.
                Tag = ID;
                txtFisNumarasi.Text = Convert.ToString(r["FisNumarasi"]);
                // A NULL customer maps to -1, the same no-customer mark Temizle sets, so this
                // ticket cannot be saved again until a customer is chosen.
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
                // DBNull becomes null so the lookup shows nothing; btnKaydet turns null back into
                // DBNull.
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
                // TemelMiktar is read back as Miktar, so the loaded table has the column names
                // that Temizle's empty table uses and btnKaydet reads. btnKaydet stores Miktar
                // into both Miktar and TemelMiktar.
                Sorgu.CommandText = "Select SH.StokIsim, SH.TemelMiktar Miktar, SH.Birim, SH.Fiyat, SH.Kdv, SH.KdvTutari, SH.KdvliTutar From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Tip = 'SR' and SH.UstID = @UstID";
                Sorgu.Parameters.AddWithValue("@UstID", ID);
                DataTable kalemler = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(kalemler);
                // The fetched table replaces the empty one Temizle bound; its column types come
                // from the database.
                grKalemler.DataSource = kalemler;
            }
            catch (Exception Hata)
            {
                // If the lines query fails, the header fields are already filled and Tag already
                // points at this ticket, while the grid keeps Temizle's empty table.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Saves the ticket shown into ServisKayitlari (a new one when Tag is -1) and replaces its
        /// lines with the grid's, as stock movements of type SR under the ticket's ID, in one
        /// transaction.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check throws, so a refusal ends in the same catch as a database failure and
                // is passed to YKHata.Kaydet. Nothing has been written at that point.
                if (!yetki.ServisKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (Convert.ToInt32(txtCariKodu.Tag) < 0)
                    throw new Exception("Cari seçmelisiniz. \n Lütfen cari rehberinden bir cari seçiniz.");
                if (txtFisNumarasi.Text.Trim().Length == 0)
                {
                    txtFisNumarasi.Focus();
                    throw new Exception("Fiş numarası yazmalısınız.");
                }
                // CloseEditor commits a cell still being typed into the bound table, so the last
                // edit is among the lines saved.
                gvKalemler.CloseEditor();

                int ID = Convert.ToInt32(Tag);
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The insert ends with SCOPE_IDENTITY and the update with Select @ID, so
                // ExecuteScalar returns the ticket's ID either way. For example, a new row
                // numbered 57 gives 57, and loaded ticket 12 gives 12.
                if (ID == -1)
                    Sorgu.CommandText = "Insert Into ServisKayitlari (FisNumarasi, FisiKaydeden, KayitTarihi, CariID, CariIsim, CariGsm, CariTelefon1, CariEMail, CariAdres, CariIl, CariIlce, CariVergiDairesi, CariVergiNo, " +
                                        "UrunMarkaID, UrunModelID, UrunSeriNo, UrunIMEINo, UrunSatinAlmaTarihi, UrunBitisTarihi, GarantiDurumu, GarantiKapsamiID, TekrarliTamir, GarantiHariciDurumuID, UrunBilgisi, MusteriSikayeti, TeknisyenGorusu, KayitYapanKullanici, Silindi) " +
                                        "Values (@FisNumarasi, @FisiKaydeden, getdate(), @CariID, @CariIsim, @CariGsm, @CariTelefon1, @CariEMail, @CariAdres, @CariIl, @CariIlce, @CariVergiDairesi, @CariVergiNo, " +
                                        "@UrunMarkaID, @UrunModelID, @UrunSeriNo, @UrunIMEINo, @UrunSatinAlmaTarihi, @UrunBitisTarihi, @GarantiDurumu, @GarantiKapsamiID, @TekrarliTamir, @GarantiHariciDurumuID, @UrunBilgisi, @MusteriSikayeti, @TeknisyenGorusu, @Kullanici, 0); Select SCOPE_IDENTITY()";
                else
                    Sorgu.CommandText = "Update ServisKayitlari Set FisNumarasi = @FisNumarasi, CariID = @CariID, CariIsim = @CariIsim, CariGsm = @CariGsm, CariTelefon1 = @CariTelefon1, CariEMail = @CariEMail, CariAdres = @CariAdres, CariIl = @CariIl, CariIlce = @CariIlce, " +
                                        "CariVergiDairesi = @CariVergiDairesi, CariVergiNo = @CariVergiNo, UrunMarkaID = @UrunMarkaID, UrunModelID = @UrunModelID, UrunSeriNo = @UrunSeriNo, UrunIMEINo = @UrunIMEINo, UrunSatinAlmaTarihi = @UrunSatinAlmaTarihi, " +
                                        "UrunBitisTarihi = @UrunBitisTarihi, GarantiDurumu = @GarantiDurumu, GarantiKapsamiID = @GarantiKapsamiID, TekrarliTamir = @TekrarliTamir, GarantiHariciDurumuID = @GarantiHariciDurumuID, UrunBilgisi = @UrunBilgisi, " +
                                        "MusteriSikayeti = @MusteriSikayeti, TeknisyenGorusu = @TeknisyenGorusu, DuzenlemeTarihi = getdate(), DuzenlemeYapanKullanici = @Kullanici Where ID = @ID; Select @ID";
                // Parameters are added for both statements. The insert ignores @ID, and the update
                // ignores @FisiKaydeden and sets no KayitTarihi, so a ticket's creator and
                // creation date keep their first values.
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.Parameters.AddWithValue("@FisNumarasi", txtFisNumarasi.Text);
                Sorgu.Parameters.AddWithValue("@FisiKaydeden", _Sirket.Ad + " " + _Sirket.Soyad);
                Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsmi.Text);
                Sorgu.Parameters.AddWithValue("@CariGsm", txtCepTelefonu.Text);
                Sorgu.Parameters.AddWithValue("@CariTelefon1", txtTelefon1.Text);
                Sorgu.Parameters.AddWithValue("@CariEMail", txtEmail.Text);
                Sorgu.Parameters.AddWithValue("@CariAdres", txtAdres.Text);
                Sorgu.Parameters.AddWithValue("@CariIl", txtIl.Text);
                Sorgu.Parameters.AddWithValue("@CariIlce", txtIlce.Text);
                Sorgu.Parameters.AddWithValue("@CariVergiDairesi", txtVergiDairesi.Text);
                Sorgu.Parameters.AddWithValue("@CariVergiNo", txtVergiNumarasi.Text);
                // An empty lookup has a null EditValue and is sent as DBNull, so the column
                // becomes NULL.
                Sorgu.Parameters.AddWithValue("@UrunMarkaID", txtUrunMarkasi.EditValue ?? DBNull.Value);
                Sorgu.Parameters.AddWithValue("@UrunModelID", txtUrunModeli.EditValue ?? DBNull.Value);
                Sorgu.Parameters.AddWithValue("@UrunSeriNo", txtUrunSeriNumarasi.Text);
                Sorgu.Parameters.AddWithValue("@UrunIMEINo", txtUrunIMEI.Text);
                // An empty date editor is saved as no date.
                Sorgu.Parameters.AddWithValue("@UrunSatinAlmaTarihi", txtUrunSatilAlmaTarihi.DateTime == DateTime.MinValue ? (object)DBNull.Value : txtUrunSatilAlmaTarihi.DateTime);
                Sorgu.Parameters.AddWithValue("@UrunBitisTarihi", txtBitisTarihi.DateTime == DateTime.MinValue ? (object)DBNull.Value : txtBitisTarihi.DateTime);
                Sorgu.Parameters.AddWithValue("@GarantiDurumu", txtGarantiDurumu.Text);
                Sorgu.Parameters.AddWithValue("@GarantiKapsamiID", txtGarantiKapsami.EditValue ?? DBNull.Value);
                Sorgu.Parameters.AddWithValue("@TekrarliTamir", txtTekrarliTamir.Text);
                Sorgu.Parameters.AddWithValue("@GarantiHariciDurumuID", txtGarantiHariciDurumu.EditValue ?? DBNull.Value);
                Sorgu.Parameters.AddWithValue("@UrunBilgisi", txtUrunBilgisi.Text);
                Sorgu.Parameters.AddWithValue("@MusteriSikayeti", txtUrunMusteriSikayeti.Text);
                Sorgu.Parameters.AddWithValue("@TeknisyenGorusu", txtUrunPersonelGorusu.Text);
                // @Kullanici fills KayitYapanKullanici on insert and DuzenlemeYapanKullanici on
                // update.
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);

                // The header and all lines are written in one transaction. If any step fails,
                // everything rolls back, including a new ticket's insert.
                Islemde(() =>
                {
                    // The lambda captures ID, so the new ticket's ID assigned here is the one the
                    // lines use and the one Tag receives after the commit. Convert.ToInt32 turns
                    // SCOPE_IDENTITY's numeric result into an int.
                    ID = Convert.ToInt32(Sorgu.ExecuteScalar());

                    // The lines are written again as the grid holds them.
                    Sorgu.Parameters.Clear();
                    // Only lines not yet marked deleted are removed; lines marked by btnSil stay.
                    // CommandType is still Text from the header step.
                    Sorgu.CommandText = "Delete From StokHareketleri Where Silindi = 0 and Tip = 'SR' and UstID = @UstID";
                    Sorgu.Parameters.AddWithValue("@UstID", ID);
                    Sorgu.ExecuteNonQuery();
                    // Every row the grid holds is inserted again. For example, a ticket with three
                    // lines, one of them removed in the grid, ends with two SR rows.
                    foreach (DataRow r in ((DataTable)grKalemler.DataSource).Rows)
                    {
                        // Reading a value from a deleted DataRow throws, so such rows are skipped.
                        if (r.RowState == DataRowState.Deleted) continue;
                        Sorgu.Parameters.Clear();
                        // Tip 'SR' and UstID tie each line to its ticket; FisGetir and btnSil
                        // filter on the same two keys.
                        Sorgu.CommandText = "Insert Into StokHareketleri (Tip, UstID, StokIsim, Miktar, TemelMiktar, Birim, Fiyat, Kdv, KdvTutari, KdvliTutar, KayitTarihi, KayitYapanKullanici, Silindi) " +
                                            "Values ('SR', @UstID, @StokIsim, @Miktar, @Miktar, @Birim, @Fiyat, @Kdv, @KdvTutari, @KdvliTutar, getdate(), @Kullanici, 0)";
                        Sorgu.Parameters.AddWithValue("@UstID", ID);
                        foreach (string kolon in new[] { "StokIsim", "Miktar", "Birim", "Fiyat", "Kdv", "KdvTutari", "KdvliTutar" })
                            Sorgu.Parameters.AddWithValue("@" + kolon, r[kolon]);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                    }
                });
                // Tag is set only after a commit. After a rollback the throw skips this line, so
                // an unsaved ticket stays at -1 and its next save inserts again.
                Tag = ID;
                new FrmTamam("Servis kaydı kaydedildi.").ShowDialog();
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        /// <summary>Deletes the ticket shown and its lines by setting Silindi, with the time and user.</summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A ticket that was never saved has nothing to delete. This case warns rather than
                // throws, and it is checked before permission.
                if (Convert.ToInt32(Tag) < 0)
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!yetki.ServisSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Both updates run as one batch in one transaction, so the ticket and its lines
                // are marked together. Lines already marked keep their first deletion time and
                // user.
                Sorgu.CommandText = "Update ServisKayitlari Set Silindi = 1, SilinenTarih = GETDATE(), SilenKullanici = @SilenKullanici Where ID = @ID; " +
                                    "Update StokHareketleri Set Silindi = 1, SilinenTarih = GETDATE(), SilenKullanici = @SilenKullanici Where Silindi = 0 and Tip = 'SR' and UstID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                Islemde(() => Sorgu.ExecuteNonQuery());
                new FrmTamam("Servis kaydı silindi.").ShowDialog();
                // After a delete, the form becomes an empty new ticket, so Tag no longer points at
                // the deleted row.
                Temizle();
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>Runs the shared command's work in one transaction: committed when it ends, rolled back when it throws.</summary>
        private void Islemde(Action islem)
        {
            // BeginTransaction needs Baglanti to be open, and Sorgu must run on Baglanti for the
            // transaction to apply to it.
            using (SqlTransaction k = Baglanti.BeginTransaction())
            {
                // SqlClient will not run a command on a connection with a pending local
                // transaction unless the command carries that transaction.
                Sorgu.Transaction = k;
                try
                {
                    islem();
                    k.Commit();
                }
                catch
                {
                    k.Rollback();
                    // throw; rethrows the original exception after the rollback, so the caller's
                    // catch still sees and logs it.
                    throw;
                }
                finally
                {
                    // Clearing the transaction means later queries on the shared command, outside
                    // Islemde, are not tied to the disposed one.
                    Sorgu.Transaction = null;
                }
            }
        }

        /// <summary>
        /// A typed quantity, price or VAT rate gives the line its VAT and VAT-inclusive amount
        /// (1 x 1500 at 18 gives 270 and 1770); every change of a line then totals the lines again.
        /// </summary>
        private void gvKalemler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Miktar" || e.Column.FieldName == "Fiyat" || e.Column.FieldName == "Kdv")
            {
                // Only these three inputs trigger the line math. The two amounts set below are
                // other fields, so if setting them raises this event again, it only totals the
                // lines.
                object miktar = gvKalemler.GetRowCellValue(e.RowHandle, "Miktar"), fiyat = gvKalemler.GetRowCellValue(e.RowHandle, "Fiyat"), kdv = gvKalemler.GetRowCellValue(e.RowHandle, "Kdv");
                // An empty cell counts as 0. For example, 2 x 100 at a rate of 18 gives tutar 200,
                // kdvTutari 36 and KdvliTutar 236. With no rate, VAT is 0 and KdvliTutar equals
                // the net amount.
                decimal tutar = Convert.ToDecimal(miktar == DBNull.Value ? 0 : miktar) * Convert.ToDecimal(fiyat == DBNull.Value ? 0 : fiyat), kdvTutari = tutar * Convert.ToDecimal(kdv == DBNull.Value ? 0 : kdv) / 100;
                gvKalemler.SetRowCellValue(e.RowHandle, "KdvTutari", kdvTutari);
                gvKalemler.SetRowCellValue(e.RowHandle, "KdvliTutar", tutar + kdvTutari);
            }
            // The total runs after the amounts above are set, so it includes the new KdvliTutar;
            // any other column's change also re-totals.
            AltToplamlariHesapla();
        }

        /// <summary>The grand total of the lines shown: the sum of their VAT-inclusive amounts.</summary>
        public void AltToplamlariHesapla()
        {
            decimal toplam = 0;
            // -1 stands for the line still being typed in the new-item row, which counts as well.
            for (int i = -1; i < gvKalemler.RowCount; i++)
            {
                // GetRowCellValue may return null, which adds nothing, just like DBNull. For
                // example, lines of 236 and 118 with an empty new-item row total 354.
                object v = gvKalemler.GetRowCellValue(i < 0 ? DevExpress.XtraGrid.GridControl.NewItemRowHandle : i, "KdvliTutar");
                if (v != null && v != DBNull.Value) toplam += Convert.ToDecimal(v);
            }
            // Convert.ToString uses the current culture, so the decimal separator follows the
            // system's settings.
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
