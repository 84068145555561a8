/*
 * A dialog for entering or picking the serial numbers that make up a stock quantity, run in entry
 * mode when SeriGirisi is true and exit mode when it is false. On load it copies the stock code's
 * undeleted StokSeri items from the caller's TumSeriler list into the dtSeriler table shown by the
 * grid, and every later edit works on that table only. In exit mode each serial and quantity is
 * checked against the database as it is typed. Tamam requires the non-blank rows to add up exactly
 * to TemelMiktar, writes the rows back into TumSeriler, marks removed ones Silindi and builds
 * SeriString; Vazgeç, Escape or the close box leave TumSeriler untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Hata;
using MineTra.Stok;

namespace ZalsaLor
{
    public partial class FrmSeriGirisi : Form
    {
        /// <summary>
        /// One command object is used for every query here, so each use clears its parameters and
        /// sets CommandType and CommandText again before running.
        /// </summary>
        private SqlCommand Sorgu;
        private MineTra.Genel.SirketBilgileri _Sirket;
        /// <summary>
        /// GuidID strings of rows removed with Satır Sil; they are applied to TumSeriler only when
        /// Tamam succeeds.
        /// </summary>
        private ArrayList silinenler = new ArrayList();
        public bool Fatura = true;
        /// <summary>
        /// Read in Load, so the caller must set it after construction and before the form is shown;
        /// false switches the form to exit mode and turns on database validation.
        /// </summary>
        public bool SeriGirisi = true;
        public string StokKodu = "";
        /// <summary>
        /// The quantity the serial rows must add up to; Tamam accepts only an exact match.
        /// </summary>
        private decimal TemelMiktar = default(decimal);
        private string TemelBirim = "";
        public string SeriString;
        /// <summary>
        /// This is the caller's own list object, so the updates and additions Tamam makes to it are
        /// seen by the caller.
        /// </summary>
        public List<StokSeri> TumSeriler = null;
        /// <summary>
        /// Set when the form closes through Tamam, or through Vazgeç after the user agrees, so
        /// FormClosing does not ask a second time.
        /// </summary>
        private bool cikisabasildi = false;

        public FrmSeriGirisi(string StokKodu, decimal TemelMiktar, string TemelBirim, SqlCommand sorgu,
            MineTra.Genel.SirketBilgileri _sirket, List<StokSeri> seriler_)
        {
            this.StokKodu = StokKodu;
            this.TemelMiktar = TemelMiktar;
            this.TemelBirim = TemelBirim;
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            TumSeriler = seriler_;
        }

        /// <summary>
        /// Its column names match the FieldName of each grid column in the designer, which is how
        /// the grid binds; renaming one breaks that binding.
        /// </summary>
        public DataTable dtSeriler = new DataTable();
        private void FrmSeriGirisi_Load(object sender, EventArgs e)
        {
            try
            {
                dtSeriler.Columns.Add("ID", typeof(int));
                dtSeriler.Columns.Add("SeriNo", typeof(string));
                dtSeriler.Columns.Add("Miktar", typeof(decimal));
                dtSeriler.Columns.Add("Aciklama1", typeof(string));
                dtSeriler.Columns.Add("Aciklama2", typeof(string));
                dtSeriler.Columns.Add("Aciklama3", typeof(string));
                dtSeriler.Columns.Add("Aciklama4", typeof(string));
                dtSeriler.Columns.Add("GuidID", typeof(string));
                dtSeriler.Columns.Add("DepoKod", typeof(string));
                grSeriler.DataSource = dtSeriler;
                // Exit mode hides bulk entry and new-row creation because serials must already
                // exist; entry mode hides the serial lookup instead.
                if (!SeriGirisi)
                {
                    Text = "Seri Çıkışı";
                    lbBaslik.Caption = "Seri Çıkışı";
                    btnTopluSeriNoGirisi.Visibility = BarItemVisibility.Never;
                    btnYeniSeri.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    btnSeriBul.Visibility = BarItemVisibility.Never;
                }
                SerileriGetir(true);
                // Adds a blank row when the grid has no rows or when any loaded row has a blank
                // serial number.
                bool yenisatirekle = false;
                for (int i = 0; i < gvSeriler.RowCount; i++)
                    if (Convert.ToString(gvSeriler.GetRowCellValue(i, "SeriNo")).Trim().Length == 0)
                        yenisatirekle = true;
                if (yenisatirekle || gvSeriler.RowCount == 0)
                    YeniSatirEkle();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_DilGetir";
                Sorgu.Parameters.AddWithValue("@Modul", "SeriLot");
                // The reader sits in a using block so it is closed before the shared command runs
                // its next query on the same connection.
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                    while (dr.Read())
                    {
                        // Each row pairs an address with a caption; only the four description
                        // addresses are used and any other address is ignored.
                        switch (Convert.ToString(dr["Adres"]))
                        {
                            case "Aciklama1": colAciklama1.Caption = Convert.ToString(dr["Deger"]); break;
                            case "Aciklama2": colAciklama2.Caption = Convert.ToString(dr["Deger"]); break;
                            case "Aciklama3": colAciklama3.Caption = Convert.ToString(dr["Deger"]); break;
                            case "Aciklama4": colAciklama4.Caption = Convert.ToString(dr["Deger"]); break;
                        }
                    }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "Select ISNULL(CikistaSeriKullan,0) Lot From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.StokKod = @StokKod ";
                Sorgu.Parameters.AddWithValue("@StokKod", StokKodu);
                // When no stock row matches, ExecuteScalar returns null, Convert.ToBoolean turns
                // that into false, and Miktar becomes read-only, so each row keeps its default
                // quantity of 1.
                bool serikullan = Convert.ToBoolean(Sorgu.ExecuteScalar());
                if (!serikullan)
                {
                    gvSeriler.Columns["Miktar"].OptionsColumn.ReadOnly = true;
                }
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        private void SerileriGetir(bool formAcilisi)
        {
            try
            {
                if (formAcilisi)
                {
                    IEnumerable<StokSeri> arr = null;
                    // Only items for this stock code that are not flagged Silindi are shown; items
                    // for other stock codes stay in the list untouched.
                    arr = TumSeriler.Where(s => s.StokKod == StokKodu && !s.Silindi);
                    if (arr != null)
                    {
                        foreach (var x in arr)
                        {
                            // Each item keeps its GuidID in the row, which is how Tamam later
                            // finds the same StokSeri to update or to mark deleted.
                            DataRow drn = dtSeriler.NewRow();
                            drn["ID"] = x.ID;
                            drn["SeriNo"] = x.SeriNo;
                            drn["Miktar"] = x.Miktar;
                            drn["Aciklama1"] = x.Aciklama1;
                            drn["Aciklama2"] = x.Aciklama2;
                            drn["Aciklama3"] = x.Aciklama3;
                            drn["Aciklama4"] = x.Aciklama4;
                            drn["GuidID"] = x.GuidID;
                            drn["DepoKod"] = x.DepoKod;
                            dtSeriler.Rows.Add(drn);
                        }
                    }
                }
                grSeriler.DataSource = dtSeriler;
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        /// <summary>
        /// Adds a row only when the entered total is still below TemelMiktar, focus is on the last
        /// row or on none, and no row has a blank serial. Example: with TemelMiktar 5 and rows of 2
        /// and 3, the total 5 is not below 5, so a warning is shown instead.
        /// </summary>
        public void YeniSatirKontrol()
        {
            decimal miktar = MiktarHesapla();
            if (miktar >= TemelMiktar)
            {
                MessageBox.Show("Yeni seri girişi için satır ekleyemezsiniz." +
                    " \nSeri miktarı stok miktarını aşılacak." +
                    "\nStok Miktarı :" + TemelMiktar +
                    "\nSeri Miktarı : " + miktar, "Uyarı"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (gvSeriler.FocusedRowHandle >= gvSeriler.RowCount - 1 || gvSeriler.FocusedRowHandle < 0)
            {
                bool yenisatirekle = true;
                // Any blank serial row blocks a new row, so the user must fill the empty one
                // first.
                for (int i = 0; i < gvSeriler.RowCount; i++)
                    if (Convert.ToString(gvSeriler.GetRowCellValue(i, "SeriNo")).Trim().Length == 0)
                        yenisatirekle = false;
                if (yenisatirekle)
                    YeniSatirEkle();
            }
        }

        private void YeniSatirEkle()
        {
            DataRow drn = dtSeriler.NewRow();
            // ID -1 and a fresh GuidID give the new row an identity of its own; the default
            // quantity of 1 counts only once a serial is typed.
            drn["ID"] = -1;
            drn["SeriNo"] = "";
            drn["Miktar"] = 1;
            drn["Aciklama1"] = "";
            drn["Aciklama2"] = "";
            drn["Aciklama3"] = "";
            drn["Aciklama4"] = "";
            drn["GuidID"] = Convert.ToString(Guid.NewGuid());
            drn["DepoKod"] = "";
            dtSeriler.Rows.Add(drn);
        }

        private void gvSeriler_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Down arrow on the last row is how the keyboard grows the list.
            if (e.KeyCode == Keys.Down)
                YeniSatirKontrol();
        }

        private void btnYeniSeri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // textEdit2 sits outside the visible panel; moving focus there takes focus away from
            // the grid's open cell editor before the quantity check runs.
            textEdit2.Focus();
            YeniSatirKontrol();
        }

        private void btnTamam_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // Stops while the focused cell still holds a value that fails ValidatingEditor,
                // such as an unknown serial in exit mode.
                if (!gvSeriler.ValidateEditor())
                {
                    MessageBox.Show("Lütfen önce bilgileri doğrulayın.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The total must equal TemelMiktar exactly. Example: with TemelMiktar 4, rows of
                // 1, 1 and 1 give 3 and fail as too little, while adding a row of 2 gives 5 and
                // fails as too much.
                decimal miktar = MiktarHesapla();
                if (miktar < TemelMiktar)
                {
                    MessageBox.Show("Seri miktarı stok miktarını karşılamıyor." +
                        "\nStok Miktarı :" + TemelMiktar +
                        "\nSeri Miktarı : " + miktar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (miktar > TemelMiktar)
                {
                    MessageBox.Show("Seri miktarı stok miktarını aşıyor." +
                        "\nStok Miktarı :" + TemelMiktar +
                        "\nSeri Miktarı : " + miktar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Compares every row with every other row by SeriNo, skipping a row matched
                // against itself by its GuidID; the first repeat found stops Tamam.
                bool ayniseri = false;
                foreach (DataRow drn in dtSeriler.Rows)
                {
                    foreach (DataRow drn2 in dtSeriler.Rows)
                    {
                        if (Convert.ToString(drn["GuidID"]) != Convert.ToString(drn2["GuidID"]))
                            if (Convert.ToString(drn["SeriNo"]) == Convert.ToString(drn2["SeriNo"]))
                            {
                                MessageBox.Show("Aynı Seriden Birden Fazla Giremezsizniz SeriNo = " + Convert.ToString(drn2["SeriNo"]));
                                ayniseri = true;
                                break;
                            }
                    }
                    if (ayniseri)
                    {
                        return;
                    }
                }

                foreach (DataRow drn in dtSeriler.Rows)
                {
                    // Tests length without trimming, unlike MiktarHesapla, so a serial made only
                    // of spaces is still written back.
                    if (Convert.ToString(drn["SeriNo"]).Length > 0)
                    {

                        var guidid = Convert.ToString(drn["GuidID"]);
                        StokSeri svar = null;
                        // A row loaded from TumSeriler finds its item here and is updated in
                        // place; rows added in this form match nothing and go to the else branch.
                        svar = TumSeriler.Where(ss => ss.GuidID == guidid).FirstOrDefault();

                        if (svar != null)
                        {
                            svar.SeriNo = Convert.ToString(drn["SeriNo"]);
                            svar.Miktar = Convert.ToDecimal(drn["Miktar"]);
                            svar.Aciklama1 = Convert.ToString(drn["Aciklama1"]);
                            svar.Aciklama2 = Convert.ToString(drn["Aciklama2"]);
                            svar.Aciklama3 = Convert.ToString(drn["Aciklama3"]);
                            svar.Aciklama4 = Convert.ToString(drn["Aciklama4"]);
                        }
                        else
                        {
                            // New items get their own fresh GuidID, a unit of AD and a direction
                            // flag of G in entry mode or C in exit mode.
                            StokSeri svar2 = new StokSeri();
                            svar2.Aciklama1 = Convert.ToString(drn["Aciklama1"]);
                            svar2.Aciklama2 = Convert.ToString(drn["Aciklama2"]);
                            svar2.Aciklama3 = Convert.ToString(drn["Aciklama3"]);
                            svar2.Aciklama4 = Convert.ToString(drn["Aciklama4"]);

                            svar2.Birim = "AD";
                            svar2.GC = Convert.ToChar(SeriGirisi ? "G" : "C");
                            svar2.GuidID = Convert.ToString(Guid.NewGuid());
                            svar2.ID = -1;
                            svar2.Miktar = Convert.ToDecimal(drn["Miktar"]);
                            svar2.SeriNo = Convert.ToString(drn["SeriNo"]);
                            svar2.Silindi = false;
                            svar2.StokKod = StokKodu;
                            svar2.DepoKod = Convert.ToString(drn["DepoKod"]);
                            TumSeriler.Add(svar2);
                        }
                    }

                }

                // Applied after the write-back, so an item whose row was deleted is flagged
                // Silindi rather than removed from the list.
                foreach (var x in TumSeriler)
                {
                    if (silinenler.Contains(Convert.ToString(x.GuidID)))
                    {
                        x.Silindi = true;
                    }
                }

                // Joins the non-empty serials with " , " after whatever SeriString already held, a
                // null start acting as empty; serials A and B give "A , B".
                int i = 0;
                foreach (DataRow drn in dtSeriler.Rows)
                {
                    if (Convert.ToString(drn["SeriNo"]).Length > 0)
                    {
                        if (i == 0)
                        {
                            SeriString += drn["SeriNo"].ToString();
                        }
                        else
                        {
                            SeriString = SeriString + " , " + drn["SeriNo"].ToString();
                        }
                        i++;
                    }
                }
                // Set before Close so FormClosing lets the form close without a prompt.
                cikisabasildi = true;
                Close();
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Err.Message, Err.ToString());
            }
        }
        /// <summary>
        /// Moves focus to the off-screen textEdit1 first, taking focus from the grid's cell editor.
        /// Only rows with a non-blank serial count, so a blank row with its default quantity of 1
        /// adds nothing; e.g. rows A=2, B=3 and a blank row give 5.
        /// </summary>
        private decimal MiktarHesapla()
        {
            textEdit1.Select();
            textEdit1.Focus();
            decimal miktar = 0;
            // Reads the grid view rather than dtSeriler, so rows removed with DeleteRow are not
            // counted.
            for (int i = 0; i < gvSeriler.RowCount; i++)
                if (Convert.ToString(gvSeriler.GetRowCellValue(i, colSeriNo)).Trim().Length > 0)
                    miktar += Convert.ToDecimal(gvSeriler.GetRowCellValue(i, colMiktar));
            return miktar;
        }
        private void btnVazgec_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool dogru = false;
            // Asks for confirmation only when at least one serial has been typed; with none the
            // form closes straight away.
            foreach (DataRow drn in dtSeriler.Rows)
            {
                if (Convert.ToString(drn["SeriNo"]).Trim().Length > 0)
                {
                    dogru = true;
                    break;
                }
            }
            if (dogru)
            {
                DialogResult dr = MessageBox.Show("Yeni girdiğiniz seriler silinecektir, " +
                    "yinede çıkmak istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.No)
                    return;
                // Set only after the user answers Yes, so FormClosing does not show the same
                // question again.
                cikisabasildi = true;
            }
            Close();
        }

        /// <summary>
        /// Handles closings that did not come through a button, such as Escape or the close box; it
        /// warns only when serials were entered and their total differs from TemelMiktar, and No
        /// cancels the close.
        /// </summary>
        private void FrmSeriGirisi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!cikisabasildi)
                {
                    bool dogru = false;
                    foreach (DataRow drn in dtSeriler.Rows)
                    {
                        if (Convert.ToString(drn["SeriNo"]).Trim().Length > 0)
                        {
                            dogru = true;
                            break;
                        }
                    }
                    if (dogru)
                    {
                        decimal miktar = MiktarHesapla();
                        // A total equal to TemelMiktar closes silently, yet TumSeriler still stays
                        // unchanged because only Tamam writes to it.
                        if (miktar != TemelMiktar)
                        {
                            DialogResult dr = MessageBox.Show("Yeni girdiğiniz seriler silinecektir, " +
                                "yinede çıkmak istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr == DialogResult.No)
                                e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        private void FrmSeriGirisi_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnSatirSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The GuidID is read before the row is deleted, because after DeleteRow the
                // focused handle points to another row.
                string guıdıd = Convert.ToString(gvSeriler.GetRowCellValue(gvSeriler.FocusedRowHandle, colGuidID));
                // For a row loaded from TumSeriler this GuidID matches an existing item, which
                // Tamam will then flag Silindi.
                silinenler.Add(guıdıd);
                gvSeriler.DeleteRow(gvSeriler.FocusedRowHandle);
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
            Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        private void btnSeriBul_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes on the shared command and company info, makes this form the owner, and shows
            // the lookup as a modal dialog.
            FrmSeriRehberi seriRehberi = new FrmSeriRehberi(Sorgu, _Sirket);
            seriRehberi.Owner = this;
            seriRehberi.ShowDialog();
        }

        private void FrmSeriGirisi_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees this key first because KeyPreview is on in the designer; Close still
            // goes through FormClosing and its prompt.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gvSeriler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (!SeriGirisi)
                {
                    if (e.Column == colSeriNo)
                    {
                    }
                }
            }
            catch (Exception Err)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
            Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        /// <summary>
        /// Runs only in exit mode: a serial must exist for the stock code, and a quantity must not
        /// exceed that serial's balance.
        /// </summary>
        private void gvSeriler_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (!SeriGirisi)
            {
                if (gvSeriler.FocusedColumn == colSeriNo)
                {
                    Sorgu.Parameters.Clear();
                    // With @Bakiye false only the presence of a result row matters; any row
                    // returned means the serial exists.
                    Sorgu.CommandText = "p_StokSeriBakiye_Cikis";
                    Sorgu.Parameters.AddWithValue("@StokKodu", StokKodu);
                    Sorgu.Parameters.AddWithValue("@Seri", Convert.ToString(e.Value));
                    Sorgu.Parameters.AddWithValue("@Bakiye", false);
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                        }
                        else
                        {
                            e.ErrorText = "Sistemde böyle bir seri bulunamadı, lütfen tekrar deneyiniz.";
                            e.Valid = false;
                            return;
                        }
                    }
                }
                else if (gvSeriler.FocusedColumn == colMiktar)
                {
                    // The quantity is checked only once the row has a serial; the balance is asked
                    // for that serial in the row's DepoKod warehouse.
                    if (Convert.ToString(gvSeriler.GetRowCellValue(gvSeriler.FocusedRowHandle, colSeriNo)).Length > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokSeriBakiye_Cikis";
                        Sorgu.Parameters.AddWithValue("@StokKodu", StokKodu);
                        Sorgu.Parameters.AddWithValue("@Seri", Convert.ToString(gvSeriler.GetRowCellValue(gvSeriler.FocusedRowHandle, colSeriNo)));
                        Sorgu.Parameters.AddWithValue("@Bakiye", true);
                        Sorgu.Parameters.AddWithValue("@DepoKod", Convert.ToString(gvSeriler.GetRowCellValue(gvSeriler.FocusedRowHandle, colDepoKod)));
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // Example: with a balance of 3, entering 5 is rejected, entering 3
                                // passes, and a balance of 0 rejects every quantity.
                                decimal bakiye = Convert.ToDecimal(dr["Bakiye"]);
                                if (bakiye <= 0)
                                {
                                    e.ErrorText = "Seri bakiyesi yok, bakiye : " + bakiye;
                                    e.Valid = false;
                                }
                                else if (Convert.ToDecimal(e.Value) > bakiye)
                                {
                                    e.ErrorText = "Seri bakiyesini aştınız, bakiye : " + bakiye;
                                    e.Valid = false;
                                }
                            }
                            else
                            {
                                e.ErrorText = "Sistemde böyle bir seri bulunamadı, lütfen tekrar deneyiniz.";
                                e.Valid = false;
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void btnTopluSeriNoGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bulk form is given TemelMiktar, and after it closes its uretim list holds the
            // serial strings to add.
            FrmTopluSeriNoGirisi frmTopluSeriGirisi = new FrmTopluSeriNoGirisi(Sorgu, TemelMiktar);
            frmTopluSeriGirisi.ShowDialog();

            if (frmTopluSeriGirisi.uretim.Count > 0)
            {
                for (int i = 0; i < frmTopluSeriGirisi.uretim.Count; i++)
                {
                    gvSeriler.AddNewRow();
                    // The handle of the row just added through the grid's new-item row is looked
                    // up, and values are written only if it is still that new-item row.
                    int rowHandle = gvSeriler.GetRowHandle(gvSeriler.DataRowCount);
                    if (gvSeriler.IsNewItemRow(rowHandle))
                    {
                        // Columns are set by position, so indexes 0 to 5 depend on the column
                        // order in the designer: SeriNo, Miktar and the four description columns.
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[0], frmTopluSeriGirisi.uretim[i]);
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[1], (1).ToString());
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[2], "");
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[3], "");
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[4], "");
                        gvSeriler.SetRowCellValue(rowHandle, gvSeriler.Columns[5], "");
                        // Each bulk row gets its own GuidID so the duplicate check and Satır Sil
                        // can tell it apart; DepoKod is left unset.
                        gvSeriler.SetRowCellValue(rowHandle, colGuidID, Convert.ToString(Guid.NewGuid()));
                    }
                }
            }
        }
    }
}
