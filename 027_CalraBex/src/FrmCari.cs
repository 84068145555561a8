/*
 * Saves the cari record being edited on the form, and all of its child rows, to SQL Server in one
 * transaction. The method first runs guard checks: the reserved code, the demo row limit and the
 * save permission. Inside the transaction it validates the inputs and may generate a code. It then
 * calls p_CariKaydet and stores the returned id in txtCariKodu.Tag, which every later child save
 * reads. Every step reuses the shared command m_Sorgu, so each step clears its parameters and
 * resets its type and text first. Nothing persists until the final Commit; any exception rolls
 * everything back.
 */
using DevExpress.XtraEditors;
using MineTra;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hata = MineTra.Hata;

namespace CalraBex
{
    public partial class FrmCari : Form
    {
        /// <summary>
        /// Click handler for saving. It also runs for a button named btnEkle, which clears the form
        /// after a successful save. Two nested try blocks split the failure handling. Guard
        /// exceptions go straight to the outer catch and skip the close checks at the end. Failures
        /// inside the transaction are rolled back and logged, and the close checks still run
        /// afterwards.
        /// </summary>
        private void  btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {

            // The comparison is exact and case-sensitive with no trim, so "genel" or "GENEL " does
            // not trigger this block.
            if (txtCariKodu.Text == "GENEL")
            {
                throw new Exception("\'GENEL\' Caride Düzenleme Yapamazsınız!!");
            }

            // In demo mode the save is blocked once the table holds more than 100 non-deleted
            // rows. A count of 100 still allows a save, so a 101st row can be added. A count of
            // 101 throws.
            if (m_Sirket.LisansKodu == "DEMO")
            {
                // m_Sorgu is one command object shared by every step. Leftover parameters from an
                // earlier call would otherwise be sent with this query.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = " Select count(*) Kontrol From Cariler C(NOLOCK) Where C.Silindi = 0 ";
                using (SqlDataReader z = m_Sorgu.ExecuteReader())
                {
                    if (z.Read())
                    {
                        // Convert.ToInt32 on the count column. COUNT(*) always returns exactly one
                        // row, so Read succeeds whenever the query runs.
                        int Sayac = Convert.ToInt32(z["Kontrol"]);

                        if (Sayac > 100)
                            throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                    }
                }
            }

            // The permission check runs after the demo query, so a demo database over the limit
            // reports the demo message even to users without save rights.
            if (m_Yetki.CariKartKaydet == false)
            {
                throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
            }

            // The current Tag is saved here so the catch block can restore it. Without this, a
            // rolled-back insert would leave the form pointing at an id that no longer exists.
            object eskiCariTag = txtCariKodu.Tag;
            // BeginTransaction requires m_Baglanti to be open already. Every command run on this
            // connection until Commit or Rollback must carry this transaction.
            using (SqlTransaction tran = m_Baglanti.BeginTransaction())
            {
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command's Transaction is set. That is why each ad-hoc
                // SqlCommand below sets it too.
                m_Sorgu.Transaction = tran;
                try
                {
                    // A blank TC number is allowed. A non-blank one must be exactly 11 characters
                    // after trimming: "12345678901" passes, "1234" stops the save. Only the length
                    // is checked, not whether the characters are digits.
                    if (txtTCKimlikNo.Text.Trim().Length != 0)
                    {
                        if (txtTCKimlikNo.Text.Trim().Length != 11)
                        {
                            MessageBox.Show("TC No hatalı girildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            txtTCKimlikNo.Focus();
                            // Returning here leaves the using block without Commit, so disposing
                            // the transaction rolls it back. No data has been written yet at this
                            // point, and the outer close checks are skipped.
                            return ;
                        }
                    }

                    if (txtCariIsmi.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Cari ismi girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        txtCariIsmi.Focus();
                        return ;
                    }

                    // When automatic codes are off, the user must type a code. When they are on, a
                    // code is generated only if the box is blank, so a typed code is always kept.
                    if (!m_Parametre.CariKodunuOtomatikVer)
                    {
                        if (txtCariKodu.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Cari kodu girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            txtCariKodu.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (txtCariKodu.Text.Trim().Length == 0)
                        {
                            // The generated code is written straight into the text box. It stays
                            // there even if a later step returns or rolls back.
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.CommandText = "p_CariKoduOlustur";
                            m_Sorgu.Parameters.AddWithValue("@TIP", "-1");
                            txtCariKodu.Text = Convert.ToString(m_Sorgu.ExecuteScalar());
                        }
                    }

                    // The duplicate check runs only for a record that has never been saved (Tag
                    // -1) and only when a tax number or TC number is filled in. Editing an
                    // existing record never triggers the warning.
                    if ((txtVergiNo.Text.Trim().Length > 0 || txtTCKimlikNo.Text.Trim().Length > 0) && Convert.ToInt32(txtCariKodu.Tag) == -1)
                    {
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_CariKoduKontrolu";
                        m_Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtCariKodu.Tag));
                        m_Sorgu.Parameters.AddWithValue("@VergiNumarasi", txtVergiNo.Text);
                        m_Sorgu.Parameters.AddWithValue("@TCKimlikNo", txtTCKimlikNo.Text);

                        // Any row returned by p_CariKoduKontrolu counts as a match. The question
                        // defaults to No (Button2), and answering No returns, which rolls back
                        // through the using block.
                        using (SqlDataReader sr = m_Sorgu.ExecuteReader())
                        {
                            if (sr.Read())
                            {
                                DialogResult x = System.Windows.Forms.MessageBox.Show("Aynı vergi numarası veya TC Kimlik No ile sistemde kayıt mevcut, yinede kaydetmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                if (x == DialogResult.No)
                                    return;
                            }
                        }
                    }

                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.StoredProcedure;
                    m_Sorgu.CommandText = "p_CariKaydet";

                    // Tag "-1" means insert. Any other Tag must convert to an int id, which
                    // p_CariKaydet updates.
                    if (txtCariKodu.Tag.ToString() == "-1")
                        m_Sorgu.Parameters.AddWithValue("@CariID", -1);
                    else
                        m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));

                    // Durum is true only when the combo text is exactly "Aktif"; any other text,
                    // including blank, sends false.
                    m_Sorgu.Parameters.AddWithValue("@Durum", cbDurum.Text == "Aktif");
                    m_Sorgu.Parameters.AddWithValue("@SubelerID", m_Sirket.SubeID);
                    m_Sorgu.Parameters.AddWithValue("@KayitTarihi", dtKayitTarihi.DateTime.Date);
                    m_Sorgu.Parameters.AddWithValue("@CariKod", txtCariKodu.Text);
                    m_Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsmi.Text);
                    m_Sorgu.Parameters.AddWithValue("@Adres", txtAdres.Text);
                    m_Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                    m_Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                    m_Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                    m_Sorgu.Parameters.AddWithValue("@Bolge", txtBolge.Text);
                    m_Sorgu.Parameters.AddWithValue("@VergiDairesi", txtVergiDairesi.Text);
                    m_Sorgu.Parameters.AddWithValue("@VergiNumarasi", txtVergiNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@TCKimlikNo", txtTCKimlikNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@PostaKodu", txtPostaKodu.Text);
                    m_Sorgu.Parameters.AddWithValue("@Alici", cbAlici.Checked);
                    m_Sorgu.Parameters.AddWithValue("@Satici", cbSatisi.Checked);
                    m_Sorgu.Parameters.AddWithValue("@Avukat", cbAvukat.Checked);
                    m_Sorgu.Parameters.AddWithValue("@Personel", cbPersonel.Checked);
                    m_Sorgu.Parameters.AddWithValue("@Telefon1", txtTelefon1.Text);
                    m_Sorgu.Parameters.AddWithValue("@Telefon2", txtTelefon2.Text);
                    m_Sorgu.Parameters.AddWithValue("@EMail", txtEMail.Text);
                    m_Sorgu.Parameters.AddWithValue("@Faks", txtFaks.Text);
                    m_Sorgu.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
                    m_Sorgu.Parameters.AddWithValue("@WebSite", txtWebAdresi.Text);


                    // Each of the six group codes is resolved to its GrupKodID by matching both
                    // the code and the type stored in the box's Tag. The lookup runs inside the
                    // same transaction. If no row matches, ExecuteScalar returns null and
                    // Convert.ToInt32(null) yields 0, so 0 is sent rather than null. A blank box
                    // sends a null parameter value.
                    if (txtGrupKodu1.Text.Trim().Length > 0)
                    {
                        // A separate command is used because m_Sorgu is already holding the
                        // half-built parameter list for p_CariKaydet.
                        SqlCommand grup1 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup1.Parameters.AddWithValue("@GrupKod", txtGrupKodu1.Text);
                        grup1.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu1.Tag));
                        grup1.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToInt32(grup1.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    }

