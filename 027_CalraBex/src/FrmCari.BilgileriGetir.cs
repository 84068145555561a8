/*
 * Loads one account record from SQL Server into the editor controls of a WinForms form, and then
 * its related lists into in-memory DataTables bound to DevExpress grids. CariGenelBilgileriGetir
 * is the entry point. It reads the main row, then calls the child loaders one after another. Every
 * method shares the single SqlCommand m_Sorgu and resets its parameters, command type and text
 * before use. So the calls must run in sequence, and each reader must be disposed before the next
 * query starts. The toolbar handlers at the end either reload the current record or clear the
 * form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Hata = MineTra.Hata;

namespace CalraBex
{
    #region :: Cari
    public partial class FrmCari : Form
    {
        #region :: Cari Genel Bilgileri
        /// <summary>
        /// Fills the whole form for account ID. The main row comes from p_CariGenelBilgileriGetir;
        /// if it is missing, only the key button is enabled. The child loaders run afterwards in
        /// either case. When the record is found, the key field becomes read-only and the save
        /// button ends up disabled.
        /// </summary>
        public void CariGenelBilgileriGetir(int ID)
        {
            // Any exception stops everything after the failing line, so a failure in the main row
            // also skips all the child loads and leaves btnKaydet as it was.
            try
            {

                // Temizle runs first. Fields that are set only conditionally below (group codes,
                // currency code, birth date) therefore keep whatever Temizle leaves in them when
                // their column is NULL.
                Temizle();

                // m_Sorgu is shared, so its parameters are cleared first. Without this, an @ID
                // from an earlier query would still be present and AddWithValue would add a second
                // one.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                m_Sorgu.Parameters.AddWithValue("@ID", ID);

                // The using block disposes the reader even on error, which frees the shared
                // command's connection for the queries that follow.
                using (SqlDataReader oku = m_Sorgu.ExecuteReader())
                {
                    // Only the first row is read. With no row, the else branch just enables the
                    // key button, and the child loads still run with the same ID.
                    if (oku.Read())
                    {

                        txtFirmaTuru.Text = Convert.ToString(oku["FirmaTuru"]);

                        // Convert.ToInt32 throws on a NULL ID column. The catch below logs that,
                        // and the rest of the load is skipped.
                        txtCariKodu.Tag = Convert.ToInt32(oku["CariID"]);
                        txtAnaCari.Tag = Convert.ToInt32(oku["AnaCariID"]);
                        txtDagitimCari.Tag = Convert.ToInt32(oku["DagitimCariID"]);

                        txtAnaCari.Text = Convert.ToString(oku["AnaCariKod"]);
                        txtDagitimCari.Text = Convert.ToString(oku["DagitimCariKod"]);

                        // A true Durum shows "Aktif" and a false one "Pasif". A NULL Durum throws
                        // in Convert.ToBoolean.
                        cbDurum.Text = Convert.ToBoolean(oku["Durum"]) == true ? "Aktif" : "Pasif";
                        dtKayitTarihi.DateTime = Convert.ToDateTime(oku["KayitTarihi"]);

                        txtCariKodu.Text = Convert.ToString(oku["CariKod"]);
                        txtCariIsmi.Text = Convert.ToString(oku["CariIsim"]);

                        // The status-bar caption is cut to 50 characters, and line breaks are
                        // turned into spaces. For example, a 60-character code shows its first 50
                        // characters, while a code of exactly 50 characters is taken whole by
                        // Substring(0, 50).
                        if (Convert.ToString(oku["CariKod"]).Length >= 50)
                            lbCariKodu.Caption = "Cari Kodu : " + Convert.ToString(oku["CariKod"]).Substring(0, 50).Replace("\n", " ");
                        else
                            lbCariKodu.Caption = "Cari Kodu : " + Convert.ToString(oku["CariKod"]).Replace("\n", " ");

                        // Same 50-character cut and newline replacement for the name caption.
                        // Prefix "Cari Adı : " plus at most 50 characters of the name.
                        if (Convert.ToString(oku["CariIsim"]).Length >= 50)
                            lbCariAdi.Caption = "Cari Adı : " + Convert.ToString(oku["CariIsim"]).Substring(0, 50).Replace("\n", " ");
                        else
                            lbCariAdi.Caption = "Cari Adı : " + Convert.ToString(oku["CariIsim"]).Replace("\n", " ");

                        txtAdres.Text = Convert.ToString(oku["Adres"]);
                        txtIlce.Text = Convert.ToString(oku["Ilce"]);
                        txtIl.Text = Convert.ToString(oku["Il"]);
                        txtUlke.Text = Convert.ToString(oku["Ulke"]);
                        txtBolge.Text = Convert.ToString(oku["Bolge"]);

                        txtVergiDairesi.Text = Convert.ToString(oku["VergiDairesi"]);
                        txtVergiNo.Text = Convert.ToString(oku["VergiNumarasi"]);
                        txtTCKimlikNo.Text = Convert.ToString(oku["TCKimlikNo"]);

                        txtPostaKodu.Text = Convert.ToString(oku["PostaKodu"]);

                        // These flags have no empty-string guard, unlike Dovizli further down, so
                        // a NULL here throws in Convert.ToBoolean.
                        cbAlici.Checked = Convert.ToBoolean(oku["Alici"]);
                        cbSatisi.Checked = Convert.ToBoolean(oku["Satici"]);
                        cbAvukat.Checked = Convert.ToBoolean(oku["Avukat"]);
                        cbPersonel.Checked = Convert.ToBoolean(oku["Personel"]);

                        txtTelefon1.Text = Convert.ToString(oku["Telefon1"]);
                        txtTelefon2.Text = Convert.ToString(oku["Telefon2"]);
                        txtEMail.Text = Convert.ToString(oku["EMail"]);
                        txtFaks.Text = Convert.ToString(oku["Faks"]);
                        txtCepTelefonu.Text = Convert.ToString(oku["CepTelefonu"]);
                        txtWebAdresi.Text = Convert.ToString(oku["WebSite"]);

                        //E-Fatura

                        txtEFaturaTipi.Text = Convert.ToString(oku["FaturaTipi"]);
                        txtEFaturaGonderimTipi.Text = Convert.ToString(oku["GonderimTipi"]);
                        txtMailKutusu.Text = Convert.ToString(oku["MailKutusu"]);
                        txtUlkeKod.Text = Convert.ToString(oku["UlkeKodu"]);
                        txtVarsayilanFaturaTuru.Text = Convert.ToString(oku["VarsayilanFaturaTuru"]);
                        txtEIrsaliyeMailKutusu.Text = Convert.ToString(oku["EIrsaliyeMailKutusu"]);

                        txtEIrsaliyeKullanicisi.Checked = Convert.ToBoolean(oku["EIrsaliyeKullanicisi"]);

                        // Convert.ToString turns DBNull into "", so each group code text is set
                        // only when its matching ID column is not NULL. Otherwise the box keeps
                        // what Temizle left.
                        if (Convert.ToString(oku["GrupKodu1ID"]).Length > 0)
                        {
                            txtGrupKodu1.Text = Convert.ToString(oku["GrupKodu1"]);
                        }
                        if (Convert.ToString(oku["GrupKodu2ID"]).Length > 0)
                        {
                            txtGrupKodu2.Text = Convert.ToString(oku["GrupKodu2"]);
                        }
                        if (Convert.ToString(oku["GrupKodu3ID"]).Length > 0)
                        {
                            txtGrupKodu3.Text = Convert.ToString(oku["GrupKodu3"]);
                        }
                        if (Convert.ToString(oku["GrupKodu4ID"]).Length > 0)
                        {
                            txtGrupKodu4.Text = Convert.ToString(oku["GrupKodu4"]);
                        }
                        if (Convert.ToString(oku["GrupKodu5ID"]).Length > 0)
                        {
                            txtGrupKodu5.Text = Convert.ToString(oku["GrupKodu5"]);
                        }
                        if (Convert.ToString(oku["GrupKodu6ID"]).Length > 0)
                        {
                            txtGrupKodu6.Text = Convert.ToString(oku["GrupKodu6"]);
                        }

                        // Once a stored record is shown, its account code can no longer be edited.
                        txtCariKodu.Properties.ReadOnly = true;

                        // The value is trimmed before matching, so a padded "Y " still selects
                        // index 0. "O" selects 1, and anything else, including NULL, clears the
                        // selection with -1.
                        switch (Convert.ToString(oku["HesapTuru"]).Trim())
                        {
                            case "Y":
                                cbHesapTuru.SelectedIndex = 0;
                                break;
                            case "O":
                                cbHesapTuru.SelectedIndex = 1;
                                break;
                            default:
                                cbHesapTuru.SelectedIndex = -1;
                                break;
                        }


                        // A NULL Dovizli becomes "" here and unchecks the box. Any other value
                        // goes through Convert.ToBoolean and throws if it is not a boolean.
                        if (Convert.ToString(oku["Dovizli"]).Length == 0)
                            cbDovizli.Checked = false;
                        else
                            cbDovizli.Checked = Convert.ToBoolean(oku["Dovizli"]);

                        // The currency code text is filled only when DovizID is not NULL.
                        if (Convert.ToString(oku["DovizID"]).Length > 0)
                        {
                            txtDovizCinsi.Text = Convert.ToString(oku["DovizKod"]);
                        }

                        cbKilitli.Checked = Convert.ToBoolean(oku["Kilitli"]);
                        txtKilitAciklama.Text = Convert.ToString(oku["KilitAciklamasi"]);
                        txtIskonto1.Text = Convert.ToString(oku["Iskonto1"]);
                        txtVadeGunu.Text = Convert.ToString(oku["VadeGunu"]);
                        txtListeFiyat.Text = Convert.ToString(oku["ListeFiyat"]);
                        txtAciklama1.Text = Convert.ToString(oku["Aciklama1"]);
                        txtAciklama2.Text = Convert.ToString(oku["Aciklama2"]);
                        txtAciklama3.Text = Convert.ToString(oku["Aciklama3"]);
                        txtAciklama4.Text = Convert.ToString(oku["Aciklama4"]);
                        txtAciklama5.Text = Convert.ToString(oku["Aciklama5"]);
                        txtAciklama6.Text = Convert.ToString(oku["Aciklama6"]);

                        // The three credit-risk flags use the same NULL guard as Dovizli: NULL
                        // means unchecked, and anything else must convert to a boolean.
                        if (Convert.ToString(oku["KrediAsimindaUyar"]).Length == 0)
                            cbKrediAsimindaUyar.Checked = false;
                        else
                            cbKrediAsimindaUyar.Checked = Convert.ToBoolean(oku["KrediAsimindaUyar"]);

                        if (Convert.ToString(oku["KrediAsimindaDurdur"]).Length == 0)
                            cbKrediAsimindaDurdur.Checked = false;
                        else
                            cbKrediAsimindaDurdur.Checked = Convert.ToBoolean(oku["KrediAsimindaDurdur"]);

                        if (Convert.ToString(oku["CekSenetRiski"]).Length == 0)
                            cbTahsilEdilmemisCekSenetler.Checked = false;
                        else
                            cbTahsilEdilmemisCekSenetler.Checked = Convert.ToBoolean(oku["CekSenetRiski"]);

                        txtRiskLimiti.Text = Convert.ToString(oku["RiskLimiti"]);
                        txtRiskAciklama.Text = Convert.ToString(oku["RiskAciklama"]);
                        txtServisPersoneli.Checked = Convert.ToBoolean(oku["ServisPersoneli"]);

                        cbNufusCuzdanTipi.Text = Convert.ToString(oku["CuzdanTipi"]);
                        txtNufusCuzdanSeri.Text = Convert.ToString(oku["CuzdanSeri"]);
                        txtNufusSeriNo.Text = Convert.ToString(oku["SeriNo"]);
                        txtNufusTCKimlikNo.Text = Convert.ToString(oku["NufusTCKimlikNo"]);
                        txtNufusAnaAdi.Text = Convert.ToString(oku["AnaAdi"]);
                        txtNufusBabaAdi.Text = Convert.ToString(oku["BabaAdi"]);
                        txtNufusDogumYeri.Text = Convert.ToString(oku["DogumYeri"]);

                        // The birth date editor is set only for a non-NULL DogumTarihi, because
                        // Convert.ToDateTime cannot take the "" that DBNull becomes.
                        if (Convert.ToString(oku["DogumTarihi"]).Length > 0)
                            txtNufusDogumTarihi.DateTime = Convert.ToDateTime(oku["DogumTarihi"]);
                        txtNufusMedeniHali.Text = Convert.ToString(oku["MedeniHali"]);
                        txtNufusUyrugu.Text = Convert.ToString(oku["Uyrugu"]);
                        // Only the exact value "E" selects index 0. Every other value, including
                        // NULL (empty string) or a lowercase "e", selects index 1.
                        if (Convert.ToString(oku["Cinsiyeti"]) == "E")
                            cbNufusCinsiyet.SelectedIndex = 0;
                        else
                            cbNufusCinsiyet.SelectedIndex = 1;
                        txtNufusIlce.Text = Convert.ToString(oku["NufusIlce"]);
                        txtNufusIl.Text = Convert.ToString(oku["NufusIl"]);
                        txtNufusMahalle.Text = Convert.ToString(oku["MahalleKoy"]);
                        txtNufusCiltNo.Text = Convert.ToString(oku["CiltNo"]);
                        txtNufusAileSiraNo.Text = Convert.ToString(oku["AileSiraNo"]);
                        txtNufusDairesi.Text = Convert.ToString(oku["NufusDairesi"]);
                        txtNufusVerilisNedeni.Text = Convert.ToString(oku["VerilisNedeni"]);

                        // Captured before oku.Close(), since the reader's columns cannot be read
                        // once it is closed, and the value is needed after that.
                        string sTeslimKod = Convert.ToString(oku["TeslimCariKod"]);

                        txtKullaniciAdi.Text = Convert.ToString(oku["KullaniciAdi"]);
                        txtParola.Text = Convert.ToString(oku["Parola"]);

                        // The reader is closed explicitly here, before the Leave handlers below
                        // are called, so the shared command's connection is no longer held by this
                        // reader when they run. The using block's later Dispose is harmless on a
                        // closed reader.
                        oku.Close();

                        // The Leave handlers are called directly with null sender and args, so
                        // they must not rely on either. They run after the Tag and Text of their
                        // boxes have been set above.
                        txtAnaCari_Leave(null, null);
                        txtDagitimCari_Leave(null, null);

                        //Teslim yeri
                        txtTeslimCariKodu.Text = sTeslimKod;
                        // The delivery code is put into its box first, then its Leave handler is
                        // run the same way as the two above.
                        txtTeslimCariKodu_Leave(null, null);

                        // The first button of the key editor is disabled for a record that was
                        // found and enabled in the else branch when none was.
                        txtCariKodu.Properties.Buttons[0].Enabled = false;
                    }
                    else
                    {
                        txtCariKodu.Properties.Buttons[0].Enabled = true;
                    }
                }

                // The child loaders run in this fixed order, each resetting m_Sorgu. They use the
                // ID passed in, not the one read from the row.
                CariFirmaCalisanlari(ID);
                CariBankaHesaplari(ID);
                CariNotlari(ID);
                CariUrunleri(ID);
                CariDinamikEkran();
                CariBelgeleriGetir(ID);
                // The balance uses the CariID stored in the key box's Tag rather than ID. When no
                // row was read, the Tag is whatever Temizle set, and CariBakiyeleriGetir returns
                // at once for -1.
                CariBakiyeleriGetir(Convert.ToInt32(txtCariKodu.Tag));
                OzelAlanBilgileriniGetir(ID);
                CariOdemeNotlariGetir(ID);
                // Reached only if every load above succeeded.
                btnKaydet.Enabled = false;

            }
            catch (Exception ex)
            {
                // The exception is not rethrown. It is handed to Hata.YKHata.Kaydet together with
                // the shared command, the current time, the form, this method's name, the product
                // version and the exception text.
                Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs a parameterized text query for the rows of CariOdemeNotlari with this CariID and
        /// Silindi = 0, and fills them into m_CariOdemeNotlari.
        /// </summary>
        private void CariOdemeNotlariGetir(int ID)
        {
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "SELECT * FROM CariOdemeNotlari WHERE CariID = @CariID and Silindi = 0";
            m_Sorgu.Parameters.AddWithValue("@CariID", ID);

            // SqlDataAdapter.Fill opens the command's connection itself if it is closed and
            // returns it to its earlier state afterwards.
            SqlDataAdapter Adap = new SqlDataAdapter(m_Sorgu);
            Adap.Fill(m_CariOdemeNotlari);
        }

        /// <summary>
        /// Shows the account's balance figures from p_CariBakiye_Nakit. It returns without a query
        /// for ID -1.
        /// </summary>
        private void CariBakiyeleriGetir(int ID)
        {
            // -1 is the value treated as "no record", as btnYenile_Click also checks.
            if (ID == -1) return;
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariBakiye_Nakit";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
                da.Fill(dt);

                // Only the first result row is used. BAS goes to txtBorcAlacak and Bakiye to
                // txtBakiye. A NULL shows as an empty string through ToString, and no row leaves
                // both boxes unchanged.
                using (SqlDataReader oku = m_Sorgu.ExecuteReader())
                {
                    if (oku.Read())
                    {
                        txtBorcAlacak.Text = oku["BAS"].ToString();
                        txtBakiye.Text = oku["Bakiye"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads p_CariGenelBilgileriGetir but refreshes only the commercial, risk and
        /// identity-card fields. It does not touch the header, address, contact, IDs or key-button
        /// state, and it returns for ID -1.
        /// </summary>
        private void CariGenelBilgiler2Getir(int ID)
        {

            if (ID == -1) return;

            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariGenelBilgileriGetir";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {

                // Every returned row is applied in turn, so if the procedure returned several rows
                // the last one would win.
                while (oku.Read())
                {

                    // Unlike the main loader, this value is not trimmed, so "Y" or "O" must match
                    // exactly. A padded "Y " falls to the default and clears the selection.
                    switch (Convert.ToString(oku["HesapTuru"]))
                    {
                        case "Y":
                            cbHesapTuru.SelectedIndex = 0;
                            break;
                        case "O":
                            cbHesapTuru.SelectedIndex = 1;
                            break;
                        default:
                            cbHesapTuru.SelectedIndex = -1;
                            break;
                    }


                    if (Convert.ToString(oku["Dovizli"]).Length == 0)
                        cbDovizli.Checked = false;
                    else
                        cbDovizli.Checked = Convert.ToBoolean(oku["Dovizli"]);

                    if (Convert.ToString(oku["DovizID"]).Length > 0)
                    {
                        txtDovizCinsi.Text = Convert.ToString(oku["DovizKod"]);
                    }

                    cbKilitli.Checked = Convert.ToBoolean(oku["Kilitli"]);
                    txtKilitAciklama.Text = Convert.ToString(oku["KilitAciklamasi"]);
                    txtIskonto1.Text = Convert.ToString(oku["Iskonto1"]);
                    txtVadeGunu.Text = Convert.ToString(oku["VadeGunu"]);
                    txtListeFiyat.Text = Convert.ToString(oku["ListeFiyat"]);
                    txtAciklama1.Text = Convert.ToString(oku["Aciklama1"]);
                    txtAciklama2.Text = Convert.ToString(oku["Aciklama2"]);
                    txtAciklama3.Text = Convert.ToString(oku["Aciklama3"]);
                    txtAciklama4.Text = Convert.ToString(oku["Aciklama4"]);
                    txtAciklama5.Text = Convert.ToString(oku["Aciklama5"]);
                    txtAciklama6.Text = Convert.ToString(oku["Aciklama6"]);

                    if (Convert.ToString(oku["KrediAsimindaUyar"]).Length == 0)
                        cbKrediAsimindaUyar.Checked = false;
                    else
                        cbKrediAsimindaUyar.Checked = Convert.ToBoolean(oku["KrediAsimindaUyar"]);

                    if (Convert.ToString(oku["CekSenetRiski"]).Length == 0)
                        cbTahsilEdilmemisCekSenetler.Checked = false;
                    else
                        cbTahsilEdilmemisCekSenetler.Checked = Convert.ToBoolean(oku["CekSenetRiski"]);

                    txtRiskLimiti.Text = Convert.ToString(oku["RiskLimiti"]);

                    cbNufusCuzdanTipi.Text = Convert.ToString(oku["CuzdanTipi"]);
                    txtNufusCuzdanSeri.Text = Convert.ToString(oku["CuzdanSeri"]);
                    txtNufusSeriNo.Text = Convert.ToString(oku["SeriNo"]);
                    txtNufusTCKimlikNo.Text = Convert.ToString(oku["NufusTCKimlikNo"]);
                    txtNufusAnaAdi.Text = Convert.ToString(oku["AnaAdi"]);
                    txtNufusBabaAdi.Text = Convert.ToString(oku["BabaAdi"]);
                    txtNufusDogumYeri.Text = Convert.ToString(oku["DogumYeri"]);

                    if (Convert.ToString(oku["DogumTarihi"]).Length > 0)
                        txtNufusDogumTarihi.DateTime = Convert.ToDateTime(oku["DogumTarihi"]);
                    txtNufusMedeniHali.Text = Convert.ToString(oku["MedeniHali"]);
                    txtNufusUyrugu.Text = Convert.ToString(oku["Uyrugu"]);
                    if (Convert.ToString(oku["Cinsiyeti"]) == "E")
                        cbNufusCinsiyet.SelectedIndex = 0;
                    else
                        cbNufusCinsiyet.SelectedIndex = 1;
                    txtNufusIlce.Text = Convert.ToString(oku["NufusIlce"]);
                    txtNufusIl.Text = Convert.ToString(oku["NufusIl"]);
                    txtNufusMahalle.Text = Convert.ToString(oku["MahalleKoy"]);
                    txtNufusCiltNo.Text = Convert.ToString(oku["CiltNo"]);
                    txtNufusAileSiraNo.Text = Convert.ToString(oku["AileSiraNo"]);
                    txtNufusDairesi.Text = Convert.ToString(oku["NufusDairesi"]);
                    txtNufusVerilisNedeni.Text = Convert.ToString(oku["VerilisNedeni"]);

                }
            }
        }

        #region :: Firma Çalışanları

        /// <summary>
        /// Replaces the contents of firmaCalisanlari with the rows from p_CariFirmaCalisanlari for
        /// this ID.
        /// </summary>
        void CariFirmaCalisanlari(int ID)
        {

            // The table is cleared before the query, so a failing query leaves the list empty
            // rather than showing the previous account's employees.
            firmaCalisanlari.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariFirmaCalisanlari";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    // Text fields are stored through Convert.ToString, so NULL columns arrive as
                    // empty strings instead of DBNull.
                    DataRow drow = firmaCalisanlari.NewRow();
                    drow["CariFirmaCalisanlariID"] = Convert.ToString(oku["CariFirmaCalisanlariID"]);
                    drow["CariID"] = Convert.ToString(oku["CariID"]);
                    drow["CalisanAdSoyad"] = Convert.ToString(oku["CalisanAdSoyad"]);
                    drow["CalisanCepTelefonu"] = Convert.ToString(oku["CalisanCepTelefonu"]);
                    drow["CalisanEMail"] = Convert.ToString(oku["CalisanEMail"]);
                    // The two send flags go through Convert.ToBoolean and throw on NULL, which
                    // would end the loop and propagate to the caller's catch.
                    drow["CalisanEmailGonder"] = Convert.ToBoolean(oku["CalisanEmailGonder"]);
                    drow["CalisanGorevi"] = Convert.ToString(oku["CalisanGorevi"]);
                    drow["CalisanDahili"] = Convert.ToString(oku["CalisanDahili"]);
                    drow["CalisanSmsGonder"] = Convert.ToBoolean(oku["CalisanSmsGonder"]);
                    // Every row gets the fixed text "Sil" in its Sil column.
                    drow["Sil"] = "Sil";
                    firmaCalisanlari.Rows.Add(drow);
                    // Binding happens inside the loop. With zero rows the grid's DataSource is not
                    // assigned by this call, although the bound table has already been emptied
                    // above.
                    grFirmaCalisanlari.DataSource = firmaCalisanlari;
                }
            }
        }

        #endregion

        #region :: Banka Hesapları

        /// <summary>
        /// Replaces the contents of bankaHesaplari with the rows from p_CariBankaHesaplari,
        /// following the same clear, read, convert and bind steps as the employee list.
        /// </summary>
        void CariBankaHesaplari(int ID)
        {
            bankaHesaplari.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariBankaHesaplari";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    DataRow drow = bankaHesaplari.NewRow();
                    drow["CariBankaHesaplariID"] = Convert.ToString(oku["CariBankaHesaplariID"]);
                    drow["CariID"] = Convert.ToString(oku["CariID"]);
                    drow["BankaAdi"] = Convert.ToString(oku["BankaAdi"]);
                    drow["SubeAdi"] = Convert.ToString(oku["SubeAdi"]);
                    drow["IbanNo"] = Convert.ToString(oku["IbanNo"]);
                    drow["HesapNumarasi"] = Convert.ToString(oku["HesapNumarasi"]);
                    drow["SwiftKodu"] = Convert.ToString(oku["SwiftKodu"]);
                    drow["DovizID"] = Convert.ToString(oku["DovizID"]);
                    // The grid's Doviz column takes the currency code column DovizKod, while
                    // DovizID keeps the ID as text.
                    drow["Doviz"] = Convert.ToString(oku["DovizKod"]);
                    drow["Sil"] = "Sil";
                    bankaHesaplari.Rows.Add(drow);
                    grBankaBilgileri.DataSource = bankaHesaplari;
                }
            }
        }

        #endregion

        #region :: Notlar

        /// <summary>
        /// Reloads m_CariNotlar from p_CariNotlari and binds it to grNotlar once at least one row
        /// arrives.
        /// </summary>
        void CariNotlari(int ID)
        {
            m_CariNotlar.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariNotlari";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    DataRow drow = m_CariNotlar.NewRow();
                    drow["Id"] = Convert.ToString(oku["Id"]);
                    drow["Not"] = Convert.ToString(oku["Not"]);
                    // The record date is stored as text through Convert.ToString, so its format
                    // follows the current culture's default date-to-string conversion.
                    drow["KayitTarihi"] = Convert.ToString(oku["KayitTarihi"]);
                    drow["KayitYapanKullanici"] = Convert.ToString(oku["KayitYapanKullanici"]);
                    drow["CariID"] = Convert.ToString(oku["CariID"]);
                    drow["Sil"] = "Sil";
                    m_CariNotlar.Rows.Add(drow);
                    grNotlar.DataSource = m_CariNotlar;
                }
            }
        }

        #endregion

        #region :: Ürün Bilgileri

        /// <summary>
        /// Reloads m_CariUrunler from p_CariUrunleri with the same pattern. Every column, including
        /// the year, KM and purchase dates, is stored as a string.
        /// </summary>
        void CariUrunleri(int ID)
        {
            m_CariUrunler.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_CariUrunleri";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    DataRow drow = m_CariUrunler.NewRow();
                    drow["Id"] = Convert.ToString(oku["Id"]);
                    drow["MarkaId"] = Convert.ToString(oku["MarkaId"]);
                    drow["ModelId"] = Convert.ToString(oku["ModelId"]);
                    drow["ImeiNo"] = Convert.ToString(oku["ImeiNo"]);
                    drow["PlakaNo"] = Convert.ToString(oku["PlakaNo"]);
                    drow["SeriNo"] = Convert.ToString(oku["SeriNo"]);
                    drow["Yili"] = Convert.ToString(oku["Yili"]);
                    drow["KM"] = Convert.ToString(oku["KM"]);
                    drow["SatinAlmaBaslangic"] = Convert.ToString(oku["SatinAlmaBaslangic"]);
                    drow["SatinAlmaBitis"] = Convert.ToString(oku["SatinAlmaBitis"]);
                    drow["CariID"] = Convert.ToString(oku["CariID"]);
                    drow["Sil"] = "Sil";
                    m_CariUrunler.Rows.Add(drow);
                    grUrunBilgileri.DataSource = m_CariUrunler;
                }
            }
        }

        #endregion

        #region :: Dinamik Ekran Bilgileri

        void CariDinamikEkran()
        {
        }

        #endregion

        #region :: Belgeler

        /// <summary>
        /// Reloads the belgeler table from p_StokBelgeleriGetir for this ID. Unlike the other
        /// lists, no grid DataSource is set here.
        /// </summary>
        void CariBelgeleriGetir(int ID)
        {

            belgeler.Rows.Clear();
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandText = "p_StokBelgeleriGetir";
            m_Sorgu.Parameters.AddWithValue("@ID", ID);
            m_Sorgu.CommandType = CommandType.StoredProcedure;

            using (SqlDataReader oku = m_Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    DataRow drow = belgeler.NewRow();
                    drow["BelgeID"] = Convert.ToString(oku["BelgeID"]);
                    drow["BelgeIsmi"] = Convert.ToString(oku["BelgeIsmi"]);
                    drow["Aciklama"] = Convert.ToString(oku["Aciklama"]);
                    drow["BelgeTuru"] = Convert.ToString(oku["BelgeTuru"]);
                    // The document content is assigned as the raw column value without conversion,
                    // so binary data is stored unchanged and a NULL stays DBNull.
                    drow["Belge"] = oku["Belge"];
                    drow["ID"] = Convert.ToString(oku["ID"]);
                    // Each row gets the fixed texts "Kaydet" and "Sil" in those two columns.
                    drow["Kaydet"] = "Kaydet";
                    drow["Sil"] = "Sil";
                    belgeler.Rows.Add(drow);
                }
            }
        }

        #endregion

        #endregion

        #region :: Kaydetme İşlemleri
        #region :: Toolbar
        /// <summary>
        /// Reloads the record currently shown, using the CariID kept in the key box's Tag.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            // A Tag of -1 skips the reload. A null Tag becomes "" here, passes the check, and
            // Convert.ToInt32 turns it into 0.
            if (Convert.ToString(txtCariKodu.Tag) != "-1")
            {
                CariGenelBilgileriGetir(Convert.ToInt32(txtCariKodu.Tag));
            }
        }

        /// <summary>
        /// Clears the form through Temizle. Any exception is logged in the same way as in the main
        /// loader instead of being thrown.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            try
            {
                Temizle();
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
