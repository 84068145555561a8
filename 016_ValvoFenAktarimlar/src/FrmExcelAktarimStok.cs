/*
 * Imports rows of a chosen .xlsx sheet as stock cards. Picking a file lists its sheets, Oku reads
 * one sheet into dt and offers its column names as choices, and the user maps each field row in
 * kayitlar to an Excel column by hand or from a saved template. Aktar then walks dt inside one
 * SqlTransaction: it resolves group, brand, model and quality codes, inserts or updates the
 * Stoklar card, saves up to five sales and five purchase prices and posts opening movements. Every
 * step reuses the one SqlCommand Sorgu, clearing its parameters first, and reads the shared dt,
 * kayitlar and parametre fields.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BRIRODOR;
using MineTra;
using MineTra.Genel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ValvoFen.Aktarimlar
{
    public partial class FrmExcelAktarimStok : Form
    {
        /// <summary>
        /// One command object serves every database step in the form. Each step clears Parameters
        /// and resets CommandText and CommandType before it runs, because leftover parameters or a
        /// leftover command type from the previous step would otherwise go along with the next
        /// call.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Used only to begin transactions in Aktar and in template saving. It must already be
        /// open, and Sorgu must run on it, because a transaction can only be attached to a command
        /// on the same connection.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Supplies KullaniciAdi for every record-owner parameter and SubeID for the opening
        /// movements.
        /// </summary>
        SirketBilgileri _Sirket;
        Yetki yetki;
        const string OzelAlanModul = "Stok";
        public string AktarimTipi = string.Empty;
        /// <summary>
        /// Sheet data filled by Oku, one DataRow per Excel data row. Aktar reads cells from it by
        /// the column names stored in kayitlar.Deger. It is replaced by an empty table whenever a
        /// file is picked, so running Aktar before Oku loops over zero rows and commits nothing.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Mapping table behind grKayitlar. Bilgi names a field, Aciklama holds the hint shown to
        /// the user, and Deger holds the Excel column picked for it, with an empty Deger meaning
        /// the field is unmapped. Aktar uses each Bilgi value both as a Stoklar column name and as
        /// a SQL parameter name.
        /// </summary>
        System.Data.DataTable kayitlar = new System.Data.DataTable();

        int MarkaID;
        int ModelID;
        int KaliteID;

        /// <summary>
        /// Only stores what the caller passes. All database reading starts in the Load handler.
        /// </summary>
        public FrmExcelAktarimStok(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            // Both switches are static, so they turn off the WinForms cross-thread check and the
            // DevExpress threading detection for the whole application once this form is built,
            // not for this form alone.
            Control.CheckForIllegalCrossThreadCalls = false;
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
        }

        /// <summary>
        /// Accepts only .xlsx files, and the comparison is case-sensitive, so a file ending in
        /// ".XLSX" is rejected. Sheet names go into txtSayfa, and txtDosya shows the path only
        /// after the sheets were listed, so a file that cannot be opened leaves the earlier path on
        /// screen.
        /// </summary>
        private void txtDosya_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogResult dialog = openFileDialog1.ShowDialog();
            if (dialog == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // dt is emptied even when the picked file is rejected below, so data read
                    // earlier is dropped and Oku has to run again.
                    dt = new System.Data.DataTable();
                    if (Path.GetExtension(openFileDialog1.FileName) != ".xlsx")
                    {
                        MessageBox.Show("Lütfen .xlsx formatında dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    IEnumerable<DocumentFormat.OpenXml.Spreadsheet.Sheet> sheets = Aktarimlar.ExcelImport.SheetsList(openFileDialog1.FileName);
                    // Cleared first so that sheet names from an earlier file do not stay in the
                    // list.
                    txtSayfa.Properties.Items.Clear();
                    foreach (DocumentFormat.OpenXml.Spreadsheet.Sheet sheet in sheets)
                    {
                        txtSayfa.Properties.Items.Add(sheet.Name);
                    }
                    txtDosya.Text = openFileDialog1.FileName;
                }
                catch (Exception ex)
                {
                    // The error goes to YKHata.Kaydet with the form, the method name and the
                    // product version. Nothing is rethrown, so the handler simply ends.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }

            }
        }

        /// <summary>
        /// Reads the sheet named in txtSayfa from the path in txtDosya into dt, then offers the
        /// sheet's column names as the choices of the Deger combo. The loading indicator is hidden
        /// in finally, so it also closes on the early return and on errors.
        /// </summary>
        private void btnOku_Click(object sender, EventArgs e)
        {
            try
            {
                SelveNia.LoadingShow("Veriler Okunuyor...");
                dt = new System.Data.DataTable();
                // Accepts .xls as well as .xlsx. The return sits inside the try block, so finally
                // still hides the loading indicator.
                if (Path.GetExtension(openFileDialog1.FileName) != ".xls" && Path.GetExtension(openFileDialog1.FileName) != ".xlsx")
                {
                    MessageBox.Show("Lütfen excel dosyası seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                dt = Aktarimlar.ExcelImport.ReadData(txtDosya.Text, txtSayfa.Text);

                // These names become the only choices in the Deger column. Aktar later indexes dt
                // rows with whatever was chosen, so a choice that is not a dt column name makes
                // dr[name] throw and fails that row.
                string[] columns = Aktarimlar.ExcelImport.ExcelSchema(dt);
                rpsColumns.Items.Clear();
                // The empty first item lets the user clear a mapping. An empty Deger is how Aktar
                // and AktarAlanAdlariYerlestirme recognise an unmapped field.
                rpsColumns.Items.Add(string.Empty);
                foreach (string item in columns)
                {
                    rpsColumns.Items.Add(item);
                }

                // Shown only after the choices were loaded. An error above skips it and goes to
                // the catch.
                MessageBox.Show("Listeden excel kolon isimlerini seçebilirsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                SelveNia.LoadingHide();
            }
        }

        /// <summary>
        /// Filled in Load from the stored parameters. A property with no matching parameter row
        /// keeps whatever GenelParametre sets when it is built.
        /// </summary>
        GenelParametre parametre = new GenelParametre();

        /// <summary>
        /// Loads the stock parameters, builds the mapping rows, binds them to the grid and then
        /// fills the template lists. One try covers all of it, so an error while reading the
        /// parameters stops the method before the columns are added and leaves the grid unbound.
        /// </summary>
        private void FrmExcelAktarimCari_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared first because Sorgu is shared and may still carry parameters from the
                // caller.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;

                using (SqlDataReader reader = Sorgu.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row is a name and value pair, and names not listed below are
                        // ignored. Convert.ToChar needs a value of exactly one character, so any
                        // other length throws and ends Load in the catch.
                        switch (Convert.ToString(reader["ParametreAdi"]))
                        {
                            case "StokKodunuOtomatikVer":
                                // Kept as the raw character, and Aktar compares it with 'E'. The
                                // other flags are turned into bools here.
                                parametre.StokKodunuOtomatikVer = Convert.ToChar(reader["Deger"]);
                                break;

                            case "BarkoduOtomatikVer":
                                // A string comparison, so only exactly "E" gives true. "e" or
                                // "Evet" give false.
                                parametre.BarkodKodunuOtomatikVer = Convert.ToString(reader["Deger"]) == "E" ? true : false;
                                break;

                            case "Varsayilan_EksiBakiyedeDurdur":
                                parametre.Varsayilan_EksiBakiyedeDurdur = Convert.ToChar(reader["Deger"]) == 'E' ? true : false;
                                break;

                            case "Varsayilan_EksiBakiyeUyarisi":
                                parametre.Varsayilan_EksiBakiyeUyarisi = Convert.ToChar(reader["Deger"]) == 'E' ? true : false;
                                break;

                            case "Varsayilan_LimitAsimindaDurdur":
                                parametre.Varsayilan_LimitAsimindaDurdur = Convert.ToChar(reader["Deger"]) == 'E' ? true : false;
                                break;
                            case "Varsayilan_LimitAsimindaUyar":
                                parametre.Varsayilan_LimitAsimindaUyar = Convert.ToChar(reader["Deger"]) == 'E' ? true : false;
                                break;

                            case "VarsayilanOlcuBirimi":
                                // The last fallback for price units in Aktar, used when neither
                                // the Excel cell, the card nor an existing price row gives a unit.
                                parametre.Varsayilan_OlcuBirimi = Convert.ToString(reader["Deger"]);
                                break;
                        }
                    }
                }
                // These names match the FieldName of colBilgi, gridColumn1 and colDeger, which is
                // how binding at the end of Load fills the three grid columns.
                kayitlar.Columns.Add("Bilgi");
                kayitlar.Columns.Add("Aciklama");
                kayitlar.Columns.Add("Deger");
                // Only this type builds rows. Any other type leaves the table empty, and Aktar
                // then only counts rows and commits.
                if (AktarimTipi == "StokKart")
                {

                    // Rows appear in the grid, and are scanned by the SQL-building loop in Aktar,
                    // in the order they are added here. A new row whose Bilgi is not a Stoklar
                    // column must also be left out in that loop, or the generated INSERT or UPDATE
                    // names a column that does not exist.
                    this.Text = this.Text + " - Stok Kart";
                    System.Data.DataRow dr = kayitlar.NewRow();
                    // Aktar converts this cell to Char, so a cell holding "1" is sent as '1'. An
                    // empty cell sends the default 1.
                    dr["Bilgi"] = "Durumu"; dr["Aciklama"] = "Aktif : 1, Pasif : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "KayitTarihi"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "StokKod"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "StokIsim"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Barkod"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "OlcuBirimi";
                    // The hint lists every BirimKodu from p_OlcuBirimleri. With the units AD and
                    // KG it reads "AD, KG,  gibi.", and with no units it is just " gibi.".
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_OlcuBirimleri";
                    using (System.Data.DataTable dtNot = new System.Data.DataTable())
                    {
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dtNot);
                        dr["Aciklama"] = string.Empty;
                        foreach (System.Data.DataRow row in dtNot.Rows)
                        {
                            dr["Aciklama"] += Convert.ToString(row["BirimKodu"]) + ", ";
                        }
                    }
                    dr["Aciklama"] += " gibi.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "KdvAlis"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "KdvSatis"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Otv"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    // Cells are converted with Convert.ChangeType or Convert.ToDecimal under the
                    // machine's current culture. "1,5" becomes 1.5 on a Turkish-culture machine,
                    // while an en-US machine reads the comma as a group separator and gets 15.
                    dr["Bilgi"] = "OtvFiyat"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Oiv"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "TevkifatPay"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "TevkifatPayda"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "UreticiKodu"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama1"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama2"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama3"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama4"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoAlis1"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoAlis2"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoAlis3"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoAlis4"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoSatis1"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoSatis2"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoSatis3"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "IskontoSatis4"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "VadeGunu"; dr["Aciklama"] = "(Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "MinimumStok"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "MaxsimumStok"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    // This flag and the three after it are converted to Char in Aktar. An empty
                    // cell takes the matching default from parametre.
                    dr["Bilgi"] = "LimitUyarisi"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "LimitDisindaIslemiDurdur"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "EksiBakiyeUyarisi"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "EksiBakiyedeIslemiDurdur"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "StokKilitle"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GiristeSeriKullan"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CikistaSeriKullan"; dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor."; ;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SeriOnDeger"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    // Aktar does not store the cell as an ID. It passes the cell text to
                    // GrupKoduKaydet and stores the ID that comes back.
                    dr["Bilgi"] = "GrupKodu1ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu2ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu3ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu4ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu5ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu6ID"; dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);

                    dr = kayitlar.NewRow();
                    // Left out of the Stoklar statement. The value is used only as the currency of
                    // the saved prices, with "TL" when the cell is empty.
                    dr["Bilgi"] = "DovizBirimi"; ;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_Dovizler";
                    using (System.Data.DataTable dtNot = new System.Data.DataTable())
                    {
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dtNot);
                        dr["Aciklama"] = string.Empty;
                        foreach (System.Data.DataRow row in dtNot.Rows)
                        {
                            dr["Aciklama"] += Convert.ToString(row["DovizKod"]) + ", ";
                        }
                    }
                    // With the currencies USD and EUR the hint reads "USD, EUR, TL gibi.".
                    dr["Aciklama"] += "TL gibi.";
                    kayitlar.Rows.Add(dr);

                    #region Fiyatlar
                    // Every name here contains "Fiyat", so the SQL-building loop in Aktar leaves
                    // them out of Stoklar. Each one is saved separately into StokFiyatlar with
                    // Sira 1 to 5.
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AlisFiyat1";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AlisFiyat2";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AlisFiyat3";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AlisFiyat4";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AlisFiyat5";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);


                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SatisFiyat1";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SatisFiyat2";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SatisFiyat3";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SatisFiyat4";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SatisFiyat5";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    #endregion

                    #region Markalar
                    // The cell holds the brand text, not an ID. Aktar looks it up in GrupKodlari
                    // with Tur 'StokMarka' and inserts it when it is missing, and the same happens
                    // for model and quality.
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "MarkaID";
                    dr["Aciklama"] = "Marka Kategoriniz sistemte yok ise yeni açılacaktır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "ModelID";
                    dr["Aciklama"] = "Model Kategoriniz sistemte yok ise yeni açılacaktır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "KaliteID";
                    dr["Aciklama"] = "Kalite Kategoriniz sistemte yok ise yeni açılacaktır.";
                    kayitlar.Rows.Add(dr);
                    #endregion

                    #region DevirbilgileriGiris Çıkış
                    // Left out of the Stoklar statement. Aktar posts them as opening movements
                    // through p_StokHareketiKaydet after the card is saved, and only for positive
                    // quantities.
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "DevirGiris"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "DevirCikis"; dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    #endregion
                }
                // Deger edits in the grid land in kayitlar through this binding, and kayitlar is
                // what Aktar reads.
                grKayitlar.DataSource = kayitlar;
                // Fills both template lists once the mapping rows exist.
                SablonListesiniGetir();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Fills both template combos with the same names for the current AktarimTipi.
        /// txtSablonIsmi is editable and gives the name for saving and deleting, while
        /// txtSablonListesi is pick-only and gives the name for loading.
        /// </summary>
        void SablonListesiniGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_AktarimSablonListesi";
            Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            using (System.Data.DataTable dtNot = new System.Data.DataTable())
            {
                da.Fill(dtNot);
                // Cleared first so that the refreshes after a save or a delete do not duplicate
                // names.
                txtSablonIsmi.Properties.Items.Clear();
                txtSablonListesi.Properties.Items.Clear();
                foreach (System.Data.DataRow row in dtNot.Rows)
                {
                    txtSablonIsmi.Properties.Items.Add(Convert.ToString(row["SablonAdi"]));
                    txtSablonListesi.Properties.Items.Add(Convert.ToString(row["SablonAdi"]));
                }
            }
        }

        /// <summary>
        /// Matches Aktar's signature so that it can be queued with BeginInvoke.
        /// </summary>
        private delegate void UIExcelStokAktar();
        /// <summary>
        /// BeginInvoke posts Aktar to the message queue of the thread that owns the form and
        /// returns at once. Aktar then runs on that UI thread after this handler finishes, not on a
        /// worker thread.
        /// </summary>
        private void btnAktar_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new UIExcelStokAktar(Aktar));
        }
        private void AktarAlanAdlariYerlestirme(string bilgi, DataRow dr, object degilse, Type tur)
        {
            try
            {
                // Select(...)[0] expects exactly one mapping row per name, as Load builds them. A
                // name with no row throws IndexOutOfRangeException.
                if (kayitlar.Select($"Bilgi='{bilgi}'")[0]["Deger"].ToString().Trim().Length > 0)
                {
                    // An empty or DBNull cell takes degilse as it is given (for StokKod, the code
                    // generated in Aktar). An unsupported type pair throws InvalidCastException,
                    // which is replaced below by a user-facing message. Other conversion errors,
                    // such as FormatException for unparsable text, pass through unchanged to the
                    // row's error handling.
                    object hucre = dr[kayitlar.Select($"Bilgi='{bilgi}'")[0]["Deger"].ToString()];
                    Sorgu.Parameters.AddWithValue($"@{bilgi}", Convert.ToString(hucre).Length > 0 ? Convert.ChangeType(hucre, tur) : degilse);
                }
            }
            catch (InvalidCastException)
            {
                // Thrown into Aktar's per-row catch, where the chosen error mode decides whether
                // the run stops.
                throw new Exception("Exceldeki Alanlar ile Format Eşleşmesinde Hata Oluştu, Lütfen Düzeltikten Sonra Tekrar Deneyiniz!");
            }
        }
        bool insert_update = false;
        string sorgu = "";
        string deger = "";
        string deger1 = "";
        /// <summary>
        /// A field, so it keeps its value between rows and between the sales and purchase loops.
        /// Only the sales loop assigns it, and the purchase loop passes whatever it holds at that
        /// moment.
        /// </summary>
        string DovizKod = "";
        /// <summary>
        /// Runs the whole import inside one transaction on Baglanti. For each dt row it resolves
        /// group codes, the stock code and barcode, and the brand, model and quality IDs, then
        /// inserts or updates the card, saves the prices and posts the opening movements. A failing
        /// row is handled by the txtIslemiKes and txtIslemiGeriAl checkboxes, and the outer catch
        /// reports the result in txtBilgi.
        /// </summary>
        private void Aktar()
        {
            // Counts the rows started. After a failure it is the 1-based position of the failing
            // row in dt, and after success it is the number of rows visited.
            int satir = 0;
            using (SqlTransaction transaction = Baglanti.BeginTransaction())
            {
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command carries that transaction, so Sorgu gets it here
                // and loses it again in finally.
                Sorgu.Transaction = transaction;
                try
                {
                    txtBilgi.Text = string.Empty;
                    // Keeps a second click from queuing another Aktar while this one runs. It is
                    // enabled again in finally.
                    this.btnAktar.Enabled = false;
                    progressBar1.Value = 0;
                    progressBar1.Maximum = dt.Rows.Count;
                    // Shows the total and the processed count. With 250 rows it starts as "250/0"
                    // and reads "250/3" after the third row.
                    label1.Text = $"{dt.Rows.Count}/0";

                    string kolonlar = "";
                    foreach (int i in gvKayitlar.GetSelectedRows())
                    {
                        DataRow row = gvKayitlar.GetDataRow(i);
                        string DegAdi = Convert.ToString(row["Bilgi"]);

                        kolonlar += "@" + DegAdi;
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            satir = satir + 1;
                            label1.Text = $"{dt.Rows.Count}/{progressBar1.Value}";
                            // Reset so that names from the previous row do not pile up. The
                            // rebuilt lists are the same on every row because they depend only on
                            // kayitlar.
                            sorgu = "";
                            deger = "";
                            deger1 = "";
                            #region Değerleri Sorgu Kısmına Kaydet
                            // Adds every mapped name except DovizBirimi, DevirGiris, DevirCikis
                            // and any name containing "Fiyat", which also covers OtvFiyat. With
                            // StokKod, StokIsim, KdvSatis and SatisFiyat1 mapped, sorgu becomes
                            // "StokKod = @StokKod,StokIsim = @StokIsim,KdvSatis = @KdvSatis,",
                            // deger "StokKod,StokIsim,KdvSatis," and deger1
                            // "@StokKod,@StokIsim,@KdvSatis,".
                            for (int a = 0; a < kayitlar.Rows.Count; a++)
                            {
                                string Deger = Convert.ToString(kayitlar.Rows[a]["Deger"]);
                                string DegAdi = Convert.ToString(kayitlar.Rows[a]["Bilgi"]);

                                if (Deger != "")
                                {
                                    if (DegAdi != "DovizBirimi")
                                    {
                                        if (DegAdi != "DevirGiris")
                                        {
                                            if (DegAdi != "DevirCikis")
                                            {
                                                if (DegAdi.IndexOf("Fiyat") == -1)
                                                {
                                                    sorgu += DegAdi + " = @" + DegAdi + ",";
                                                    deger += DegAdi + ",";
                                                    deger1 += "@" + DegAdi + ",";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            if (AktarimTipi == "StokKart")
                            {
                                // Left null when the column is unmapped, so that no @GrupKoduNID
                                // parameter is added for that level further down.
                                int? GrupKodu1ID = null;
                                int? GrupKodu2ID = null;
                                int? GrupKodu3ID = null;
                                int? GrupKodu4ID = null;
                                int? GrupKodu5ID = null;
                                int? GrupKodu6ID = null;
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu1ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    // Runs for every row while the column is mapped, whatever the
                                    // cell holds. The ID comes from GrupKoduKaydet, which looks
                                    // the text up and creates the code if it is missing.
                                    GrupKodu1ID = GrupKoduKaydet(GrupKoduTur.GrupKodu1, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu1ID' ")[0]["Deger"])]));
                                }
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu2ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    GrupKodu2ID = GrupKoduKaydet(GrupKoduTur.GrupKodu2, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu2ID' ")[0]["Deger"])]));
                                }
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu3ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    GrupKodu3ID = GrupKoduKaydet(GrupKoduTur.GrupKodu3, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu3ID' ")[0]["Deger"])]));
                                }
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu4ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    GrupKodu4ID = GrupKoduKaydet(GrupKoduTur.GrupKodu4, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu4ID' ")[0]["Deger"])]));
                                }
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu5ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    GrupKodu5ID = GrupKoduKaydet(GrupKoduTur.GrupKodu5, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu5ID' ")[0]["Deger"])]));
                                }
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu6ID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    GrupKodu6ID = GrupKoduKaydet(GrupKoduTur.GrupKodu6, Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'GrupKodu6ID' ")[0]["Deger"])]));
                                }

                                #region Stok Kartı İçeri Aktarma
                                string stokKod = string.Empty;
                                // Taken from the cell when StokKod is mapped. When it is still
                                // empty and automatic codes are on, p_StokKoduOlustur makes one.
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'StokKod' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    stokKod = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'StokKod' ")[0]["Deger"])]);
                                }
                                if (stokKod.Length == 0)
                                {
                                    // The generated code reaches SQL only as the default for an
                                    // empty StokKod cell, so it is used only when the StokKod
                                    // column is mapped.
                                    if (parametre.StokKodunuOtomatikVer == 'E')
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokKoduOlustur";
                                        Sorgu.Parameters.AddWithValue("@TIP", "-1");
                                        stokKod = Convert.ToString(Sorgu.ExecuteScalar());
                                    }
                                }
                                // -1 means no live card was found, which leads to the INSERT
                                // branch. A found ID leads to the UPDATE branch.
                                int StokID = -1;

                                // The checkbox picks the lookup key, Barkod or StokKod, and
                                // compares the raw cell value against cards with Silindi = 0 only.
                                // The chosen column must be mapped, because indexing the row with
                                // an empty column name throws and fails the row.
                                if (txt_BarkodKullan.Checked)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;

                                    Sorgu.CommandText = "Select StokID From Stoklar (NOLOCK) Where Barkod = @Barkod and Silindi = 0";
                                    Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'Barkod' ")[0]["Deger"])]));
                                    using (SqlDataReader reader = Sorgu.ExecuteReader())
                                    {
                                        if (reader.Read())
                                        {
                                            StokID = Convert.ToInt32(reader["StokID"]);
                                            insert_update = true;
                                        }
                                    }
                                }
                                else
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;

                                    Sorgu.CommandText = "Select StokID From Stoklar (NOLOCK) Where StokKod = @StokKod and Silindi = 0";
                                    Sorgu.Parameters.AddWithValue("@StokKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'StokKod' ")[0]["Deger"])]));
                                    using (SqlDataReader reader = Sorgu.ExecuteReader())
                                    {
                                        if (reader.Read())
                                        {
                                            StokID = Convert.ToInt32(reader["StokID"]);
                                            insert_update = true;
                                        }
                                    }
                                }

                                // Taken from the cell or, when it is empty and automatic barcodes
                                // are on, from p_StokBarkodUret. This happens after the lookup
                                // above, so a generated barcode never decides between insert and
                                // update.
                                string barkod = string.Empty;
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'Barkod' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    barkod = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'Barkod' ")[0]["Deger"])]);
                                }
                                if (barkod.Length == 0)
                                {
                                    if (parametre.BarkodKodunuOtomatikVer == true)
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokBarkodUret";
                                        Sorgu.Parameters.AddWithValue("@Barkod", string.Empty);
                                        Sorgu.Parameters.AddWithValue("@ID", -1);
                                        barkod = Convert.ToString(Sorgu.ExecuteScalar());
                                    }
                                }
                                #region Markalar
                                // Runs only while the brand column is mapped. Otherwise MarkaID
                                // keeps its earlier value, which the Stoklar statement does not
                                // use.
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'MarkaID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    Sorgu.CommandText = "select GrupKodID from GrupKodlari where GrupKod=@GrupKod and Tur='StokMarka'";
                                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'MarkaID' ")[0]["Deger"])]));
                                    // ExecuteScalar returns null when no GrupKodlari row matches,
                                    // and Convert.ToInt32(null) is 0. So 0 here means the brand
                                    // was not found and leads to creating it, unless the cell is
                                    // empty.
                                    MarkaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                    if (MarkaID == 0)//Eğer açık kategori değeri bulunamazsa veri tabanına kaydediyoruz
                                    {
                                        // Only a non-empty cell creates a brand. An empty cell
                                        // leaves MarkaID at 0, and 0 is what the card receives.
                                        if (Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'MarkaID' ")[0]["Deger"])]).Length > 0)
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = System.Data.CommandType.Text;
                                            // The INSERT and SCOPE_IDENTITY run in one batch, so
                                            // ExecuteScalar returns the new GrupKodID. KayitTarihi
                                            // is today at midnight, and Aciklama1 marks the entry
                                            // as coming from the import.
                                            Sorgu.CommandText = @"insert into GrupKodlari (GrupKod,Tur,KayitTarihi,Aciklama1) values (@GrupKod,@Tur,@KayitTarihi,@Aciklama1)
                                                          SELECT SCOPE_IDENTITY()";
                                            Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'MarkaID' ")[0]["Deger"])]));
                                            Sorgu.Parameters.AddWithValue("@Tur", "StokMarka");
                                            Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(DateTime.Today));
                                            Sorgu.Parameters.AddWithValue("@Aciklama1", "Excelden Aktarım");
                                            MarkaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                        }
                                    }
                                }
                                #endregion

                                #region Modeller
                                // The same lookup-or-create as for brands, with Tur 'StokModel'.
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'ModelID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    Sorgu.CommandText = "select GrupKodID from GrupKodlari where GrupKod=@GrupKod and Tur='StokModel'";
                                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'ModelID' ")[0]["Deger"])]));
                                    ModelID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                    if (ModelID == 0)//Eğer açık kategori değeri bulunamazsa veri tabanına kaydediyoruz
                                    {
                                        if (Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'ModelID' ")[0]["Deger"])]).Length > 0)
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = System.Data.CommandType.Text;
                                            Sorgu.CommandText = @"insert into GrupKodlari (GrupKod,Tur,KayitTarihi,Aciklama1) values (@GrupKod,@Tur,@KayitTarihi,@Aciklama1)
                                                          SELECT SCOPE_IDENTITY()";
                                            Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'ModelID' ")[0]["Deger"])]));
                                            Sorgu.Parameters.AddWithValue("@Tur", "StokModel");
                                            Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(DateTime.Today));
                                            Sorgu.Parameters.AddWithValue("@Aciklama1", "Excelden Aktarım");
                                            ModelID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                        }
                                    }
                                }
                                #endregion

                                #region Kaliteler
                                // The same lookup-or-create again, with Tur 'StokKalite'.
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'KaliteID' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    Sorgu.CommandText = "select GrupKodID from GrupKodlari where GrupKod=@GrupKod and Tur='StokKalite'";
                                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'KaliteID' ")[0]["Deger"])]));
                                    KaliteID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                    if (KaliteID == 0)//Eğer açık kategori değeri bulunamazsa veri tabanına kaydediyoruz
                                    {
                                        if (Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'KaliteID' ")[0]["Deger"])]).Length > 0)
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = System.Data.CommandType.Text;
                                            Sorgu.CommandText = @"insert into GrupKodlari (GrupKod,Tur,KayitTarihi,Aciklama1) values (@GrupKod,@Tur,@KayitTarihi,@Aciklama1)
                                                          SELECT SCOPE_IDENTITY()";
                                            Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'KaliteID' ")[0]["Deger"])]));
                                            Sorgu.Parameters.AddWithValue("@Tur", "StokKalite");
                                            Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(DateTime.Today));
                                            Sorgu.Parameters.AddWithValue("@Aciklama1", "Excelden Aktarım");
                                            KaliteID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                        }
                                    }
                                }

                                #endregion
                                // Cleared after all lookups and before the card parameters are
                                // added. The group, brand, model and quality IDs are held in
                                // variables, so the clear does not lose them.
                                Sorgu.Parameters.Clear();
                                #region Excelden Kolonlar

                                // Each call adds @Name only when that field is mapped. Empty cells
                                // fall back to Durumu 1, KayitTarihi today, OlcuBirimi "AD", 0 for
                                // numbers, the parametre flags for the limit and negative-balance
                                // fields, and false for the lock and serial flags.
                                AktarAlanAdlariYerlestirme("Durumu", row, 1, typeof(Char));
                                // Formatting to "yyyy-MM-dd" and parsing back drops the time of
                                // day, so a run at 14:35 stores today at 00:00.
                                AktarAlanAdlariYerlestirme("KayitTarihi", row, Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")), typeof(DateTime));
                                AktarAlanAdlariYerlestirme("StokKod", row, stokKod, typeof(string));
                                AktarAlanAdlariYerlestirme("StokIsim", row, string.Empty, typeof(string));
                                AktarAlanAdlariYerlestirme("OlcuBirimi", row, "AD", typeof(string));
                                AktarAlanAdlariYerlestirme("KdvAlis", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("KdvSatis", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("Otv", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("OtvFiyat", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("Oiv", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("TevkifatPay", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("TevkifatPayda", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("UreticiKodu", row, string.Empty, typeof(string));
                                // Added only for resolved levels. These names are in sorgu exactly
                                // when their columns are mapped.
                                if (GrupKodu1ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", GrupKodu1ID);
                                if (GrupKodu2ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", GrupKodu2ID);
                                if (GrupKodu3ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu3ID", GrupKodu3ID);
                                if (GrupKodu4ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu4ID", GrupKodu4ID);
                                if (GrupKodu5ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu5ID", GrupKodu5ID);
                                if (GrupKodu6ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu6ID", GrupKodu6ID);
                                // These three are added on every row. The SQL text refers to them
                                // only when the matching name was mapped.
                                if (MarkaID != null)
                                    Sorgu.Parameters.AddWithValue("@MarkaID", MarkaID);
                                if (ModelID != null)
                                    Sorgu.Parameters.AddWithValue("@ModelID", ModelID);
                                if (KaliteID != null)
                                    Sorgu.Parameters.AddWithValue("@KaliteID", KaliteID);
                                AktarAlanAdlariYerlestirme("Aciklama1", row, string.Empty, typeof(string));
                                AktarAlanAdlariYerlestirme("Aciklama2", row, string.Empty, typeof(string));
                                AktarAlanAdlariYerlestirme("Aciklama3", row, string.Empty, typeof(string));
                                AktarAlanAdlariYerlestirme("Aciklama4", row, string.Empty, typeof(string));
                                AktarAlanAdlariYerlestirme("IskontoAlis1", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoAlis2", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoAlis3", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoAlis4", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoSatis1", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoSatis2", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoSatis3", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("IskontoSatis4", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("VadeGunu", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("MinimumStok", row, 0, typeof(decimal));
                                AktarAlanAdlariYerlestirme("MaxsimumStok", row, 0, typeof(decimal));
                                // An empty cell sends the bool default from parametre, and a
                                // filled cell is converted to Char.
                                AktarAlanAdlariYerlestirme("LimitUyarisi", row, parametre.Varsayilan_LimitAsimindaUyar, typeof(Char));
                                AktarAlanAdlariYerlestirme("LimitDisindaIslemiDurdur", row, parametre.Varsayilan_LimitAsimindaDurdur, typeof(Char));
                                AktarAlanAdlariYerlestirme("EksiBakiyeUyarisi", row, parametre.Varsayilan_EksiBakiyeUyarisi, typeof(Char));
                                AktarAlanAdlariYerlestirme("EksiBakiyedeIslemiDurdur", row, parametre.Varsayilan_EksiBakiyedeDurdur, typeof(Char));
                                AktarAlanAdlariYerlestirme("StokKilitle", row, false, typeof(bool));
                                AktarAlanAdlariYerlestirme("GiristeSeriKullan", row, false, typeof(bool));
                                AktarAlanAdlariYerlestirme("CikistaSeriKullan", row, false, typeof(bool));
                                AktarAlanAdlariYerlestirme("SeriOnDeger", row, string.Empty, typeof(string));
                                #endregion

                                // Removes the trailing comma, so "StokKod,StokIsim," becomes
                                // "StokKod,StokIsim".
                                sorgu = sorgu.TrimEnd(',');
                                deger = deger.TrimEnd(',');
                                deger1 = deger1.TrimEnd(',');

                                // Every name in sorgu needs a parameter by now.
                                // AktarAlanAdlariYerlestirme never handles Barkod, so @Barkod is
                                // added here when the substring "Barkod" appears in the list. A
                                // name without a parameter makes the statement fail and goes to
                                // the row's catch.
                                if (StokID != -1)
                                {
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    if (sorgu.IndexOf("Barkod") != -1)
                                    {
                                        Sorgu.Parameters.AddWithValue("@Barkod", barkod);
                                    }
                                    // Only mapped non-price fields are updated. Columns that are
                                    // not mapped keep their stored values.
                                    Sorgu.CommandText = $" Update Stoklar Set {sorgu}  Where StokID = @ID";
                                    Sorgu.Parameters.AddWithValue("@ID", StokID);
                                    Sorgu.ExecuteNonQuery();
                                }
                                else
                                {
                                    // When Barkod is mapped, @Barkod carries the cell value or,
                                    // for an empty cell with automatic barcodes on, the generated
                                    // one.
                                    if (sorgu.IndexOf("Barkod") != -1)
                                    {
                                        Sorgu.Parameters.AddWithValue("@Barkod", barkod);
                                    }
                                    else if (barkod.Length > 0)
                                    {
                                        // A barcode generated for an unmapped Barkod column goes
                                        // to the new card; an update leaves the stored one.
                                        deger += ",Barkod";
                                        deger1 += ",@Barkod";
                                        Sorgu.Parameters.AddWithValue("@Barkod", barkod);
                                    }
                                    // The recording user is written only when a card is inserted.
                                    // An update leaves the stored user unchanged.
                                    deger += ",KayitYapanKullanici";
                                    deger1 += ",@KayitYapanKullanici";
                                    Sorgu.CommandType = CommandType.Text;
                                    // SCOPE_IDENTITY runs in the same batch, so StokID becomes the
                                    // new card's ID, which the price and movement steps below
                                    // need.
                                    Sorgu.CommandText = $" INSERT INTO Stoklar ({deger}) VALUES ({deger1}) Select SCOPE_IDENTITY()";
                                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                    StokID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                }

                                #endregion

                                #region Satış Fiyat işlemleri
                                // Sales prices with Sira 1 to 5. A mapped column with an empty
                                // cell saves price 0, and an unmapped column skips that level.
                                for (int a = 0; a < 5; a++)
                                {
                                    decimal? fiyat = null;
                                    if (Convert.ToString(kayitlar.Select($" Bilgi = 'SatisFiyat{(a + 1)}' ")[0]["Deger"]).Trim().Length > 0)
                                    {
                                        // Convert.ToDecimal uses the current culture, so a cell of
                                        // "12,50" gives 12.50 on a Turkish-culture machine.
                                        fiyat = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'SatisFiyat{(a + 1)}' ")[0]["Deger"])]) == "" ? 0 : Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'SatisFiyat{(a + 1)}' ")[0]["Deger"])]);
                                    }
                                    if (fiyat != null)
                                    {
                                        #region Fiyat İşlemleri
                                        int StokFiyatID = -1;
                                        string BirimKodu = "";
                                        string BirimAdi = "";
                                        //Önce excelden birim adı okunuyor Eğer Excelde boş ise Stoktaki Birimi alıyoruz
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            BirimKodu = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]);
                                            BirimAdi = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]);
                                        }
                                        // Falls back to the card's own unit, but only for a card
                                        // that is active (Durumu = 1) and not deleted. Otherwise
                                        // the unit stays empty here.
                                        if (BirimKodu == "")
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandText = @"Select OlcuBirimi From Stoklar S(NOLOCK) Where S.StokID = @StokID and S.Silindi = 0 and S.Durumu=1";
                                            Sorgu.CommandType = System.Data.CommandType.Text;
                                            Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                            using (SqlDataReader reader = Sorgu.ExecuteReader())
                                            {
                                                if (reader.Read())
                                                {
                                                    BirimKodu = Convert.ToString(reader["OlcuBirimi"]);
                                                    BirimAdi = Convert.ToString(reader["OlcuBirimi"]);
                                                }
                                            }
                                        }

                                        Sorgu.Parameters.Clear();
                                        // When a price already exists for this card, level and
                                        // type, its ID makes p_StokFiyatKaydet update that row,
                                        // and its stored units replace the ones found above, so an
                                        // existing price keeps its unit.
                                        Sorgu.CommandText = @"Select * From StokFiyatlar (NOLOCK) Where StokID = @StokID and Sira = @Sira and Tip = @Tip";
                                        Sorgu.CommandType = System.Data.CommandType.Text;
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@Sira", a + 1);
                                        Sorgu.Parameters.AddWithValue("@Tip", "S");
                                        using (SqlDataReader reader = Sorgu.ExecuteReader())
                                        {
                                            if (reader.Read())
                                            {
                                                StokFiyatID = Convert.ToInt32(reader["StokFiyatID"]);
                                                BirimKodu = Convert.ToString(reader["BirimKodu"]);
                                                BirimAdi = Convert.ToString(reader["BirimAdi"]);
                                            }
                                        }
                                        // The last fallback is the default unit from the stock
                                        // parameters.
                                        if (BirimKodu == "")
                                        {
                                            BirimKodu = parametre.Varsayilan_OlcuBirimi;
                                            BirimAdi = parametre.Varsayilan_OlcuBirimi;
                                        }

                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'DovizBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            DovizKod = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DovizBirimi' ")[0]["Deger"])]);
                                        }
                                        // An empty or unmapped currency becomes "TL". The field
                                        // then keeps that value for later rows and for the
                                        // purchase loop.
                                        if (DovizKod == "") DovizKod = "TL";
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandText = @"p_StokFiyatKaydet";
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        // -1 when no existing price row was found, which marks a
                                        // new row for the procedure.
                                        Sorgu.Parameters.AddWithValue("@StokFiyatID", StokFiyatID);
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@Sira", a + 1);
                                        Sorgu.Parameters.AddWithValue("@DovizKod", DovizKod);
                                        Sorgu.Parameters.AddWithValue("@Fiyat", fiyat);
                                        // For sales prices the amount equals the price. The
                                        // purchase loop passes 0 instead.
                                        Sorgu.Parameters.AddWithValue("@Tutar", fiyat);
                                        Sorgu.Parameters.AddWithValue("@BirimKodu", BirimKodu);
                                        Sorgu.Parameters.AddWithValue("@BirimAdi", BirimAdi);
                                        Sorgu.Parameters.AddWithValue("@Tip", 'S');
                                        Sorgu.Parameters.AddWithValue("@KaynakTuru", "0");
                                        Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        // The procedure's result is converted and not kept.
                                        Convert.ToInt32(Sorgu.ExecuteScalar());

                                        #endregion
                                    }

                                }
                                #endregion

                                #region Alış Fiyat İşlemleri
                                // Purchase prices follow the same steps as sales prices, with Tip
                                // 'A', an amount of 0 and no currency lookup of their own.
                                for (int a = 0; a < 5; a++)
                                {
                                    decimal? fiyat = null;
                                    if (Convert.ToString(kayitlar.Select($" Bilgi = 'AlisFiyat{(a + 1)}' ")[0]["Deger"]).Trim().Length > 0)
                                    {
                                        fiyat = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'AlisFiyat{(a + 1)}' ")[0]["Deger"])]) == "" ? 0 : Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'AlisFiyat{(a + 1)}' ")[0]["Deger"])]);
                                    }
                                    if (fiyat != null)
                                    {
                                        #region Fiyat İşlemleri
                                        int StokFiyatID = -1;
                                        string BirimKodu = "";
                                        string BirimAdi = "";
                                        //Önce excelden birim adı okunuyor Eğer Excelde boş ise Stoktaki Birimi alıyoruz
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            BirimKodu = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]);
                                            BirimAdi = Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]);
                                        }
                                        if (BirimKodu == "")
                                        {
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandText = @"Select OlcuBirimi From Stoklar S(NOLOCK) Where S.StokID = @StokID and S.Silindi = 0 and S.Durumu=1";
                                            Sorgu.CommandType = System.Data.CommandType.Text;
                                            Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                            using (SqlDataReader reader = Sorgu.ExecuteReader())
                                            {
                                                if (reader.Read())
                                                {
                                                    BirimKodu = Convert.ToString(reader["OlcuBirimi"]);
                                                    BirimAdi = Convert.ToString(reader["OlcuBirimi"]);
                                                }
                                            }
                                        }

                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandText = @"Select * From StokFiyatlar (NOLOCK) Where StokID = @StokID and Sira = @Sira and Tip = @Tip";
                                        Sorgu.CommandType = System.Data.CommandType.Text;
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@Sira", a + 1);
                                        Sorgu.Parameters.AddWithValue("@Tip", "A");
                                        using (SqlDataReader reader = Sorgu.ExecuteReader())
                                        {
                                            if (reader.Read())
                                            {
                                                StokFiyatID = Convert.ToInt32(reader["StokFiyatID"]);
                                                BirimKodu = Convert.ToString(reader["BirimKodu"]);
                                                BirimAdi = Convert.ToString(reader["BirimAdi"]);
                                            }
                                        }
                                        if (BirimKodu == "")
                                        {
                                            BirimKodu = parametre.Varsayilan_OlcuBirimi;
                                            BirimAdi = parametre.Varsayilan_OlcuBirimi;
                                        }
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandText = @"p_StokFiyatKaydet";
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.Parameters.AddWithValue("@StokFiyatID", StokFiyatID);
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@Sira", a + 1);
                                        // DovizKod holds what the sales loop last set, from this
                                        // row or an earlier one. If no sales price has been saved
                                        // yet in this run, it is still the initial empty string.
                                        Sorgu.Parameters.AddWithValue("@DovizKod", DovizKod);
                                        Sorgu.Parameters.AddWithValue("@Fiyat", fiyat);
                                        Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                        Sorgu.Parameters.AddWithValue("@BirimKodu", BirimKodu);
                                        Sorgu.Parameters.AddWithValue("@BirimAdi", BirimAdi);
                                        Sorgu.Parameters.AddWithValue("@Tip", 'A');
                                        Sorgu.Parameters.AddWithValue("@KaynakTuru", "0");
                                        Sorgu.Parameters.AddWithValue("@KarMarji", 0);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Convert.ToInt32(Sorgu.ExecuteScalar());

                                        #endregion
                                    }
                                }
                                #endregion


                                #region Giriş Devir Girildiyse Devri İşliyoruz
                                // Runs only while DevirGiris is mapped. An empty cell skips it,
                                // and zero or negative quantities post nothing. A cell of "12,5"
                                // on a Turkish-culture machine posts an incoming movement with
                                // Miktar and TemelMiktar 12.5.
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'DevirGiris' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    //Eğer devir girilmediyse işlemi atlıyoruz
                                    if (Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirGiris' ")[0]["Deger"])]) != "")
                                    if (Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirGiris' ")[0]["Deger"])]) > 0)
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokHareketiKaydet";
                                        // -1 asks for a new movement. It is dated today at
                                        // midnight and uses the OlcuBirimi cell as its unit or
                                        // "AD", not the card's unit or the default parameter.
                                        Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        Sorgu.Parameters.AddWithValue("@BelgeNo", string.Empty);
                                        Sorgu.Parameters.AddWithValue("@BelgeTipi", "Devir Kaydı");
                                        Sorgu.Parameters.AddWithValue("@DepoID", null);
                                        Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                        Sorgu.Parameters.AddWithValue("@GC", "G");
                                        // The same cell is converted again for TemelMiktar, so
                                        // quantity and base quantity are always equal here.
                                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirGiris' ")[0]["Deger"])]));
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@Birim", "AD");
                                        }
                                        Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirGiris' ")[0]["Deger"])]));
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@TemelBirim", "AD");
                                        }
                                        Sorgu.Parameters.AddWithValue("@Fiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizID", null);
                                        Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", "Aktarım");
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@Tip", "SH");
                                        Sorgu.Parameters.AddWithValue("@UstID", null);
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                                #endregion

                                #region Çıkış Devir Girildiyse Devri Girdiyoruz
                                // The same as the incoming case, with GC "C".
                                if (Convert.ToString(kayitlar.Select($" Bilgi = 'DevirCikis' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    //Eğer devir girilmediyse işlemi atlıyoruz
                                    if (Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirCikis' ")[0]["Deger"])]) == "")
                                    {
                                        // Nothing follows in the row body, so continue only ends
                                        // this row and moves on to the next one.
                                        continue;
                                    }
                                    if (Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirCikis' ")[0]["Deger"])]) > 0)
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokHareketiKaydet";
                                        Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        Sorgu.Parameters.AddWithValue("@BelgeNo", string.Empty);
                                        Sorgu.Parameters.AddWithValue("@BelgeTipi", "Devir Kaydı");
                                        Sorgu.Parameters.AddWithValue("@DepoID", null);
                                        Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                        Sorgu.Parameters.AddWithValue("@GC", "C");
                                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirCikis' ")[0]["Deger"])]));
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@Birim", "AD");
                                        }
                                        Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(row[Convert.ToString(kayitlar.Select($" Bilgi = 'DevirCikis' ")[0]["Deger"])]));
                                        if (Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(row[Convert.ToString(kayitlar.Select($" Bilgi = 'OlcuBirimi' ")[0]["Deger"])]));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@TemelBirim", "AD");
                                        }
                                        Sorgu.Parameters.AddWithValue("@Fiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizID", null);
                                        Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", "Aktarım");
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@Tip", "SH");
                                        Sorgu.Parameters.AddWithValue("@UstID", null);
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            // Stop mode: everything done so far, including the failed row's
                            // earlier statements, is committed and the error goes to the outer
                            // catch. When both checkboxes are ticked, this branch wins.
                            if (txtIslemiKes.Checked)
                            {
                                transaction.Commit();
                                throw ex;
                            }
                            else if (txtIslemiGeriAl.Checked)
                            {
                                // Undo mode: everything is rolled back and the error goes to the
                                // outer catch, which then finds the transaction already finished.
                                transaction.Rollback();
                                throw ex;
                            }
                            else if (!txtIslemiKes.Checked && !txtIslemiGeriAl.Checked)
                            {
                                // When neither checkbox is ticked, the user chooses. Yes rolls
                                // back and stops the run. No, the default button, goes on to the
                                // next row, and the statements the failed row already ran are not
                                // undone one by one.
                                DialogResult dr = MessageBox.Show(ex.Message + "\n\n İşlem durdurulsun mu?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                                if (dr == DialogResult.Yes)
                                {
                                    transaction.Rollback();
                                    throw new Exception("İşlem durduruldu. (Hiçbir kayıt aktarılmadı.) " + ex.ToString());
                                }
                            }
                        }
                    }


                    // Reached when the loop ends, including after rows the user chose to skip. It
                    // commits everything at once.
                    transaction.Commit();
                    // satir also counts rows that failed when the user chose to go on.
                    txtBilgi.Text = $"Aktarım başarılı bir şekilde tamamlanmıştır. \nAktarılan kayıt sayısı : {satir}";
                }
                catch (Exception ex)
                {
                    // Reports the full exception and the row counter. satir is the failing row for
                    // per-row errors and 0 for errors before the first row.
                    txtBilgi.Text = "Oluşan hata/Uyarı : " + ex.ToString() + "\nExcel'deki hata oluşan satır :" + satir + "\n\n";
                    // Reached after a Yes answer, when the transaction is already rolled back, or
                    // after an error outside the row loop, when it is still pending.
                    if (!txtIslemiKes.Checked && !txtIslemiGeriAl.Checked)
                    {
                        // Connection turns null once the transaction has been committed or rolled
                        // back, so this check keeps it from being finished twice.
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        txtBilgi.Text += "İşlemler geri alındı.";
                    }
                    else if (txtIslemiGeriAl.Checked && !txtIslemiKes.Checked)
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        txtBilgi.Text += "İşlemler geri alındı.";
                    }
                    else if (txtIslemiKes.Checked)
                    {
                        // After the per-row commit in stop mode the transaction is already
                        // finished, so normally only the message is set here.
                        if (transaction.Connection != null)
                        {
                            transaction.Commit();
                        }
                        txtBilgi.Text += "İşlemler geri alınmadı.";
                    }
                    // The error is handed to YKHata.Kaydet after txtBilgi has been filled, and it
                    // is not rethrown.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // Runs on every path. It frees the button and detaches the transaction from
                    // the shared command, and the using block then disposes the transaction.
                    this.btnAktar.Enabled = true;
                    Sorgu.Transaction = null;
                }
            }
        }

        /// <summary>
        /// Returns the ID for a group code, checking first and creating it if missing. The enum
        /// value is sent by name, for example GrupKoduTur.GrupKodu1 as "GrupKodu1". A new entry
        /// uses deger as both code and name. It runs inside Aktar's transaction because Sorgu
        /// carries it.
        /// </summary>
        private int? GrupKoduKaydet(GrupKoduTur tur, string deger)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GrupKodlariKontrol";
            Sorgu.Parameters.AddWithValue("@ID", -1);
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
            Sorgu.Parameters.AddWithValue("@GrupKod", deger);
            Sorgu.CommandType = CommandType.StoredProcedure;
            // A positive result from the check procedure is taken as found, and the ID is then
            // fetched by type and code.
            if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_GrupKoduGetir";
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                Sorgu.Parameters.AddWithValue("@GrupKod", deger);
                Sorgu.CommandType = CommandType.StoredProcedure;
                return Convert.ToInt32(Sorgu.ExecuteScalar());
            }
            else
            {
                // Otherwise the code is saved and the procedure's scalar result is returned as the
                // ID.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_GrupKodlariKaydet";
                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                Sorgu.Parameters.AddWithValue("@GrupKod", deger);
                Sorgu.Parameters.AddWithValue("@GrupIsim", deger);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                return Convert.ToInt32(Sorgu.ExecuteScalar());
            }

        }

        /// <summary>
        /// Saves one row per mapping entry under the name in txtSablonIsmi for the current type.
        /// All rows are written in one transaction, so a failure keeps none of them. The lists are
        /// refreshed only after the commit.
        /// </summary>
        private void btnSablonKaydet_Click(object sender, EventArgs e)
        {
            using (SqlTransaction transaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = transaction;
                try
                {

                    // RowCount covers the rows of the view, so unmapped entries are saved too,
                    // with an empty Deger.
                    for (int i = 0; i < gvKayitlar.RowCount; i++)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_AktarimSablonuKaydet";
                        Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
                        Sorgu.Parameters.AddWithValue("@SablonAdi", txtSablonIsmi.Text);
                        Sorgu.Parameters.AddWithValue("@Bilgi", Convert.ToString(gvKayitlar.GetRowCellValue(i, colBilgi)));
                        Sorgu.Parameters.AddWithValue("@Deger", Convert.ToString(gvKayitlar.GetRowCellValue(i, colDeger)));
                        Sorgu.ExecuteNonQuery();
                    }
                    transaction.Commit();
                    MessageBox.Show("Şablon başarılı bir şekilde kaydedilmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SablonListesiniGetir();
                }
                catch (Exception ex)
                {
                    // Rolls back and hands the error on without a message, so the user sees
                    // nothing here.
                    transaction.Rollback();
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // Detached so that later template or list calls do not carry a finished
                    // transaction.
                    Sorgu.Transaction = null;
                }
            }
        }

        /// <summary>
        /// Deletes every row of the template named in txtSablonIsmi for the current type, which is
        /// not the load combo, and asks for no confirmation. Both lists are refreshed afterwards.
        /// </summary>
        private void btnSablonSil_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete From AktarimSablonlari Where Tip = @Tip and SablonAdi = @SablonAdi";
                Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
                Sorgu.Parameters.AddWithValue("@SablonAdi", txtSablonIsmi.Text);
                Sorgu.ExecuteNonQuery();
                MessageBox.Show("Şablon silinmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SablonListesiniGetir();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Copies a saved template into the grid by matching Bilgi. If the template maps StokIsim
        /// to "Ürün Adı", that grid row's Deger becomes "Ürün Adı". Grid rows missing from the
        /// template keep their current value, and template rows with no matching Bilgi are ignored.
        /// </summary>
        private void btnSablonGetir_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_AktarimSablonu";
                Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
                // Uses the name picked in txtSablonListesi.
                Sorgu.Parameters.AddWithValue("@SablonAdi", txtSablonListesi.Text);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                using (System.Data.DataTable dtNot = new System.Data.DataTable())
                {
                    da.Fill(dtNot);

                    foreach (System.Data.DataRow row in dtNot.Rows)
                    {
                        for (int i = 0; i < gvKayitlar.RowCount; i++)
                        {
                            if (Convert.ToString(row["Bilgi"]) == Convert.ToString(gvKayitlar.GetRowCellValue(i, colBilgi)))
                            {
                                // Writes through the grid binding into kayitlar, which is what
                                // Aktar reads.
                                gvKayitlar.SetRowCellValue(i, colDeger, Convert.ToString(row["Deger"]));
                            }
                        }
                    }
                }
                // Shown even when no template row matched, for example when the name is empty.
                MessageBox.Show("Şablon getirilmiştir.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
