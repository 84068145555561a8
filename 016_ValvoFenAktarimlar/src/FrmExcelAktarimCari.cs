/*
 * Imports customer account rows from an .xlsx sheet into the Cariler table through a
 * field-to-column mapping grid, and stores such mappings as named templates in the database. The
 * user picks a file and sheet, reads the sheet into dt, then chooses in kayitlar, the grid's data
 * source, which sheet column feeds each field. Aktar walks dt inside one transaction: it resolves
 * group codes, updates a record when its CariKod exists or inserts it otherwise, and posts opening
 * balance movements. Every database call goes through the one shared Sorgu command, so each method
 * resets its parameters, type and text before executing.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DocumentFormat.OpenXml.Spreadsheet;
using BRIRODOR;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ValvoFen.Aktarimlar
{
    public partial class FrmExcelAktarimCari : Form
    {
        #region Değişkenler

        /// <summary>
        /// Command supplied by the caller and reused by every database call in the form. Methods
        /// overwrite its CommandText, CommandType and Parameters in turn, so each call must set all
        /// three before executing. Its Transaction must also be set while a transaction is open on
        /// Baglanti.
        /// </summary>
        protected SqlCommand Sorgu;

        /// <summary>
        /// Connection used to begin transactions. SqlConnection.BeginTransaction needs it open, and
        /// it comes from the caller rather than being created here.
        /// </summary>
        protected SqlConnection Baglanti;

        /// <summary>
        /// Company context. Its KullaniciAdi is recorded as the creating user on group codes and
        /// movements, and its SubeID is written on each movement record.
        /// </summary>
        protected SirketBilgileri _Sirket;

        /// <summary>
        /// Permission object handed in by the caller and kept on the form for it and derived forms.
        /// </summary>
        protected Yetki yetki;

        /// <summary>
        /// Sheet contents read by btnOku_Click. Aktar treats each row as one account and uses the
        /// row count for the progress bar, so it must be filled before Aktar runs.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Mapping table created in the Load handler and bound to the grid. Bilgi holds the target
        /// field name, Aciklama a hint for the user, and Deger the sheet column chosen for it, left
        /// empty when the field is not mapped. Lookups by Bilgi use DataTable.Select and take the
        /// first match.
        /// </summary>
        private DataTable kayitlar;

        /// <summary>
        /// Dialog whose FileName is checked by btnOku_Click for an Excel extension, so the read
        /// step depends on the file last picked through txtDosya.
        /// </summary>
        protected OpenFileDialog openFileDialog1;

        public string AktarimTipi = string.Empty;

        /// <summary>
        /// Set to true when the CariKod lookup in Aktar finds an existing account, and passed on to
        /// AktarAlanAdlariYerlestirme.
        /// </summary>
        private bool insert_update = false;

        private string sorgu = "";

        /// <summary>
        /// Column list for the insert, for example "CariKod,CariIsim,". Aktar also has a loop local
        /// with this name, so inside that loop this field is reached as this.deger.
        /// </summary>
        private string deger = "";

        private string deger1 = "";

        #endregion

        #region Genel Fonksiyonlar

        //Fonksiyonlar
        public FrmExcelAktarimCari(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            // Creates the designer controls first, since the assignments below and every later
            // handler use them.
            InitializeComponent();

            // The command and connection are shared with the caller rather than owned. The form's
            // Dispose releases only its components and never touches them.
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            // Base caption only; the Load handler appends the import kind, giving for example
            // "Excel Aktarım - Cari Kart".
            this.Text = "Excel Aktarım - ";

            // These are static settings. The first turns off the WinForms cross-thread check for
            // every control in the process, not just this form. The second does the same for
            // DevExpress's data controller thread check.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
        }

        //Excel Dosya Seçme.
        private void txtDosya_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Nothing happens unless the user confirms a file in the dialog.
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {               
                try
                {
                    // Only the extension ".xlsx" passes, compared case-sensitively, so "LIST.XLSX"
                    // is rejected. The warning returns before the sheet list or the path box
                    // changes.
                    if (Path.GetExtension(openFileDialog1.FileName) != ".xlsx")
                    {
                        MessageBox.Show("Lütfen .xlsx formatında dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Lists the workbook's sheets through ExcelImport. The sheet combo is cleared
                    // first, so names from an earlier file never mix with the new ones.
                    IEnumerable<Sheet> liste = ExcelImport.SheetsList(openFileDialog1.FileName);
                    txtSayfa.Properties.Items.Clear();
                    foreach (Sheet row in liste)
                    {
                        txtSayfa.Properties.Items.Add(row.Name);
                    }
                    // The path box is set last, only after the sheets were read, so a failure
                    // while reading leaves the previous path shown.
                    txtDosya.Text = openFileDialog1.FileName;

                }
                catch (Exception f)
                {
                    // Errors are logged through YKHata with the form, the method name and the
                    // product version instead of being shown to the user. The other handlers
                    // follow the same pattern.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
                
            }
        }

        //Excel Dosyasını Okuma.
        private void btnOku_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading indicator is hidden in the finally block, so it also goes away on
                // the early return below and on any exception.
                SelveNia.LoadingShow("Veriler Okunuyor...");
                // dt is replaced before validation, so a rejected file leaves an empty table
                // rather than the previously read sheet.
                dt = new DataTable();

                // Checks the dialog's last selected file and accepts .xls or .xlsx. The read below
                // uses the path in txtDosya instead, which txtDosya_ButtonClick fills only for
                // .xlsx files.
                if (System.IO.Path.GetExtension(openFileDialog1.FileName) != ".xls" && System.IO.Path.GetExtension(openFileDialog1.FileName) != ".xlsx")
                {
                    MessageBox.Show("Lütfen excel dosyası seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reads the sheet named in txtSayfa into dt. ExcelSchema then gives the column
                // names that become the choices of the Deger editor, rpsColumns.
                dt = ExcelImport.ReadData(txtDosya.Text, txtSayfa.Text);
                string[] liste = ExcelImport.ExcelSchema(dt);
                rpsColumns.Items.Clear();
                // A blank first item lets the user clear a mapping. An empty Deger means Aktar
                // skips that field.
                rpsColumns.Items.Add("");

                foreach (string row in liste)
                {
                    rpsColumns.Items.Add(row);
                }

                MessageBox.Show("Listeden excel kolon isimlerini seçebilirsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
            finally
            {
                SelveNia.LoadingHide();
            }
        }
        #endregion

        #region Şablon Kaydet, Sil, Getir

        //Şablon Listesini Getirme.
        protected void SablonListesiniGetir()
        {
            // Clears leftovers from the shared command before calling the template-list procedure.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_AktarimSablonListesi";
            // Templates are scoped by AktarimTipi, so each import kind keeps its own list.
            Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
            SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
            using (DataTable dt = new DataTable())
            {
                // The same SablonAdi list fills both the name box used for saving and deleting and
                // the list used for loading. After a save or a delete, both therefore show what is
                // in the database.
                sda.Fill(dt);
                txtSablonIsmi.Properties.Items.Clear();
                txtSablonListesi.Properties.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    txtSablonIsmi.Properties.Items.Add(Convert.ToString(dr["SablonAdi"]));
                    txtSablonListesi.Properties.Items.Add(Convert.ToString(dr["SablonAdi"]));
                }
            }
        }

        //Şablon Kaydet.
        private void btnSablonKaydet_Click(object sender, EventArgs e)
        {
            // All rows of a template are written in one transaction, so a failure part-way leaves
            // no partial template stored.
            using (SqlTransaction tr = Baglanti.BeginTransaction())
            {
                // The shared command must be enlisted while the transaction is open. The finally
                // block resets it to null so later calls outside the transaction still run.
                Sorgu.Transaction = tr;
                try
                {
                    // Calls the save procedure once per grid row, including rows whose Deger is
                    // empty, pairing each field name with its chosen sheet column. With 60 mapping
                    // rows this means 60 calls under the name typed in txtSablonIsmi.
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

                    // The commit comes before the message and the reload, so the refreshed list
                    // reads committed rows.
                    tr.Commit();
                    MessageBox.Show("Şablon başarılı bir şekilde kaydedilmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    SablonListesiniGetir();
                }
                catch (Exception f)
                {
                    // The rollback discards every template row written so far in this save.
                    tr.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
                finally
                {
                    Sorgu.Transaction = null;
                }
            }          
        }

        //Şablon Sil.
        private void btnSablonSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs a plain parameterized delete with no transaction, removing every stored row
                // of the named template for the current import kind. A name with no stored rows
                // deletes nothing and still shows the message.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "Delete From AktarimSablonlari Where Tip = @Tip and SablonAdi = @SablonAdi";
                Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
                Sorgu.Parameters.AddWithValue("@SablonAdi", txtSablonIsmi.Text);
                Sorgu.ExecuteNonQuery();
                MessageBox.Show("Şablon silinmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Refreshes both template combos so the deleted name disappears from them.
                SablonListesiniGetir();
            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
        }

        //Şablon Getir.
        public void btnSablonGetir_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the template named in txtSablonListesi, not the one in txtSablonIsmi.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_AktarimSablonu";
                Sorgu.Parameters.AddWithValue("@Tip", AktarimTipi);
                Sorgu.Parameters.AddWithValue("@SablonAdi", txtSablonListesi.Text);

                SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                using (DataTable dt = new DataTable())
                {
                    // Each stored row is matched to grid rows by Bilgi, and its Deger is copied
                    // over. Grid fields without a stored row keep their current mapping, and
                    // stored rows with no matching grid field are ignored.
                    sda.Fill(dt);

                    foreach (DataRow dr in dt.Rows)
                    {

                        for (int i = 0; i < gvKayitlar.RowCount; i++)
                        {
                            // The match uses the C# string operator, an exact, case-sensitive
                            // ordinal comparison.
                            if (Convert.ToString(dr["Bilgi"]) == Convert.ToString(gvKayitlar.GetRowCellValue(i, colBilgi)))
                            {
                                // SetRowCellValue writes through the bound grid into kayitlar,
                                // which is the table Aktar reads.
                                gvKayitlar.SetRowCellValue(i, colDeger, Convert.ToString(dr["Deger"]));
                            }
                        }
                    }
                }

                MessageBox.Show("Şablon getirilmiştir.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
        }
        #endregion

        #region Aktarım Alan Adları Yerleştirme

        //Alan Adlarını Yerleştirme.
        private void AktarAlanAdlariYerlestirme(string bilgi, DataRow dr, object degilse, Type tur, bool insert_update)
        {
            // Adds one parameter named "@" plus bilgi, but only when that field is mapped. The
            // value comes from the mapped column of the sheet row, converted to tur. For example,
            // Bilgi "CariIsim" mapped to column "Unvan" adds @CariIsim with
            // Convert.ChangeType(dr["Unvan"], typeof(string)).
            try
            {
                // bilgi must exist in kayitlar, since the first Select result is indexed directly.
                // An unmapped field adds no parameter, which matches Aktar's column lists. Those
                // lists hold only mapped fields, so the SQL names only parameters that exist.
                if (kayitlar.Select("Bilgi='" + bilgi + "'")[0]["Deger"].ToString().Trim().Length > 0)
                {
                    // The Deger text is the sheet column name used to index the row, so it has to
                    // be a column of dt.
                    Sorgu.Parameters.AddWithValue("@" + bilgi, Convert.ChangeType(dr[kayitlar.Select("Bilgi='" + bilgi + "'")[0]["Deger"].ToString()], tur));
                }
                
            }
            catch (InvalidCastException)
            {
                // Only cast failures are rewrapped with a message for the user. Aktar's per-row
                // handler then either prompts with this text or passes it on to the log.
                throw new Exception("Exceldeki Alanlar ile Format Eşleşmesinde Hata Oluştu, Lütfen Düzeltikten Sonra Tekrar Deneyiniz!");
            }
        }

        //İstenilen Kod Alanı ID Getir.
        protected string TabloAlanIDGetir(string tabloAdi, string istenilenAlanAdi, string kodAlanAdi, string kod)
        {
            // Table and column names go into the text through string.Format, and only the code
            // value is passed as a parameter. Rows flagged Silindi are excluded.
            string sqlSorgu = string.Format("SELECT {0} FROM {1} WHERE {2}=@Kod AND Silindi=0", istenilenAlanAdi, tabloAdi, kodAlanAdi);
            string istenilenAlanID = string.Empty;
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = sqlSorgu;
            // Removes only an earlier @Kod and leaves any other parameters already on the shared
            // command.
            if (Sorgu.Parameters.Contains("@Kod"))
                Sorgu.Parameters.RemoveAt("@Kod");
            Sorgu.Parameters.AddWithValue("@Kod", kod ?? string.Empty);
            // Returns the first column of the first row as text. No match returns an empty string,
            // since Convert.ToString turns a null scalar into an empty string.
            istenilenAlanID = Convert.ToString(Sorgu.ExecuteScalar());

            return istenilenAlanID;
        }

        //Grup Kodları Kaydet.
        private int? GrupKoduKaydet(GrupKoduTur tur, string deger)
        {
            // Returns the ID of the group code given in deger for the given kind, creating the
            // code when it is missing. p_GrupKodlariKontrol is called with ID -1, and its scalar
            // is read as the number of existing matches.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GrupKodlariKontrol";
            Sorgu.Parameters.AddWithValue("@ID", -1);
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
            Sorgu.Parameters.AddWithValue("@GrupKod", deger);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            // A positive count fetches the existing ID with p_GrupKoduGetir. Otherwise the code is
            // saved with its group name equal to the code text, and the scalar of the save
            // procedure is returned as the ID.
            if (Convert.ToInt32(Sorgu.ExecuteScalar()) > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_GrupKoduGetir";
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                Sorgu.Parameters.AddWithValue("@GrupKod", deger);
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                return Convert.ToInt32(Sorgu.ExecuteScalar());
            }
            else
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_GrupKodlariKaydet";
                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                Sorgu.Parameters.AddWithValue("@GrupKod", deger);
                Sorgu.Parameters.AddWithValue("@GrupIsim", deger);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                // Runs under whatever transaction Sorgu carries, so inside Aktar a newly created
                // group code is rolled back together with the import.
                return Convert.ToInt32(Sorgu.ExecuteScalar());
            }
        }
        #endregion

        #region Aktar Butonu.

        /// <summary>
        /// Parameterless delegate used to queue Aktar.
        /// </summary>
        delegate void UIExcelCariAktar();
        private void btnAktar_Click(object sender, EventArgs e)
        {
            // BeginInvoke posts Aktar to this form's UI thread message queue and returns at once.
            // The import therefore runs on the UI thread after the click handler ends, not on a
            // background thread.
            this.BeginInvoke(new UIExcelCariAktar(Aktar));
        }

        private void Aktar()
        {
            // One transaction covers the whole import. Accounts, group codes and movements are
            // committed or rolled back together, depending on the error options.
            using (SqlTransaction tr = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = tr;
                // i counts rows visited and is incremented before each row is processed. On
                // failure it is the 1-based number of the failing sheet row. On success it counts
                // every row reached, including rows whose error the user chose to pass over.
                int i = 0;
                try
                {
                    txtBilgi.Text = string.Empty;
                    btnAktar.Enabled = false;
                    // Progress runs from 0 to the row count, and label1 shows "total/done", for
                    // example "250/0" at the start.
                    progressBar1.Value = 0;
                    progressBar1.Maximum = dt.Rows.Count;
                    label1.Text = dt.Rows.Count + "/" + "0";
                    // The list fields are cleared so a second run in the same form does not append
                    // to the lists of the first.
                    sorgu = "";
                    deger = "";
                    deger1 = "";
                    // The column lists are built once per import from the mapping grid. Only
                    // fields with a chosen sheet column are included, and CariKod always, since an
                    // unmapped code is generated per row. DevirBorc and DevirAlacak
                    // are left out because they post movement records, not Cariler columns. With
                    // CariKod and CariIsim mapped, the update list is "CariKod = @CariKod,CariIsim
                    // = @CariIsim,". The insert lists are "CariKod,CariIsim," and
                    // "@CariKod,@CariIsim,".
                    for (int o = 0; o < kayitlar.Rows.Count; o++)
                    {
                        // This local deger shadows the field of the same name, so the loop appends
                        // to the field through this.deger.
                        string deger = Convert.ToString(kayitlar.Rows[o]["Deger"]);
                        string bilgi = Convert.ToString(kayitlar.Rows[o]["Bilgi"]);
                        if (deger != "" || bilgi == "CariKod")
                            if (bilgi != "DevirBorc")
                                if (bilgi != "DevirAlacak")
                                {
                                    sorgu += bilgi + " = @" + bilgi + ",";
                                    this.deger += bilgi + ",";
                                    this.deger1 += "@" + bilgi + ",";
                                }
                    }

                    // Each sheet row is handled inside its own try, so its error can be settled by
                    // the checkboxes or a prompt without leaving the loop.
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            i = i + 1;

                            // After the third of 250 rows, the label reads "250/3".
                            label1.Text = dt.Rows.Count + "/" + Convert.ToString(progressBar1.Value);
                            // Only CariKart rows are written; for any other kind the loop just
                            // advances the progress.
                            if (AktarimTipi == "CariKart")
                            {
                                string cariKod = string.Empty;
                                int? grupKodu1ID = null, grupKodu2ID = null, grupKodu3ID = null, grupKodu4ID = null, grupKodu5ID = null, grupKodu6ID = null;
                                // Each of the six group code fields, when mapped, turns the row's
                                // text into a group code ID of its own kind, CariHesap through
                                // CariHesap5, through GrupKoduKaydet. Unknown codes are created
                                // inside the transaction. An unmapped field leaves its ID null,
                                // and no parameter is added for it below.
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu1ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu1ID = GrupKoduKaydet(GrupKoduTur.CariHesap, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu1ID' ")[0]["Deger"])])); }
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu2ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu2ID = GrupKoduKaydet(GrupKoduTur.CariHesap1, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu2ID' ")[0]["Deger"])])); }
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu3ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu3ID = GrupKoduKaydet(GrupKoduTur.CariHesap2, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu3ID' ")[0]["Deger"])])); }
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu4ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu4ID = GrupKoduKaydet(GrupKoduTur.CariHesap3, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu4ID' ")[0]["Deger"])])); }
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu5ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu5ID = GrupKoduKaydet(GrupKoduTur.CariHesap4, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu5ID' ")[0]["Deger"])])); }
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu6ID' ")[0]["Deger"]).Trim().Length > 0)
                                { grupKodu6ID = GrupKoduKaydet(GrupKoduTur.CariHesap5, Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'GrupKodu6ID' ")[0]["Deger"])])); }

                                // -1 means no existing account; the lookup below replaces it with
                                // the found ID.
                                int cariID = -1;
                                // When CariKod is unmapped, p_CariKoduOlustur produces a new code
                                // for every row, so such a row is inserted unless that code
                                // already exists. When it is mapped, the code is read from the
                                // row.
                                if (kayitlar.Select("Bilgi='CariKod'")[0]["Deger"].ToString().Trim().Length == 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_CariKoduOlustur";
                                    Sorgu.Parameters.AddWithValue("@TIP", "-1");
                                    cariKod = Sorgu.ExecuteScalar().ToString();
                                }
                                else
                                {
                                    // The mapped code is taken as text. An empty cell gives an
                                    // empty code, which is looked up like any other.
                                    cariKod = Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'CariKod' ")[0]["Deger"])]);
                                }

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                // Looks up the account by code with a NOLOCK hint. A match sets
                                // cariID and leads to the update path; no match keeps -1 and leads
                                // to the insert path.
                                Sorgu.CommandText = "Select CariID From Cariler (NOLOCK) Where CariKod = @CariKod";
                                Sorgu.Parameters.AddWithValue("@CariKod", cariKod);
                                // The reader is disposed before the next command runs on the same
                                // connection.
                                using (SqlDataReader dr1 = Sorgu.ExecuteReader()) if (dr1.Read()) { cariID = Convert.ToInt32(dr1["CariID"]); insert_update = true; }

                                // Parameters are rebuilt from scratch for each row. Every mapped
                                // field added here matches a name in the lists built above.
                                Sorgu.Parameters.Clear();
                                // KayitTarihi is converted to DateTime only when mapped; otherwise
                                // this import sends no value for it to Cariler.
                                AktarAlanAdlariYerlestirme("KayitTarihi", dr, Convert.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd")), typeof(DateTime), insert_update);
                                // An unmapped CariKod gets the generated code as @CariKod, because
                                // CariKod is always in the column lists.
                                if (kayitlar.Select("Bilgi='CariKod'")[0]["Deger"].ToString() == string.Empty)
                                    Sorgu.Parameters.AddWithValue("@CariKod", cariKod);
                                else
                                    AktarAlanAdlariYerlestirme("CariKod", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("CariIsim", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Adres", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Ilce", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Il", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Ulke", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Bolge", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("VergiDairesi", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("VergiNumarasi", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("TCKimlikNo", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("PostaKodu", dr, string.Empty, typeof(String), insert_update);
                                // Alici, Satici and Personel convert the cell to bool; the grid
                                // hint asks for 1 or 0 in the sheet.
                                AktarAlanAdlariYerlestirme("Alici", dr, false, typeof(bool), insert_update);
                                AktarAlanAdlariYerlestirme("Satici", dr, false, typeof(bool), insert_update);
                                AktarAlanAdlariYerlestirme("Personel", dr, false, typeof(bool), insert_update);
                                AktarAlanAdlariYerlestirme("Telefon1", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Telefon2", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Email", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Faks", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("CepTelefonu", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("WebSite", dr, string.Empty, typeof(String), insert_update);
                                // These three fields are passed as strings, leaving the numeric
                                // conversion to the database column.
                                AktarAlanAdlariYerlestirme("Iskonto1", dr, 0, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("VadeGunu", dr, 0, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("ListeFiyat", dr, 0, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama1", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama2", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama3", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama4", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama5", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Aciklama6", dr, string.Empty, typeof(String), insert_update);
                                // RiskLimiti becomes a decimal, parsed with the machine's culture
                                // when the cell holds text.
                                AktarAlanAdlariYerlestirme("RiskLimiti", dr, 0, typeof(decimal), insert_update);
                                AktarAlanAdlariYerlestirme("CuzdanTipi", dr, "Nüfus Cüzdanı", typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("CuzdanSeri", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("SeriNo", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("NufusTCKimlikNo", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("BabaAdi", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("AnaAdi", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("DogumYeri", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("DogumTarihi", dr, null, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("MedeniHali", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Uyrugu", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("Cinsiyeti", dr, "E", typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("NufusIlce", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("NufusIl", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("MahalleKoy", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("CiltNo", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("AileSiraNo", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("NufusDairesi", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("VerilisNedeni", dr, string.Empty, typeof(String), insert_update);
                                AktarAlanAdlariYerlestirme("HesapTuru", dr, "Y", typeof(String), insert_update);
                                // Group code IDs are added only when resolved, which happens
                                // exactly when their fields are mapped and so appear in the lists.
                                if (grupKodu1ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", grupKodu1ID);
                                if (grupKodu2ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", grupKodu2ID);
                                if (grupKodu3ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu3ID", grupKodu3ID);
                                if (grupKodu4ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu4ID", grupKodu4ID);
                                if (grupKodu5ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu5ID", grupKodu5ID);
                                if (grupKodu6ID != null)
                                    Sorgu.Parameters.AddWithValue("@GrupKodu6ID", grupKodu6ID);

                                // Drops the trailing comma, so "CariKod,CariIsim," becomes
                                // "CariKod,CariIsim". The first row does the trimming, and later
                                // rows find nothing left to trim.
                                sorgu = sorgu.TrimEnd(',');
                                deger = deger.TrimEnd(',');
                                deger1 = deger1.TrimEnd(',');
                                // For an existing account the command is "Update Cariler Set
                                // CariKod = @CariKod,CariIsim = @CariIsim  Where CariID = @CariID"
                                // with the found ID. Columns that are not mapped keep their stored
                                // values.
                                if (cariID != -1)
                                {
                                    Sorgu.CommandType = CommandType.Text;
                                    Sorgu.CommandText = " Update Cariler Set " + sorgu + "  Where CariID = @CariID";
                                    Sorgu.Parameters.AddWithValue("@CariID", cariID);
                                    Sorgu.ExecuteNonQuery();
                                }
                                else
                                {
                                    Sorgu.CommandType = CommandType.Text;
                                    // For a new account, the insert and SCOPE_IDENTITY run as one
                                    // batch. The scalar is the new CariID, which the movement
                                    // records below need.
                                    Sorgu.CommandText = " INSERT INTO Cariler (" + this.deger + ") VALUES (" + this.deger1 + ") Select SCOPE_IDENTITY()";
                                    // Convert.ToInt32 turns the decimal SCOPE_IDENTITY value into
                                    // the ID, for example 1024.
                                    cariID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                }

                                //Devir Fişi
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'DevirBorc' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    // An opening debit movement is posted only when DevirBorc is
                                    // mapped, its cell is not empty and the amount is above zero.
                                    // A zero or negative amount posts nothing.
                                    if (Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirBorc' ")[0]["Deger"])]) != "")
                                    if (Convert.ToDecimal(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirBorc' ")[0]["Deger"])]) > 0)
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_CariHareketiBelgeNoUret";
                                        // The document number is the procedure's scalar plus one,
                                        // so 41 gives "42". Each movement draws its own number
                                        // this way.
                                        string fisNo = Convert.ToString((Convert.ToInt32(Sorgu.ExecuteScalar()) + 1));

                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_CariHareketiKaydet";
                                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                        Sorgu.Parameters.AddWithValue("@CariID", cariID);
                                        // The movement date is the row's mapped KayitTarihi when
                                        // that field is mapped, else today's date at midnight.
                                        if (Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"])])));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        }
                                        if (Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            // The due date uses the same source, reduced to its
                                            // date part by formatting it as yyyy-MM-dd and parsing
                                            // it back.
                                            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"])]).ToString("yyyy-MM-dd")));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        }
                                        Sorgu.Parameters.AddWithValue("@FisNo", fisNo);
                                        // Posted as a "Devir" movement on the debit side, BA "B",
                                        // in TL, with no foreign currency amounts or rate.
                                        Sorgu.Parameters.AddWithValue("@HareketTipi", "Devir");
                                        Sorgu.Parameters.AddWithValue("@BA", "B");
                                        // A DevirBorc cell of 150.50 posts Borc 150.50 and Alacak
                                        // 0. Convert.ToDecimal reads text with the current
                                        // culture, as the grid hint states.
                                        decimal borc = Convert.ToDecimal(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirBorc' ")[0]["Deger"])]);
                                        Sorgu.Parameters.AddWithValue("@Borc", borc);
                                        Sorgu.Parameters.AddWithValue("@Alacak", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", string.Empty);
                                        Sorgu.Parameters.AddWithValue("@DovizID", "TL");
                                        // A parameter whose Value is null, unlike DBNull.Value, is
                                        // sent by SqlClient as DEFAULT, so the procedure's own
                                        // default applies to these.
                                        Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@UstID", null);
                                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                                        Sorgu.Parameters.AddWithValue("@Baglanti", null);
                                        Sorgu.Parameters.AddWithValue("@RefNo", null);
                                        Sorgu.Parameters.AddWithValue("@Tip", "CH");
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                                // The credit side mirrors the debit branch, with BA "A", Alacak
                                // taken from the DevirAlacak cell and Borc 0.
                                if (Convert.ToString(kayitlar.Select(" Bilgi = 'DevirAlacak' ")[0]["Deger"]).Trim().Length > 0)
                                {
                                    // An empty DevirAlacak cell moves straight to the next sheet
                                    // row; no further processing for the row follows this point.
                                    if (Convert.ToString(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirAlacak' ")[0]["Deger"])]) == "")
                                    {
                                        continue;
                                    }
                                    if (Convert.ToDecimal(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirAlacak' ")[0]["Deger"])]) > 0)
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_CariHareketiBelgeNoUret";
                                        string fisNo = Convert.ToString((Convert.ToInt32(Sorgu.ExecuteScalar()) + 1));

                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_CariHareketiKaydet";
                                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                        Sorgu.Parameters.AddWithValue("@CariID", cariID);
                                        if (Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"])])));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        }
                                        if (Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"]).Trim().Length > 0)
                                        {
                                            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'KayitTarihi' ")[0]["Deger"])]).ToString("yyyy-MM-dd")));
                                        }
                                        else
                                        {
                                            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                        }
                                        Sorgu.Parameters.AddWithValue("@FisNo", fisNo);
                                        Sorgu.Parameters.AddWithValue("@HareketTipi", "Devir");
                                        Sorgu.Parameters.AddWithValue("@BA", "A");
                                        Sorgu.Parameters.AddWithValue("@Borc", 0);
                                        Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(dr[Convert.ToString(kayitlar.Select(" Bilgi = 'DevirAlacak' ")[0]["Deger"])]));
                                        Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", string.Empty);
                                        Sorgu.Parameters.AddWithValue("@DovizID", "TL");
                                        Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@UstID", null);
                                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                                        Sorgu.Parameters.AddWithValue("@Baglanti", null);
                                        Sorgu.Parameters.AddWithValue("@RefNo", null);
                                        Sorgu.Parameters.AddWithValue("@Tip", "CH");
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        catch (Exception f)
                        {
                            // Stop option: commits the rows done so far, then rethrows. The outer
                            // handler finds the transaction already ended and only reports.
                            if (txtIslemiKes.Checked)
                            {
                                tr.Commit();
                                throw f;
                            }

                            // Roll-back option: discards the whole import, including earlier rows,
                            // and rethrows.
                            if (txtIslemiGeriAl.Checked)
                            {
                                tr.Rollback();
                                throw f;
                            }


                            // With neither option checked, the user decides. Yes rolls back and
                            // aborts. No moves on to the next row, and whatever this row already
                            // wrote stays in the transaction.
                            if (!txtIslemiKes.Checked && !txtIslemiGeriAl.Checked)
                            {
                                DialogResult resultMessage = MessageBox.Show(f.Message + "\n\n İşlem durdurulsun mu?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                                if (resultMessage == DialogResult.Yes)
                                {
                                    // The message says nothing was imported, because the rollback
                                    // also covers every earlier row.
                                    tr.Rollback();
                                    throw new Exception("İşlem durduruldu. (Hiçbir kayıt aktarılmadı.) " + f.ToString());
                                }
                            }
                        }

                    }
                    // Reached when every row finished or its error was passed over; all the work
                    // is committed at once.
                    tr.Commit();
                    // Reports i, the number of rows processed.
                    txtBilgi.Text = "Aktarım başarılı bir şekilde tamamlanmıştır. \nAktarılan kayıt sayısı : " + i;
                }
                catch (Exception ex)
                {
                    // Reports the error together with i, the sheet row being processed when it
                    // occurred.
                    txtBilgi.Text = "Oluşan hata/Uyarı : " + ex.ToString() + "\n" + "Excel'deki hata oluşan satır :" + i + "\n\n";
                    if (!txtIslemiKes.Checked && !txtIslemiGeriAl.Checked)
                    {
                        // tr.Connection becomes null once the transaction is committed or rolled
                        // back. This check keeps a second Rollback from running when the per-row
                        // handler already ended the transaction.
                        if (tr.Connection != null)
                        {
                            tr.Rollback();
                        }
                        txtBilgi.Text += "İşlemler geri alındı.";
                    }
                    else
                    {
                        // When both boxes are checked, the per-row handler has already committed.
                        // The last branch then runs, skips the commit because Connection is null,
                        // and reports that nothing was rolled back.
                        if (txtIslemiGeriAl.Checked && !txtIslemiKes.Checked)
                        {
                            if (tr.Connection != null)
                            {
                                tr.Rollback();
                            }
                            txtBilgi.Text += "İşlemler geri alındı.";
                        }
                        else
                        {
                            if (txtIslemiKes.Checked)
                            {
                                if (tr.Connection != null)
                                {
                                    tr.Commit();
                                }
                                // Rows before the failure stay committed.
                                txtBilgi.Text += "İşlemler geri alınmadı.";
                            }
                        }

                    }

                    // Logged only after the transaction has been settled.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // Runs on every exit, so the button works again and the shared command is
                    // detached from the ended transaction.
                    btnAktar.Enabled = true;
                    Sorgu.Transaction = null;
                }
            }
        }
        #endregion


        /// <summary>
        /// Builds the mapping rows for CariKart, one per importable field, in a fixed order that
        /// sets the grid order. Deger is left unset, so nothing is mapped at first; other import
        /// kinds get an empty grid.
        /// </summary>
        private void FrmExcelAktarimCari_Load(object sender, EventArgs e)
        {
            try
            {
                kayitlar = new DataTable();
                // Columns added by name only are string columns, so Deger holds sheet column names
                // as text.
                kayitlar.Columns.Add("Bilgi");
                kayitlar.Columns.Add("Aciklama");
                kayitlar.Columns.Add("Deger");
                if (AktarimTipi == "CariKart")
                {
                    this.Text = this.Text + "Cari Kart";
                    DataRow dr = kayitlar.NewRow();
                    dr["Bilgi"] = "KayitTarihi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CariKod";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CariIsim";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Adres";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Ilce";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Il";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Ulke";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Bolge";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "VergiDairesi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "VergiNumarasi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "TCKimlikNo";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "PostaKodu";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Alici";
                    // Aciklama texts are hints shown in the grid; the import never checks them.
                    dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Satici";
                    dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Personel";
                    dr["Aciklama"] = "Evet : 1, Hayır : 0 yazılması gerekiyor.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Telefon1";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Telefon2";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "EMail";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Faks";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CepTelefonu";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "WebSite";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "HesapTuru";
                    dr["Aciklama"] = "Excel'de Yaşlandırma için Y, Özel hesap kapatma için O yazılması gerekiyor..";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Iskonto1";
                    dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır. (Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "VadeGunu";
                    dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır. (Tam Sayı)";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "ListeFiyat";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama1";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama2";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama3";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama4";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama5";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Aciklama6";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "RiskLimiti";
                    dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CuzdanTipi";
                    dr["Aciklama"] = "Default : Nüfus Cüzdanı";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CuzdanSeri";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "SeriNo";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "NufusTCKimlikNo";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "BabaAdi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AnaAdi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "DogumYeri";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "DogumTarihi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "MedeniHali";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Uyrugu";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "Cinsiyeti";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "NufusIlce";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "NufusIl";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "MahalleKoy";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "CiltNo";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "AileSiraNo";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "NufusDairesi";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "VerilisNedeni";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    // DevirBorc and DevirAlacak are mapped like the other fields but feed movement
                    // records rather than Cariler columns.
                    dr["Bilgi"] = "DevirBorc";
                    dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "DevirAlacak";
                    dr["Aciklama"] = "Nokta virgül ayarı bilgisayarın ayarını kullanmaktadır.";
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    // The six group code fields map sheet text that Aktar turns into group code
                    // IDs.
                    dr["Bilgi"] = "GrupKodu1ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu2ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu3ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu4ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu5ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                    dr = kayitlar.NewRow();
                    dr["Bilgi"] = "GrupKodu6ID";
                    dr["Aciklama"] = string.Empty;
                    kayitlar.Rows.Add(dr);
                }
                // The binding makes grid edits of Deger land in kayitlar, which Aktar and the
                // template handlers read.
                grKayitlar.DataSource = kayitlar;
                // Template names load after the grid is bound. Both steps depend on AktarimTipi
                // having been set before the form loads.
                SablonListesiniGetir();
            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components only on explicit disposal, then lets the base
            // form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
