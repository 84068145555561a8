/*
 * Event handlers on the stock form that let the user pick or add group codes, a warehouse and
 * units of measure through modal dialogs, check typed codes against the database when an editor
 * loses focus, guard tab switches, and keep the unit and purchase price grids in step with the
 * database. Each editor button subscribes a FormClosing handler and then calls ShowDialog, and
 * that handler copies the dialog's chosen values back into the editor before ShowDialog returns.
 * Every query goes through the single shared command Sorgu, so each handler clears its parameters
 * and resets CommandText and CommandType before running it. A failed lookup leaves the string "-1"
 * in the editor's Tag, the same value the tab handler reads from txtStokKodu.Tag to mean an
 * unsaved stock. Exceptions raised inside the try blocks are passed to YKHata.Kaydet with the
 * time, form, method name and product version instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using System.Data.SqlClient;

using System.Reflection;
using JalmeDex;

using MineTra.Hata;

using MineTra.Genel;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using NorreMex;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Button index 1 opens FrmGrupKoduEkle to add a group code of type Depo1; any other button
        /// opens the FrmRehGrupKodu lookup for the same type, and GrupKodu2Closing copies its pick
        /// into txtGrupKodu2. The four handlers below repeat this pattern, mapping txtGrupKodu3
        /// through txtGrupKodu6 to Depo2, DepoA, DepoB and DepoC.
        /// </summary>
        private void txtGrupKodu2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, this._Sirket.KullaniciAdi);
                frm.BringToFront();
                // tur is assigned before ShowDialog because that call blocks until the dialog
                // closes, so any later assignment could not affect the open dialog.
                frm.tur = GrupKoduTur.Depo1;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu Frm = new FrmRehGrupKodu(Sorgu);
                Frm.BringToFront();
                Frm.tur = GrupKoduTur.Depo1;
                Frm.KullaniciID = _Sirket.KullaniciID;
                // The handler is attached before ShowDialog so it runs while the dialog closes,
                // before control returns here; each click builds a new dialog, so it is attached
                // once per instance.
                Frm.FormClosing += GrupKodu2Closing;
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// The code is copied only when it is not blank after trimming, so closing the lookup
        /// without a choice leaves the editor text as it was.
        /// </summary>
        private void GrupKodu2Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu Frm = (FrmRehGrupKodu)sender;
            if (Frm.Kod.Trim().Length > 0) txtGrupKodu2.Text = Frm.Kod;
        }

        /// <summary>
        /// Same flow as txtGrupKodu2_ButtonClick, with group code type Depo2 and GrupKodu3Closing
        /// writing into txtGrupKodu3.
        /// </summary>
        private void txtGrupKodu3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, this._Sirket.KullaniciAdi);
                frm.BringToFront();
                frm.tur = GrupKoduTur.Depo2;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu Frm = new FrmRehGrupKodu(Sorgu);
                Frm.BringToFront();
                Frm.tur = GrupKoduTur.Depo2;
                Frm.KullaniciID = _Sirket.KullaniciID;
                Frm.FormClosing += GrupKodu3Closing;
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// A blank Kod leaves txtGrupKodu3 unchanged.
        /// </summary>
        private void GrupKodu3Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu Frm = (FrmRehGrupKodu)sender;
            if (Frm.Kod.Trim().Length > 0) txtGrupKodu3.Text = Frm.Kod;
        }

        /// <summary>
        /// Same flow as txtGrupKodu2_ButtonClick, with type DepoA and GrupKodu4Closing writing into
        /// txtGrupKodu4.
        /// </summary>
        private void txtGrupKodu4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, this._Sirket.KullaniciAdi);
                frm.BringToFront();
                frm.tur = GrupKoduTur.DepoA;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu Frm = new FrmRehGrupKodu(Sorgu);
                Frm.BringToFront();
                Frm.tur = GrupKoduTur.DepoA;
                Frm.KullaniciID = _Sirket.KullaniciID;
                Frm.FormClosing += GrupKodu4Closing;
                Frm.ShowDialog();
            }
        }

        private void GrupKodu4Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu Frm = (FrmRehGrupKodu)sender;
            if (Frm.Kod.Trim().Length > 0) txtGrupKodu4.Text = Frm.Kod;
        }

        /// <summary>
        /// Same flow as txtGrupKodu2_ButtonClick, with type DepoB and GrupKodu5Closing writing into
        /// txtGrupKodu5.
        /// </summary>
        private void txtGrupKodu5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, this._Sirket.KullaniciAdi);
                frm.BringToFront();
                frm.tur = GrupKoduTur.DepoB;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu Frm = new FrmRehGrupKodu(Sorgu);
                Frm.BringToFront();
                Frm.tur = GrupKoduTur.DepoB;
                Frm.KullaniciID = _Sirket.KullaniciID;
                Frm.FormClosing += GrupKodu5Closing;
                Frm.ShowDialog();
            }
        }

        private void GrupKodu5Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu Frm = (FrmRehGrupKodu)sender;
            if (Frm.Kod.Trim().Length > 0) txtGrupKodu5.Text = Frm.Kod;
        }


        /// <summary>
        /// Same flow as txtGrupKodu2_ButtonClick, with type DepoC and GrupKodu6Closing writing into
        /// txtGrupKodu6.
        /// </summary>
        private void txtGrupKodu6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, this._Sirket.KullaniciAdi);
                frm.BringToFront();
                frm.tur = GrupKoduTur.DepoC;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu Frm = new FrmRehGrupKodu(Sorgu);
                Frm.BringToFront();
                Frm.tur = GrupKoduTur.DepoC;
                Frm.KullaniciID = _Sirket.KullaniciID;
                Frm.FormClosing += GrupKodu6Closing;
                Frm.ShowDialog();
            }
        }

        private void GrupKodu6Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu Frm = (FrmRehGrupKodu)sender;
            if (Frm.Kod.Trim().Length > 0) txtGrupKodu6.Text = Frm.Kod;
        }

        /// <summary>
        /// Opens the warehouse lookup; frm_FormClosing fills txtDepo from the choice before
        /// ShowDialog returns.
        /// </summary>
        private void txtDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmDepoRehber frm = new JalmeDex.FrmDepoRehber(Sorgu);
            frm.BringToFront();
            frm.FormClosing += frm_FormClosing;
            frm.ShowDialog();
        }

        /// <summary>
        /// A non-empty ID marks a selection: the warehouse name goes into the editor text and the
        /// ID into its Tag.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmDepoRehber frm = (JalmeDex.FrmDepoRehber)sender;
            if (frm.ID.Length > 0)
            {
                txtDepo.Text = frm.Isim;
                txtDepo.Tag = frm.ID;
            }
        }

        /// <summary>
        /// Checks a typed warehouse code when focus leaves the editor; blank or whitespace-only
        /// text skips the check entirely.
        /// </summary>
        private void txtDepo_Leave(object sender, EventArgs e)
        {
            if (txtDepo.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    // Only active warehouses (Aktif = 1) match; the NOLOCK hint reads without
                    // taking shared locks.
                    Sorgu.CommandText = "Select DepoID,DepoKod From Depolar D(NOLOCK) Where D.Aktif = 1 and D.DepoKod = @DepoKodu";
                    // The text is converted to an integer before the query runs, so non-numeric
                    // input such as "A1" throws a FormatException here and goes straight to the
                    // catch block.
                    Sorgu.Parameters.AddWithValue("@DepoKodu", Convert.ToInt32(txtDepo.Text));
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                    {
                        if (Okuyucu.Read())
                        {
                            // On a match the text is rewritten with the stored DepoKod and Tag
                            // receives the DepoID as an int.
                            txtDepo.Text = Okuyucu["DepoKod"].ToString();
                            txtDepo.Tag = Convert.ToInt32(Okuyucu["DepoID"]);
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir depo yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The string "-1" in Tag marks an unknown warehouse, and focus is put
                            // back into the editor so the user can correct the code.
                            txtDepo.Tag = "-1";
                            txtDepo.Select(); txtDepo.Focus();
                        }
                    }
                }
                catch (Exception Hata)
                {
                    // Passes the shared command, current time, form, name of this method, product
                    // version, message and full exception text.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// Index 1 opens FrmOlcuBirimi to add units; any other button opens FrmBirimRehber, whose
        /// choice FrmBirimRehber_Closing writes into txtOlcuBirimi and txtOlcuBirimKodu. Both
        /// dialogs are made TopMost before being shown.
        /// </summary>
        private void textEdit9_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmOlcuBirimi frm = new FrmOlcuBirimi(Sorgu, this._Sirket.KullaniciAdi);
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                FrmBirimRehber Frm = new FrmBirimRehber(Sorgu);
                Frm.FormClosing += FrmBirimRehber_Closing;
                Frm.TopMost = true;
                Frm.BringToFront();
                Frm.ShowDialog();
            }
        }

        /// <summary>
        /// The selection test looks at Isim, while the values copied are Kod and
        /// GlobalOlcuBirimKodu; a blank name leaves both editors untouched.
        /// </summary>
        private void FrmBirimRehber_Closing(object sender, FormClosingEventArgs e)
        {
            FrmBirimRehber Frm = (FrmBirimRehber)sender;
            if (Frm.Isim.Trim().Length > 0) { txtOlcuBirimi.Text = Frm.Kod; txtOlcuBirimKodu.Text = Frm.GlobalOlcuBirimKodu; }
        }

        /// <summary>
        /// Same validation as txtDepo_Leave, but the unit code is matched as a string, so no
        /// numeric conversion happens; a match also fills txtOlcuBirimKodu with GlobalBirimKodu.
        /// </summary>
        private void txtOlcuBirimi_Leave(object sender, EventArgs e)
        {
            if (txtOlcuBirimi.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "Select B.BirimKodu,B.BirimID,B.GlobalBirimKodu From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                    Sorgu.Parameters.AddWithValue("@BirimKodu", txtOlcuBirimi.Text);
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                    {
                        if (Okuyucu.Read())
                        {
                            txtOlcuBirimi.Text = Okuyucu["BirimKodu"].ToString();
                            txtOlcuBirimi.Tag = Convert.ToInt32(Okuyucu["BirimID"]);
                            txtOlcuBirimKodu.Text = Okuyucu["GlobalBirimKodu"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir ölçü birimi yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // "-1" in Tag marks a unit code that Birimler does not contain.
                            txtOlcuBirimi.Tag = "-1";
                            txtOlcuBirimi.Select(); txtOlcuBirimi.Focus();
                        }
                    }
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// Runs tab-specific preparation when the user moves off the first page. Each guard that
        /// fails shows a warning and switches back to page 0; if that switch raises this handler
        /// again, the index check at the top makes it do nothing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex > 0)
            {
                if (xtraTabControl1.SelectedTabPage == tabBirimBarkod)
                {
                    if (txtOlcuBirimi.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Lütfen ölçü birimi seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    // The base unit on the unit and barcode page is taken from the stock's unit of
                    // measure before BirimleriGetir runs.
                    txtTemelBirim.Text = txtOlcuBirimi.Text;
                    BirimleriGetir();
                }
                if (xtraTabControl1.SelectedTabPage == tabResimBelge)
                {
                    // Convert.ToString turns both an int -1 and the string "-1" into "-1", so this
                    // test matches the unsaved marker whichever type Tag holds.
                    if (Convert.ToString(txtStokKodu.Tag) == "-1")
                    {
                        MessageBox.Show("Lütfen önce stoğu kaydediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    // Here Tag holds the saved stock's key; Convert.ToInt32 accepts either an int
                    // or a numeric string.
                    StokBelgeleriGetir(Convert.ToInt32(txtStokKodu.Tag));
                }
                if (xtraTabControl1.SelectedTabPage == tabFiyatlar)
                {
                    DataTableAyarla();
                }
                // The model card is prepared automatically only for a stock that is not yet saved,
                // and only once both the name and the code are filled in; for a saved stock the
                // page is just shown.
                if (xtraTabControl1.SelectedTabPage == tabModelKarti)
                {
                    if (Convert.ToString(txtStokKodu.Tag) == "-1")
                    {
                        if (txtStokIsmi.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Önce stok ismini yazmalısınız!..", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            xtraTabControl1.SelectedTabPageIndex = 0;
                            return;
                        }
                        if (txtStokKodu.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Önce stok kodunu yazmalısınız!..", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            xtraTabControl1.SelectedTabPageIndex = 0;
                            return;
                        }
                        // The button handler is called directly with a null sender and null event
                        // args.
                        btnModelOlusturma_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Same dialogs as textEdit9_ButtonClick, but a lookup choice goes only into txtTemelBirim,
        /// through FrmBirimRehber2_Closing.
        /// </summary>
        private void txtTemelBirim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmOlcuBirimi frm = new FrmOlcuBirimi(Sorgu, this._Sirket.KullaniciAdi);
                frm.TopMost = true;
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                FrmBirimRehber Frm = new FrmBirimRehber(Sorgu);
                Frm.TopMost = true;
                Frm.BringToFront();
                Frm.FormClosing += FrmBirimRehber2_Closing;
                Frm.ShowDialog();
            }
        }

        private void FrmBirimRehber2_Closing(object sender, FormClosingEventArgs e)
        {
            FrmBirimRehber Frm = (FrmBirimRehber)sender;
            if (Frm.Isim.Trim().Length > 0) txtTemelBirim.Text = Frm.Kod;
        }

        /// <summary>
        /// Checks a typed base unit against Birimler; Tag gets the BirimID on a match, or "-1"
        /// otherwise with focus returned to the editor.
        /// </summary>
        private void txtTemelBirim_Leave(object sender, EventArgs e)
        {
            if (txtTemelBirim.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "Select B.BirimKodu,B.BirimID From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                    Sorgu.Parameters.AddWithValue("@BirimKodu", txtTemelBirim.Text);
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                    {
                        if (Okuyucu.Read())
                        {
                            txtTemelBirim.Text = Okuyucu["BirimKodu"].ToString();
                            txtTemelBirim.Tag = Convert.ToInt32(Okuyucu["BirimID"]);
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir ölçü birimi yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtTemelBirim.Tag = "-1";
                            txtTemelBirim.Select(); txtTemelBirim.Focus();
                        }
                    }
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes the focused unit row after a Yes answer. A row with a StokBirimID is first
        /// deleted in the database through p_StokBirimSil; a row without one, whose cell is null or
        /// DBNull (both convert to an empty string), is only removed from the grid.
        /// </summary>
        private void rpsBirimSil_Click(object sender, EventArgs e)
        {
            DialogResult Dialog = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Dialog == DialogResult.Yes)
            {
                try
                {
                    if (Convert.ToString(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "StokBirimID")).Length > 0)
                    {
                        var ID = Convert.ToInt32(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "StokBirimID"));
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokBirimSil";
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();
                    }
                    // If the stored procedure throws, this line is skipped and the row stays in
                    // the grid, so the grid does not drop a row the database still holds.
                    gvBirimler.DeleteRow(gvBirimler.FocusedRowHandle);
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// After a row is committed, every row's Sil cell is refilled with the text "Sil", so rows
        /// added since the last update get it too; DegisiklikYapildiKontrolu is then called.
        /// </summary>
        private void gvBirimler_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvBirimler.RowCount; i++) gvBirimler.SetRowCellValue(i, "Sil", "Sil");
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Two columns trigger work: a changed BirimKodu pulls its BirimAdi from Birimler, and a
        /// changed Barkod is checked for duplicates.
        /// </summary>
        private void gvBirimler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "BirimKodu")
            {
                try
                {
                    var BirimKodu = Convert.ToString(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "BirimKodu"));
                    if (BirimKodu.Length > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "Select B.BirimAdi From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                        Sorgu.Parameters.AddWithValue("@BirimKodu", BirimKodu);
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.ExecuteNonQuery();
                        // ExecuteScalar returns the first column of the first row, or null when no
                        // unit matches; Convert.ToString turns null into an empty string, so an
                        // unknown code clears BirimAdi.
                        gvBirimler.SetRowCellValue(gvBirimler.FocusedRowHandle, "BirimAdi", Convert.ToString(Sorgu.ExecuteScalar()));
                    }
                    DegisiklikYapildiKontrolu(null, null);
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            // The duplicate check runs in two steps: first against unit barcodes in StokBirim,
            // then against barcodes on stock records in Stoklar that are not deleted (Silindi =
            // 0).
            if (e.Column.FieldName == "Barkod")
            {
                var Barkod = Convert.ToString(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod"));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The Barkod != '' condition excludes empty values, so a cleared cell never counts
                // as a duplicate.
                Sorgu.CommandText = "select Count(*) from StokBirim where Barkod = @Barkod and Barkod != ''";
                Sorgu.Parameters.AddWithValue("@Barkod", Barkod);
                int Devam = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (Devam != 0)
                {
                    MessageBox.Show("Sistemde " + Barkod + " numaralı Barkod Mevcut Lüffen Farklı Bir Barkod Giriniz");
                    // Clearing the cell rejects the barcode; if this raises the handler again, the
                    // empty value counts zero in both queries and the cycle ends.
                    gvBirimler.SetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod", "");
                }
                // The barcode is read again after the first check, so a value cleared there
                // reaches the second query as empty and counts zero.
                var Barkod1 = Convert.ToString(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod"));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select Count(*) from Stoklar where Barkod = @Barkod and Barkod != '' and Silindi = 0";
                Sorgu.Parameters.AddWithValue("@Barkod", Barkod1);
                int Devam1 = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (Devam1 != 0)
                {
                    MessageBox.Show("Sistemde " + Barkod + "  numaralı Barkod Mevcut Lüffen Farklı Bir Barkod Giriniz");
                    gvBirimler.SetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod", "");
                }
            }
        }

        /// <summary>
        /// For purchase prices, a changed BirimKodu fills BirimAdi on the changed row
        /// (e.RowHandle), and a changed Fiyat calls GridKaynakTuruFiyatGuncelle for sale-price
        /// rows. DegisiklikYapildiKontrolu runs after every cell change, whichever column changed.
        /// </summary>
        private void gvAlisFiyatlari_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "BirimKodu")
            {
                try
                {
                    var BirimKodu = Convert.ToString(gvAlisFiyatlari.GetRowCellValue(gvAlisFiyatlari.FocusedRowHandle, "BirimKodu"));
                    if (BirimKodu.Length > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "Select B.BirimAdi From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                        Sorgu.Parameters.AddWithValue("@BirimKodu", BirimKodu);
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.ExecuteNonQuery();
                        gvAlisFiyatlari.SetRowCellValue(e.RowHandle, "BirimAdi", Convert.ToString(Sorgu.ExecuteScalar()));
                    }
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            else if (e.Column.FieldName == "Fiyat")
            {
                // The loop bound comes from gvSatisFiyatlar, not from this grid: with 4 sale-price
                // rows it passes indexes 0, 1 and 2.
                for (int rtype = 0; rtype < gvSatisFiyatlar.RowCount - 1; rtype++)
                {
                    GridKaynakTuruFiyatGuncelle(rtype);
                }
            }
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Renumbers Sira from 1 in row-handle order after each committed row; with three rows they
        /// become 1, 2 and 3, which closes gaps left by deleted rows.
        /// </summary>
        private void gvAlisFiyatlari_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvAlisFiyatlari.RowCount; i++) gvAlisFiyatlari.SetRowCellValue(i, "Sira", i + 1);
        }

        /// <summary>
        /// Purchase-price counterpart of rpsBirimSil_Click: a saved row (non-empty StokFiyatID) is
        /// deleted through p_StokFiyatSil before it leaves the grid, and an unsaved row is only
        /// removed from the grid.
        /// </summary>
        private void rpsSil_Click(object sender, EventArgs e)
        {
            DialogResult Dialog = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Dialog == DialogResult.Yes)
            {
                try
                {
                    if (Convert.ToString(gvAlisFiyatlari.GetRowCellValue(gvAlisFiyatlari.FocusedRowHandle, "StokFiyatID")).Length > 0)
                    {
                        var ID = Convert.ToInt32(gvAlisFiyatlari.GetRowCellValue(gvAlisFiyatlari.FocusedRowHandle, "StokFiyatID"));
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokFiyatSil";
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();
                    }
                    // Not reached when the stored procedure throws, so the row remains in the
                    // grid.
                    gvAlisFiyatlari.DeleteRow(gvAlisFiyatlari.FocusedRowHandle);
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }
    }
}