                    // Same lookup as group code 1, using the second box and its Tag.
                    if (txtGrupKodu2.Text.Trim().Length > 0)
                    {
                        SqlCommand grup2 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup2.Parameters.AddWithValue("@GrupKod", txtGrupKodu2.Text);
                        grup2.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu2.Tag));
                        grup2.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu2ID", Convert.ToInt32(grup2.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                    }

                    // Same lookup as group code 1, using the third box and its Tag.
                    if (txtGrupKodu3.Text.Trim().Length > 0)
                    {
                        SqlCommand grup3 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup3.Parameters.AddWithValue("@GrupKod", txtGrupKodu3.Text);
                        grup3.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu3.Tag));
                        grup3.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu3ID", Convert.ToInt32(grup3.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);
                    }

                    // Same lookup as group code 1, using the fourth box and its Tag.
                    if (txtGrupKodu4.Text.Trim().Length > 0)
                    {
                        SqlCommand grup4 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup4.Parameters.AddWithValue("@GrupKod", txtGrupKodu4.Text);
                        grup4.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu4.Tag));
                        grup4.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu4ID", Convert.ToInt32(grup4.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);
                    }

                    // Same lookup as group code 1, using the fifth box and its Tag.
                    if (txtGrupKodu5.Text.Trim().Length > 0)
                    {
                        SqlCommand grup5 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup5.Parameters.AddWithValue("@GrupKod", txtGrupKodu5.Text);
                        grup5.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu5.Tag));
                        grup5.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu5ID", Convert.ToInt32(grup5.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);
                    }

                    // Same lookup as group code 1, using the sixth box and its Tag.
                    if (txtGrupKodu6.Text.Trim().Length > 0)
                    {
                        SqlCommand grup6 = new SqlCommand("Select GrupKodID From GrupKodlari G(NOLOCK) Where G.GrupKod = @GrupKod and G.Tur = @Tur", m_Baglanti);
                        grup6.Parameters.AddWithValue("@GrupKod", txtGrupKodu6.Text);
                        grup6.Parameters.AddWithValue("@Tur", Convert.ToString(txtGrupKodu6.Tag));
                        grup6.Transaction = tran;
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu6ID", Convert.ToInt32(grup6.ExecuteScalar()));
                    }
                    else
                    {
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);
                    }

                    m_Sorgu.Parameters.AddWithValue("@HesapTuru", cbHesapTuru.Text);
                    m_Sorgu.Parameters.AddWithValue("@Kilitli", cbKilitli.Checked);
                    m_Sorgu.Parameters.AddWithValue("@KilitAciklamasi", txtKilitAciklama.Text);
                    m_Sorgu.Parameters.AddWithValue("@Dovizli", cbDovizli.Checked);
                    m_Sorgu.Parameters.AddWithValue("@DovizID", txtDovizCinsi.Text);

                    // Blank discount and due-day boxes become "0" before Convert.ToDecimal, which
                    // parses with the current culture; under a Turkish culture "12,5" becomes
                    // 12.5.
                    m_Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(txtIskonto1.Text.Trim().Length == 0 ? "0" : txtIskonto1.Text));
                    m_Sorgu.Parameters.AddWithValue("@VadeGunu", Convert.ToDecimal(txtVadeGunu.Text.Trim().Length == 0 ? "0" : txtVadeGunu.Text));
                    // Unlike the two lines above, a blank box is not replaced with "0".
                    // Convert.ToDecimal then throws, and the inner catch rolls the whole save
                    // back.
                    m_Sorgu.Parameters.AddWithValue("@ListeFiyat", Convert.ToDecimal(txtListeFiyat.Text));

                    m_Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
                    m_Sorgu.Parameters.AddWithValue("@Aciklama2", txtAciklama2.Text);
                    m_Sorgu.Parameters.AddWithValue("@Aciklama3", txtAciklama3.Text);
                    m_Sorgu.Parameters.AddWithValue("@Aciklama4", txtAciklama4.Text);
                    m_Sorgu.Parameters.AddWithValue("@Aciklama5", txtAciklama5.Text);
                    m_Sorgu.Parameters.AddWithValue("@Aciklama6", txtAciklama6.Text);

                    m_Sorgu.Parameters.AddWithValue("@KrediAsimindaUyar", cbKrediAsimindaUyar.Checked);
                    m_Sorgu.Parameters.AddWithValue("@KrediAsimindaDurdur", cbKrediAsimindaDurdur.Checked);
                    m_Sorgu.Parameters.AddWithValue("@CekSenetRiski", cbTahsilEdilmemisCekSenetler.Checked);
                    // A blank risk limit is sent as 0, using the same fallback as the discount
                    // box.
                    m_Sorgu.Parameters.AddWithValue("@RiskLimiti", Convert.ToDecimal(txtRiskLimiti.Text.Trim().Length == 0 ? "0" : txtRiskLimiti.Text));
                    m_Sorgu.Parameters.AddWithValue("@CuzdanTipi", cbNufusCuzdanTipi.Text);
                    m_Sorgu.Parameters.AddWithValue("@CuzdanSeri", txtNufusCuzdanSeri.Text);
                    m_Sorgu.Parameters.AddWithValue("@SeriNo", txtNufusSeriNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@NufusTCKimlikNo", txtNufusTCKimlikNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@BabaAdi", txtNufusBabaAdi.Text);
                    m_Sorgu.Parameters.AddWithValue("@AnaAdi", txtNufusAnaAdi.Text);
                    m_Sorgu.Parameters.AddWithValue("@DogumYeri", txtNufusDogumYeri.Text);
                    // An empty editor, or a date before year 1800, sends a null parameter value.
                    // Otherwise the date is formatted as "yyyy-MM-dd" and parsed back, which drops
                    // any time of day; 1985-03-07 14:30 is sent as 1985-03-07 00:00.
                    if (txtNufusDogumTarihi.EditValue == null || txtNufusDogumTarihi.DateTime.Year < 1800)
                        m_Sorgu.Parameters.AddWithValue("@DogumTarihi", null);
                    else
                        m_Sorgu.Parameters.AddWithValue("@DogumTarihi", Convert.ToDateTime(txtNufusDogumTarihi.DateTime.ToString("yyyy-MM-dd")));
                    m_Sorgu.Parameters.AddWithValue("@MedeniHali", txtNufusMedeniHali.Text);
                    m_Sorgu.Parameters.AddWithValue("@Uyrugu", txtNufusUyrugu.Text);
                    // SelectedIndex 0 sends "E". Every other index sends "K", including -1 when
                    // nothing is selected.
                    m_Sorgu.Parameters.AddWithValue("@Cinsiyeti", cbNufusCinsiyet.SelectedIndex == 0 ? "E" : "K");
                    m_Sorgu.Parameters.AddWithValue("@NufusIlce", txtNufusIlce.Text);
                    m_Sorgu.Parameters.AddWithValue("@NufusIl", txtNufusIl.Text);
                    m_Sorgu.Parameters.AddWithValue("@MahalleKoy", txtNufusMahalle.Text);
                    m_Sorgu.Parameters.AddWithValue("@CiltNo", txtNufusCiltNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@AileSiraNo", txtNufusAileSiraNo.Text);
                    m_Sorgu.Parameters.AddWithValue("@NufusDairesi", txtNufusDairesi.Text);
                    m_Sorgu.Parameters.AddWithValue("@VerilisNedeni", txtNufusVerilisNedeni.Text);
                    m_Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", m_Sirket.KullaniciAdi);
                    // The Tag objects of these lookup boxes are passed through unchanged, so
                    // whatever id or null each box holds reaches the procedure as is.
                    m_Sorgu.Parameters.AddWithValue("@AnaCariID", txtAnaCari.Tag);
                    m_Sorgu.Parameters.AddWithValue("@DagitimCariID", txtDagitimCari.Tag);
                    m_Sorgu.Parameters.AddWithValue("@TeslimCariID", txtTeslimCariKodu.Tag);
                    m_Sorgu.Parameters.AddWithValue("@ServisPersoneli", txtServisPersoneli.Checked);
                    m_Sorgu.Parameters.AddWithValue("@RiskAciklama", txtRiskAciklama.Text);
                    m_Sorgu.Parameters.AddWithValue("@FaturaTipi", txtEFaturaTipi.Text);
                    m_Sorgu.Parameters.AddWithValue("@GonderimTipi", txtEFaturaGonderimTipi.Text);
                    m_Sorgu.Parameters.AddWithValue("@MailKutusu", txtMailKutusu.Text);
                    m_Sorgu.Parameters.AddWithValue("@UlkeKodu", txtUlkeKod.Text);
                    m_Sorgu.Parameters.AddWithValue("@VarsayilanFaturaTuru", txtVarsayilanFaturaTuru.Text);
                    m_Sorgu.Parameters.AddWithValue("@FirmaTuru", txtFirmaTuru.Text);

                    m_Sorgu.Parameters.AddWithValue("@EIrsaliyeKullanicisi", txtEIrsaliyeKullanicisi.Checked);
                    m_Sorgu.Parameters.AddWithValue("@EIrsaliyeMailKutusu", txtEIrsaliyeMailKutusu.Text);

                    // The scalar returned by p_CariKaydet becomes the record's id. From here on
                    // every child save and the credentials update use this Tag, so a new record's
                    // children attach to the id just created.
                    txtCariKodu.Tag = Convert.ToInt32(m_Sorgu.ExecuteScalar());

                    m_Sorgu.Parameters.Clear();
                    // The user name and password are written by a plain UPDATE after the
                    // procedure, keyed on the id just returned. This only works because Tag was
                    // set on the line before.
                    m_Sorgu.CommandText = "Update Cariler Set KullaniciAdi = @KullaniciAdi,Parola = @Parola Where CariID = @CariID";
                    m_Sorgu.CommandType = CommandType.Text;
                    m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                    m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", txtKullaniciAdi.Text);
                    m_Sorgu.Parameters.AddWithValue("@Parola", txtParola.Text);
                    m_Sorgu.ExecuteNonQuery();

                    // The header captions are updated before Commit, so they show the new values
                    // even if a later step rolls back.
                    lbCariKodu.Caption = txtCariKodu.Text;
                    lbCariAdi.Caption = txtCariIsmi.Text;

                    // Contact rows: an id that is empty, DBNull (Convert.ToString gives "") or 0
                    // marks a new row and is sent as -1. The length test comes first because
                    // Convert.ToInt32 throws on an empty string or DBNull.
                    foreach (DataRow row in firmaCalisanlari.Rows)
                    {
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandText = "p_CariFirmaCalisanlariKaydet";
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        if (Convert.ToString(row["CariFirmaCalisanlariID"]).Length == 0 || Convert.ToInt32(row["CariFirmaCalisanlariID"]) == 0)
                        {
                            m_Sorgu.Parameters.AddWithValue("@CariFirmaCalisanlariID", -1);
                        }
                        else
                        {
                            m_Sorgu.Parameters.AddWithValue("@CariFirmaCalisanlariID", Convert.ToInt32(row["CariFirmaCalisanlariID"]));
                        }

                        m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                        m_Sorgu.Parameters.AddWithValue("@CalisanAdSoyad", Convert.ToString(row["CalisanAdSoyad"]));
                        m_Sorgu.Parameters.AddWithValue("@CalisanCepTelefonu", Convert.ToString(row["CalisanCepTelefonu"]));
                        m_Sorgu.Parameters.AddWithValue("@CalisanEMail", Convert.ToString(row["CalisanEMail"]));

                        // An empty or DBNull flag is sent as false. Otherwise the cell is
                        // converted with Convert.ToBoolean, which accepts a bool value or the text
                        // "True"/"False".
                        if (Convert.ToString(row["CalisanEmailGonder"]).Length > 0)
                            m_Sorgu.Parameters.AddWithValue("@CalisanEmailGonder", Convert.ToBoolean(row["CalisanEmailGonder"]));
                        else
                            m_Sorgu.Parameters.AddWithValue("@CalisanEmailGonder", false);
                        
                        m_Sorgu.Parameters.AddWithValue("@CalisanGorevi", Convert.ToString(row["CalisanGorevi"]));
                        m_Sorgu.Parameters.AddWithValue("@CalisanDahili", Convert.ToString(row["CalisanDahili"]));

                        if (Convert.ToString(row["CalisanSmsGonder"]).Length > 0)
                            m_Sorgu.Parameters.AddWithValue("@CalisanSmsGonder", Convert.ToBoolean(row["CalisanSmsGonder"]));
                        else
                            m_Sorgu.Parameters.AddWithValue("@CalisanSmsGonder", false);

                        // For new rows, the id returned by the procedure and the owning cari id
                        // are written back into the DataRow. A later save then sends the real id
                        // instead of -1 and updates the row rather than inserting it again.
                        int ID = Convert.ToInt32(m_Sorgu.ExecuteScalar());
                        if (Convert.ToString(row["CariFirmaCalisanlariID"]).Length == 0 || Convert.ToInt32(row["CariFirmaCalisanlariID"]) == 0)
                        {
                            row["CariFirmaCalisanlariID"] = ID;
                            row["CariID"] = Convert.ToInt32(txtCariKodu.Tag);
                        }
                    }

                    // Bank account rows follow the same new-row rule and id write-back as the
                    // contact rows above.
                    foreach (DataRow row in bankaHesaplari.Rows)
                    {
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandText = "p_CariBankaHesaplariKaydet";
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        if (Convert.ToString(row["CariBankaHesaplariID"]).Length == 0 || Convert.ToInt32(row["CariBankaHesaplariID"]) == 0)
                        {
                            m_Sorgu.Parameters.AddWithValue("@CariBankaHesaplariID", -1);
                        }
                        else
                        {
                            m_Sorgu.Parameters.AddWithValue("@CariBankaHesaplariID", Convert.ToInt32(row["CariBankaHesaplariID"]));
                        }

                        m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                        m_Sorgu.Parameters.AddWithValue("@BankaAdi", Convert.ToString(row["BankaAdi"]));
                        m_Sorgu.Parameters.AddWithValue("@SubeAdi", Convert.ToString(row["SubeAdi"]));
                        m_Sorgu.Parameters.AddWithValue("@IbanNo", Convert.ToString(row["IbanNo"]));
                        m_Sorgu.Parameters.AddWithValue("@HesapNumarasi", Convert.ToString(row["HesapNumarasi"]));
                        m_Sorgu.Parameters.AddWithValue("@SwiftKodu", Convert.ToString(row["SwiftKodu"]));

                        // An empty currency cell sends a null parameter value instead of an empty
                        // string.
                        if (Convert.ToString(row["Doviz"]).Length > 0)
                            m_Sorgu.Parameters.AddWithValue("@DovizKod", Convert.ToString(row["Doviz"]));
                        else
                            m_Sorgu.Parameters.AddWithValue("@DovizKod", null);

                        // The returned id is written back only for rows that went in as new.
                        int ID = Convert.ToInt32(m_Sorgu.ExecuteScalar());

                        if (Convert.ToString(row["CariBankaHesaplariID"]).Length == 0 || Convert.ToInt32(row["CariBankaHesaplariID"]) == 0)
                        {
                            row["CariBankaHesaplariID"] = ID;
                            row["CariID"] = Convert.ToInt32(txtCariKodu.Tag);
                        }
                        
                    }

                    

                    // Note rows use the same pattern: an empty or 0 Id means insert. The stored
                    // KayitTarihi and user are sent from the row, not taken from the current time
                    // or login. KayitTarihi must convert to a date or the save rolls back.
                    foreach (DataRow item in m_CariNotlar.Rows)
                    {
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandText = "p_CariNotlarKaydet";
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        if (Convert.ToString(item["Id"]).Length == 0 || Convert.ToInt32(item["Id"]) == 0)
                        {
                            m_Sorgu.Parameters.AddWithValue("@Id", -1);
                        }
                        else
                        {
                            m_Sorgu.Parameters.AddWithValue("@Id", Convert.ToInt32(item["Id"]));
                        }

                        m_Sorgu.Parameters.AddWithValue("@Not", Convert.ToString(item["Not"]));
                        m_Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(item["KayitTarihi"]));

                        m_Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Convert.ToString(item["KayitYapanKullanici"]));

                        m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));

                        // The returned id replaces the note row's Id only when the row was new.
                        int OzelAlanID = Convert.ToInt32(m_Sorgu.ExecuteScalar());
                        if (Convert.ToString(item["Id"]).Length == 0 || Convert.ToInt32(item["Id"]) == 0)
                        {
                            item["Id"] = OzelAlanID;
                            item["CariID"] = Convert.ToInt32(txtCariKodu.Tag);
                        }
                    }

                    // For a new product row, the code counts rows for this cari whose plate
                    // matches after trimming and upper-casing. " 34abc12 " is compared as
                    // "34ABC12". A non-zero count skips the row entirely, so it is neither saved
                    // nor given an id. Existing rows skip the count, veriSayaci stays 0, and they
                    // are always saved.
                    foreach (DataRow item in m_CariUrunler.Rows)
                    {
                        int veriSayaci = 0;
                        if (Convert.ToString(item["Id"]).Length == 0 || Convert.ToInt32(item["Id"]) == 0)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandType = CommandType.Text;
                            m_Sorgu.CommandText = "select COUNT(*) from CariUrunler CU(NOLOCK) where RTRIM(LTRIM(UPPER(CU.PlakaNo))) = @Plaka and CU.CariID = @CariID";
                            m_Sorgu.Parameters.AddWithValue("@Plaka", Convert.ToString(item["PlakaNo"]).Trim().ToUpper());
                            m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));

                            veriSayaci = Convert.ToInt32(m_Sorgu.ExecuteScalar());
                        }
                       
                        if (veriSayaci == 0)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_CariUrunlerKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            if (Convert.ToString(item["Id"]).Length == 0 || Convert.ToInt32(item["Id"]) == 0)
                            {
                                m_Sorgu.Parameters.AddWithValue("@Id", -1);
                            }
                            else
                            {
                                m_Sorgu.Parameters.AddWithValue("@Id", Convert.ToInt32(item["Id"]));
                            }

                            m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                            // MarkaId, ModelId and both purchase dates must be convertible. A
                            // DBNull in any of them throws, and the whole save rolls back.
                            m_Sorgu.Parameters.AddWithValue("@MarkaId", Convert.ToInt32(item["MarkaId"]));
                            m_Sorgu.Parameters.AddWithValue("@ModelId", Convert.ToInt32(item["ModelId"]));
                            
                            m_Sorgu.Parameters.AddWithValue("@ImeiNo", Convert.ToString(item["ImeiNo"]));
                            m_Sorgu.Parameters.AddWithValue("@PlakaNo", Convert.ToString(item["PlakaNo"]));
                            m_Sorgu.Parameters.AddWithValue("@SeriNo", Convert.ToString(item["SeriNo"]));
                            m_Sorgu.Parameters.AddWithValue("@Yili", Convert.ToString(item["Yili"]));
                            m_Sorgu.Parameters.AddWithValue("@KM", Convert.ToString(item["KM"]));   
                            m_Sorgu.Parameters.AddWithValue("@SatinAlmaBaslangic", Convert.ToDateTime(item["SatinAlmaBaslangic"]));
                            m_Sorgu.Parameters.AddWithValue("@SatinAlmaBitis", Convert.ToDateTime(item["SatinAlmaBitis"]));

                            // The returned id is written into new rows, so a second save updates
                            // them instead of running the plate check again.
                            int ID = Convert.ToInt32(m_Sorgu.ExecuteScalar());
                            if (Convert.ToString(item["Id"]).Length == 0 || Convert.ToInt32(item["Id"]) == 0)
                            {
                                item["Id"] = ID;
                                item["CariID"] = Convert.ToInt32(txtCariKodu.Tag);
                            }
                        }
                    }
                    // Called with the saved id after all product rows are processed, still inside
                    // the open transaction.
                    CariUrunleri(Convert.ToInt32(txtCariKodu.Tag));

                    // Custom-field editors sit directly in panelControl. Each control's Tag must
                    // hold its numeric field id, and a non-numeric Tag throws and rolls back.
                    // Text-based editors send their displayed Text, check boxes send Checked as a
                    // bool, and controls of any other type, such as labels, are skipped. The cari
                    // code is sent as @FaturaNo alongside the id.
                    foreach (Control item in panelControl.Controls)
                    {
                        if (item is DevExpress.XtraEditors.ComboBoxEdit)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_DinamikKayitKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtCariKodu.Tag));
                            m_Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                            m_Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                            m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                            m_Sorgu.Parameters.AddWithValue("@FaturaNo", txtCariKodu.Text);
                            m_Sorgu.ExecuteNonQuery();
                        }
                        else if (item is DevExpress.XtraEditors.TextEdit)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_DinamikKayitKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtCariKodu.Tag));
                            m_Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                            m_Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                            m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                            m_Sorgu.Parameters.AddWithValue("@FaturaNo", txtCariKodu.Text);
                            m_Sorgu.ExecuteNonQuery();
                        }
                        else if (item is DevExpress.XtraEditors.DateEdit)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_DinamikKayitKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtCariKodu.Tag));
                            m_Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                            m_Sorgu.Parameters.AddWithValue("@Deger", item.Text);
                            m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                            m_Sorgu.Parameters.AddWithValue("@FaturaNo", txtCariKodu.Text);
                            m_Sorgu.ExecuteNonQuery();
                        }
                        else if (item is DevExpress.XtraEditors.CheckEdit)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_DinamikKayitKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.Parameters.AddWithValue("@ModulID", Convert.ToInt32(txtCariKodu.Tag));
                            m_Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(item.Tag));
                            m_Sorgu.Parameters.AddWithValue("@Deger", Convert.ToBoolean(((DevExpress.XtraEditors.CheckEdit)item).Checked));
                            m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                            m_Sorgu.Parameters.AddWithValue("@FaturaNo", txtCariKodu.Text);
                            m_Sorgu.ExecuteNonQuery();
                        }
                    }






                    // Guarantor rows with Id -1 are the only ones inserted, and already-saved
                    // guarantors are skipped. The guarantor is identified by the row's own CariID
                    // column, while @CariID is the record being saved.
                    foreach (DataRow item in m_CariKefil.Rows)
                    {
                        //Bu kefil daha önce eklenmiş mi?
                        if (Convert.ToInt32(item["Id"]) == -1)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_CariKefilKaydet";
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                            m_Sorgu.Parameters.AddWithValue("@Kefil_Id", Convert.ToInt32(item["CariID"]));

                            // The id returned by p_CariKefilKaydet replaces -1 in the row, so the
                            // same guarantor is not inserted again on the next save.
                            int ID = Convert.ToInt32(m_Sorgu.ExecuteScalar());

                            if (Convert.ToInt32(item["Id"]) == -1)
                            {
                                item["Id"] = ID;
                            }
                        }
                    }
                    // Called with the saved id once every pending guarantor row has been sent,
                    // before Commit.
                    CariKefilGetir(Convert.ToInt32(txtCariKodu.Tag));





                    // Disabled only after every write has succeeded.
                    btnKaydet.Enabled = false;

                    // The same handler serves the btnEkle button. After a successful save it calls
                    // Temizle, makes the code box editable again and returns to the first tab
                    // page.
                    if (sender is SimpleButton)
                    {
                        if (((SimpleButton)sender).Name == "btnEkle")
                        {
                            Temizle();
                            txtCariKodu.Properties.ReadOnly = false;
                            xtraTabControl1.SelectedTabPageIndex = 0;
                        }
                    }

                    // Commit is the last step, so the header, credentials, child rows, custom
                    // fields and guarantors are either all stored or none are.
                    tran.Commit();

                    }
                catch (Exception hata)
                {
                    // Rollback undoes every write in this pass. The Tag is restored to its value
                    // before the save, so an insert that was rolled back does not leave a dead id
                    // behind. The exception is logged through Hata.YKHata.Kaydet and not rethrown,
                    // so execution continues to the close checks below.
                    tran.Rollback();
                    txtCariKodu.Tag = eskiCariTag;
                    Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }

                // These checks run after both a commit and a rollback, because the inner catch
                // swallows the exception. An early validation return or a guard exception skips
                // them.
                if (CallerID)
                {
                    Close();
                }

                // KaydetKapat closes the form in the same way as CallerID.
                if (KaydetKapat)
                {
                    Close();
                }
            }
            catch (Exception hata)
            {
                // This catch receives the reserved-code, demo-limit and permission exceptions
                // thrown before the transaction. It also receives any error from the close calls,
                // and passes each one to the same logger used by the inner catch.
                Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
    }
}
