/*
 * Part of the stock card form: it looks up or generates stock codes, edits the supplier grid,
 * launches the stock movement report, maps keyboard shortcuts, copies a stock as a new one, links
 * a main stock and builds custom fields at run time. Every database call goes through the one
 * shared command Sorgu, so each step clears its parameters and sets its command type before
 * running. Any open reader is closed before the next step can use the connection. txtStokKodu.Tag
 * and txtAnaStokKod.Tag hold stock IDs, with -1 meaning no stock or an unsaved one. Caught
 * exceptions go to a shared error logger together with the command and the method name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace MelraDor
{
    public partial class FrmStok : System.Windows.Forms.Form
    {
        #region Stok Kodu --------------------------------------------------------------
        /// <summary>
        /// Stok kodunu kontrol eder, varsa kodı bilgileri getirir yoksa boş bırakıp yeni kod ekleme aşamasına geçer.
        /// </summary>
        public void txtStokKodu_Leave(object sender, EventArgs e)
        {
            // Only a non-blank code triggers a database lookup; a blank or all-space code skips
            // straight to the barcode copy below.
            if (txtStokKodu.Text.Trim().Length > 0)
            {
                try
                {
                    // calis works as a reentrancy guard: it is cleared while the lookup runs, so a
                    // second Leave raised during the lookup (for example when
                    // StokGenelBilgileriGetir moves focus) does not start another query.
                    if ((calis))
                    {
                        // Once a lookup has run, the code box is locked; the copy action later
                        // sets ReadOnly back to false so a new code can be typed.
                        calis = false; txtStokKodu.Properties.ReadOnly = true;
                        Sorgu.Parameters.Clear();
                        // The untrimmed text is sent as the parameter, and only rows with Silindi
                        // and Hizmet both zero can match.
                        Sorgu.CommandText = "select S.StokID from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 0 and StokKod = @StokKodu";
                        Sorgu.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);
                        Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader r = Sorgu.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                int ID = Convert.ToInt32(r["StokID"]);
                                // The reader is closed before loading the stock, because while a
                                // reader is open another command on the same connection fails
                                // unless multiple active result sets are enabled.
                                r.Close();
                                StokGenelBilgileriGetir(ID);
                                // Button 0 generates a new code in txtStokKodu_ButtonClick, so it
                                // is turned off when the code belongs to an existing stock.
                                txtStokKodu.Properties.Buttons[0].Enabled = false;
                            }
                            else
                            {
                                // No matching stock, so the code is treated as new and button 0 is
                                // enabled to let the user generate a code.
                                txtStokKodu.Properties.Buttons[0].Enabled = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged rather than rethrown, so a failed lookup leaves the
                    // form open with its current values.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally

                {
                    // Restores the guard even after an exception, so later Leave events can look
                    // up again.
                    calis = true;
                }
            }

            // When StokKoduBarkodDurumu is "E", the barcode mirrors the stock code; this runs even
            // when the code is blank, which empties the barcode.
            if (StokKoduBarkodDurumu == "E")
            {
                this.txtBarkod.Text = this.txtStokKodu.Text;
            }
        }
        /// <summary>
        /// Stok aç denilince yeni kod oluşturur yada kodu değiştir seçilirse eski stok kodundan yeni stok kodu oluşturur.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 opens the code change dialog with the current code as both old and
            // new value; any other button asks the database for a generated code.
            if (e.Button.Index == 1)
            {
                FrmStokKoduDegisikligi frm = new FrmStokKoduDegisikligi(Sorgu);
                frm.txtEskiStokKodu.Text = txtStokKodu.Text;
                frm.txtYeniStokKodu.Text = txtStokKodu.Text;
                frm.Owner = this;
                // The closing handler is attached before ShowDialog, so the new code is copied
                // back however the dialog is closed.
                frm.FormClosing += new FormClosingEventHandler(this.frm_txtStokKoduDegisikligi_FormClosing);
                frm.BringToFront();
                frm.ShowDialog();
            }
            else
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokKoduOlustur";
                // The current text is passed as @TIP, so whatever the user typed steers the
                // generated code.
                Sorgu.Parameters.AddWithValue("@TIP", txtStokKodu.Text);
                // The parameter already holds the old text, so clearing the box does not change
                // what is sent.
                txtStokKodu.Text = "";
                // A null or DBNull result becomes an empty string through Convert.ToString,
                // leaving the box empty.
                txtStokKodu.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }
        }
        /// <summary>
        /// Stok kodu değişikliği ekranı kapanınca yeni stok kodu aktarılıyor.
        /// </summary>
        private void frm_txtStokKoduDegisikligi_FormClosing(object sender, EventArgs e)
        {
            FrmStokKoduDegisikligi frm = (FrmStokKoduDegisikligi)sender;
            // Copies the dialog's YeniStokKodu unconditionally, whether the dialog was confirmed
            // or cancelled.
            txtStokKodu.Text = frm.YeniStokKodu;
        }
        /// <summary>
        /// Stok bilgileri bilgi giriş ekranında girilip kayıt ediliyor.
        /// </summary>
        private void txtBilgiGirisi_Click(object sender, EventArgs e)
        {
            // The using block disposes the input dialog once ShowDialog returns or an exception is
            // caught.
            using (IDSnaps.FrmBilgiGirisi frm = new IDSnaps.FrmBilgiGirisi(Sorgu))
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "Select StokBilgi From Stoklar(NOLOCK) Where StokID = @ID";
                    // txtStokKodu.Tag holds the loaded stock's ID; for an unsaved stock it is
                    // "-1", which converts to -1.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader r = Sorgu.ExecuteReader())
                    {
                        // The dialog opens only when a stock row is found; with no row nothing is
                        // shown.
                        if (r.Read())
                        {
                            frm.richEditControl1.HtmlText = Convert.ToString(r["StokBilgi"]);
                            frm.Owner = this;
                            // The reader is closed before the modal dialog opens, because the
                            // dialog was built with the same shared command and may need the
                            // connection.
                            r.Close();
                            frm.StokID = Convert.ToInt32(txtStokKodu.Tag);
                            frm.BringToFront();
                            frm.ShowDialog();
                        }
                    }

                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        #endregion Stok Kodu -----------------------------------------------------------

        #region Tedarikci Bilgileri ----------------------------------------------------
        /// <summary>
        /// Cari koduna göre gridview in içine tedarikçi eklemesi yapılıyor.
        /// </summary>
        private void gvTedarikci_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {


            // Only edits to the CariKodu column trigger the account lookup; writes to CariIsmi and
            // CariID below do not re-enter this logic.
            if ((e.Column.FieldName == "CariKodu"))
            {
                try
                {
                    // The value is read from the focused row, which is the row being edited when
                    // the change comes from the user.
                    string cariKodu = Convert.ToString(gvTedarikci.GetRowCellValue(gvTedarikci.FocusedRowHandle, "CariKodu"));
                    // Blank codes are ignored, which also ends the re-entry caused when the
                    // not-found branch writes "" into CariKodu and raises this event again.
                    if (cariKodu.Trim().Length > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_CariGetir";
                        Sorgu.Parameters.AddWithValue("@CariKodu", cariKodu);
                        Sorgu.CommandType = CommandType.StoredProcedure; ;
                        using (SqlDataReader r = Sorgu.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                string cariIsim = Convert.ToString(r["CariIsim"]);
                                string cariID = Convert.ToString(r["CariID"]);
                                r.Close();
                                DevExpress.XtraGrid.Views.Grid.GridView view = grTedarikci.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                                // For the new-item row with no data object yet, AddNewRow creates
                                // the row first so the focused-row setters have something to write
                                // into; existing rows are updated in place.
                                if (view.IsNewItemRow(view.FocusedRowHandle) && view.GetRow(view.FocusedRowHandle) == null)
                                {
                                    view.AddNewRow();
                                    view.SetFocusedRowCellValue(view.Columns["CariIsmi"], cariIsim);
                                    view.SetFocusedRowCellValue(view.Columns["CariID"], cariID);
                                }
                                else
                                {
                                    gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariIsmi", cariIsim);
                                    gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariID", cariID);
                                }
                            }
                            else
                            {
                                // The reader is closed before the message box and the grid writes,
                                // so the shared connection is not held while the user responds.
                                r.Close();
                                MessageBox.Show("Böyle bir cari kulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                DevExpress.XtraGrid.Views.Grid.GridView view = grTedarikci.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                                if (view.IsNewItemRow(view.FocusedRowHandle) && view.GetRow(view.FocusedRowHandle) == null)
                                {
                                    view.AddNewRow();
                                    view.SetFocusedRowCellValue(view.Columns["CariKodu"], "");
                                    view.SetFocusedRowCellValue(view.Columns["CariIsmi"], "");
                                    view.SetFocusedRowCellValue(view.Columns["CariID"], "");
                                }
                                else
                                {
                                    // Clearing CariKodu, CariIsmi and CariID together keeps a row
                                    // from keeping a stale account name or ID after an unknown
                                    // code.
                                    gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariKodu", "");
                                    gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariIsmi", "");
                                    gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariID", "");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Tedarikçinin tedarikçiden kaldırılması sağlanıyor.
        /// </summary>
        private void rpsSilTedatikci_Click(object sender, EventArgs e)
        {


            DialogResult res = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                try
                {
                    // An empty StokTedarikciID marks a row that was never saved, so only saved
                    // rows get a delete call to the database.
                    if (Convert.ToString(gvTedarikci.GetRowCellValue(gvTedarikci.FocusedRowHandle, "StokTedarikciID")).Length > 0)
                    {
                        int ID = Convert.ToInt32(gvTedarikci.GetRowCellValue(gvTedarikci.FocusedRowHandle, "StokTedarikciID"));
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokTedarikciSil";
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.CommandType = CommandType.StoredProcedure; ;
                        Sorgu.ExecuteNonQuery();

                    }
                    // The grid row is removed in both cases; if the database delete throws,
                    // control jumps to the catch and the row stays in the grid.
                    gvTedarikci.DeleteRow(gvTedarikci.FocusedRowHandle);

                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }



        }
        #endregion Tedarikci Bilgileri -------------------------------------------------

        #region Stok Hareket Gir -------------------------------------------------------
        /// <summary>
        /// Stok hareket raporu denilince parametreler Gecis modülüne gönderilip rapor açılıyor.
        /// </summary>
        private void btnHareketGiris_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // A Tag of "-1" means the stock has not been saved, so there is no ID to report on.
            if (Convert.ToString(txtStokKodu.Tag) == "-1")
            {
                MessageBox.Show("Stok açmadan veya kaydetmeden hareket raporunu açamazsınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A missing permission is raised as an exception so it goes through the same catch
                // and logger as other failures.
                if (!yetki.StokStokHareketiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (Convert.ToString(txtStokKodu.Tag) == "-1") return;
                // The report class is created late-bound from an assembly file by name, so this
                // form has no compile-time reference to it; a missing file or type ends up in the
                // catch.
                ObjectHandle loader = Activator.CreateInstanceFrom(@"DalneDor.dll", "DalneDor.Stok");
                object instance = loader.Unwrap();
                Type t = instance.GetType();
                // The method is found by name at run time and receives the stock ID, the shared
                // command, Baglanti, _Sirket and yetki in that order; a changed name or signature
                // only shows up as an exception here.
                t.InvokeMember("StokHareketRaporu", BindingFlags.InvokeMethod, null, instance, new object[] { Convert.ToInt32(txtStokKodu.Tag), Sorgu, Baglanti, _Sirket, yetki });
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion Stok Hareket Gir ----------------------------------------------------

        #region FormKeyUp --------------------------------------------------------------
        /// <summary>
        /// Keyboard shortcuts for the form: Ctrl+F2 adds, F2 saves, F4 deletes, Escape closes, F6
        /// opens stock search, and Ctrl+R opens the lookup of the focused field.
        /// </summary>
        private void FrmStok_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 must be tested before plain F2, because the F2 test alone also matches
            // Ctrl+F2 and would save instead of add. On Escape, kapat is set to true only when the
            // save button is disabled, before Close runs.
            if (e.Control && e.KeyCode == Keys.F2) btnEkle_Click(btnEkle, null);
            else if (e.KeyCode == Keys.F2) btnKaydet_Click(btnKaydet, null);
            else if (e.KeyCode == Keys.F4) btnSil_Click(btnSil, null);
            else if (e.KeyCode == Keys.Escape) { kapat = !btnKaydet.Enabled; Close(); }
            else if (e.KeyCode == Keys.F6) btnStokBul_ItemClick(null, null);

            // Aktif alanın rehberini açmak için kullanıyoruz
            else if (e.Control && e.KeyCode == Keys.R)
            {
                // The focused control is taken to be the inner editor of a button edit, so its
                // parent's name identifies the field; each case calls that field's button handler
                // as if button 0 had been pressed, and an unlisted name does nothing.
                switch (this.ActiveControl.Parent.Name.ToString())
                {
                    case "txtGrupKodu1":
                        txtGrupKodu1_ButtonClick(txtGrupKodu1, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu1.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu2":
                        txtGrupKodu2_ButtonClick(txtGrupKodu2, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu2.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu3":
                        txtGrupKodu3_ButtonClick(txtGrupKodu3, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu3.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu4":
                        txtGrupKodu4_ButtonClick(txtGrupKodu4, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu4.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu5":
                        txtGrupKodu5_ButtonClick(txtGrupKodu5, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu5.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu6":
                        txtGrupKodu6_ButtonClick(txtGrupKodu6, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtGrupKodu6.Properties.Buttons[0]));
                        break;
                    // The unit field's handler is textEdit9_ButtonClick, so the name here does not
                    // follow the field name.
                    case "txtOlcuBirimi":
                        textEdit9_ButtonClick(txtOlcuBirimi, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtOlcuBirimi.Properties.Buttons[0]));
                        break;
                    case "txtOIVKodu":
                        txtOIVKodu_ButtonClick(txtOIVKodu, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtOIVKodu.Properties.Buttons[0]));
                        break;
                    case "txtOTVKodu":
                        txtOTVKodu_ButtonClick(txtOTVKodu, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtOTVKodu.Properties.Buttons[0]));
                        break;
                    case "txtTevkifatKodu":
                        txtFevkifatKodu_ButtonClick(txtTevkifatKodu, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtTevkifatKodu.Properties.Buttons[0]));
                        break;
                    case "btnEditUretimYeri":
                        btnEditUretimYeri_ButtonClick(btnEditUretimYeri, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            btnEditUretimYeri.Properties.Buttons[0]));
                        break;
                    // Marka, Model, Renk, Beden and Kalite share one handler, which gets the
                    // editor as sender to know which attribute to look up.
                    case "txtMarka":
                        txtStokOzellik_ButtonClick(txtMarka, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtMarka.Properties.Buttons[0]));
                        break;
                    case "txtModel":
                        txtStokOzellik_ButtonClick(txtModel, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtModel.Properties.Buttons[0]));
                        break;
                    case "txtRenk":
                        txtStokOzellik_ButtonClick(txtRenk, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtRenk.Properties.Buttons[0]));
                        break;
                    case "txtBeden":
                        txtStokOzellik_ButtonClick(txtBeden, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtBeden.Properties.Buttons[0]));
                        break;
                    case "txtKalite":
                        txtStokOzellik_ButtonClick(txtKalite, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtKalite.Properties.Buttons[0]));
                        break;
                    case "txtUreticiFirma":
                        txtUreticiFirma_ButtonClick(txtUreticiFirma, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtUreticiFirma.Properties.Buttons[0]));
                        break;
                    case "txtIstisnaKodu":
                        txtIstisnaKodu_ButtonClick(txtIstisnaKodu, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                            txtIstisnaKodu.Properties.Buttons[0]));
                        break;
                }
            }
        }

        #endregion FormKeyUp -----------------------------------------------------------

        #region Stok Kopyalama ---------------------------------------------------------
        /// <summary>
        /// Turns the loaded stock into an unsaved copy: the price and unit rows stay on screen, but
        /// their IDs are cleared so saving treats them as new records.
        /// </summary>
        private void btnStokKopyalama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Convert.ToString(txtStokKodu.Tag) == "-1")
            {
                MessageBox.Show("Stok açmadan veya kaydetmeden kopyalama yapamazsınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both the row's own ID and its StokID are cleared in the sales prices, purchase
            // prices and units, so no row keeps a link to the source stock.
            for (int i = 0; i < fiyatlarSatis.Rows.Count; i++)
            {
                fiyatlarSatis.Rows[i]["StokFiyatID"] = "";
                fiyatlarSatis.Rows[i]["StokID"] = "";
            }
            for (int i = 0; i < fiyatlarAlis.Rows.Count; i++)
            {
                fiyatlarAlis.Rows[i]["StokFiyatID"] = "";
                fiyatlarAlis.Rows[i]["StokID"] = "";
            }
            for (int i = 0; i < birimler.Rows.Count; i++)
            {
                birimler.Rows[i]["StokBirimID"] = "";
                birimler.Rows[i]["StokID"] = "";
            }

            // The code and barcode are emptied and Tag set to "-1", the same marker the report and
            // copy actions check for an unsaved stock.
            txtStokKodu.Text = "";
            txtStokKodu.Tag = "-1";
            txtBarkod.Text = "";
            // Unlocks the code box that the Leave lookup set to read-only, then focuses it on the
            // general tab so the user types the new code first.
            txtStokKodu.Properties.ReadOnly = false;
            txtStokKodu.Select();
            txtStokKodu.Focus();
            xtraTabControl1.SelectedTabPage = tabGenelBilgiler;
        }
        #endregion Stok Kopyalama ------------------------------------------------------

        #region Mevcut Bakiye Sınırı Kodlar --------------------------------------------

        /// <summary>
        /// Visilik ayarlanıyor.
        /// </summary>
        private void cbLimitUyarisi_CheckedChanged(object sender, EventArgs e)
        {
            // The stop checkbox is shown only while the warning is checked, and it is unchecked on
            // every toggle so it never stays checked while hidden or carries an old value when
            // shown again.
            if ((cbLimitUyarisi.Checked))
            {
                cbLimitDisindaIslemiDurdur.Visible = true;
                cbLimitDisindaIslemiDurdur.Checked = false;
            }
            else
            {
                cbLimitDisindaIslemiDurdur.Visible = false;
                cbLimitDisindaIslemiDurdur.Checked = false;
            }
            // Called with null arguments to mark the form as changed, the same handler the dynamic
            // editors use.
            DegisiklikYapildiKontrolu(null, null);
        }
        /// <summary>
        /// Visilik ayarlanıyor.
        /// </summary>
        private void cbEksiBakiyeUyarisi_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the limit warning: the negative balance stop option appears only
            // with its warning and always restarts unchecked.
            if ((cbEksiBakiyeUyarisi.Checked))
            {
                cbEksiBAkiyedeIslemiDurdur.Visible = true;
                cbEksiBAkiyedeIslemiDurdur.Checked = false;
            }
            else
            {
                cbEksiBAkiyedeIslemiDurdur.Visible = false;
                cbEksiBAkiyedeIslemiDurdur.Checked = false;
            }
            DegisiklikYapildiKontrolu(null, null);
        }
        #endregion Mevcut Bakiye Sınırı Kodlar -----------------------------------------

        #region Ana Stok

        /// <summary>
        /// Stok kodu girilince ana stok kodu nun id si bulunup formdaki nesneye aktarılıyor.
        /// </summary>
        private void txtAnaStokKod_Leave(object sender, EventArgs e)
        {
            // A non-blank entry is resolved to a stock ID; a blank one clears the field and sets
            // Tag to -1.
            if (txtAnaStokKod.Text.Trim().Length > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Same filter as the main code lookup, so only rows with Silindi and Hizmet both
                // zero can be chosen as the main stock.
                Sorgu.CommandText = "select S.StokID from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 0 and StokKod = @StokKod";
                Sorgu.Parameters.AddWithValue("@StokKod", txtAnaStokKod.Text);
                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    if (r.Read())
                    {
                        int ID = Convert.ToInt32(r["StokID"]);
                        r.Close();
                        // Tag keeps the main stock's ID, while the text keeps the code the user
                        // typed.
                        txtAnaStokKod.Tag = ID;

                    }
                    else
                    {
                        // An unknown code is cleared, Tag is set to -1 and focus returns to the
                        // box so the user must re-enter it.
                        MessageBox.Show("Sistemde böyle bir stok bulunamadı, lütfen tekrar deneyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtAnaStokKod.Text = "";
                        txtAnaStokKod.Tag = -1;
                        txtAnaStokKod.Focus();
                        txtAnaStokKod.Select();
                        return;
                    }
                }
            }
            else
            {
                txtAnaStokKod.Text = "";
                txtAnaStokKod.Tag = -1;
            }

        }
        /// <summary>
        /// Açılan ana stok kodu rehberi den stok kodu seçilince stok kodu txt sine yazıyor.
        /// </summary>
        private void txtAnaStokKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the stock lookup dialog modally; the selection comes back through
            // btnStokRehber_FormClosing, attached just below.
            JalmeDex.FrmRehStokRehber frm = new JalmeDex.FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.btnStokRehber_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.TopMost = true;
            frm.BringToFront();
            frm.ShowDialog();
        }

        /// <summary>
        /// Rehber formu kapanınca seçilen StokID kontrol edilip
        /// txt ye stok kodu aktarılıyor.
        /// </summary>
        private void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {


                JalmeDex.FrmRehStokRehber frm = (JalmeDex.FrmRehStokRehber)sender;
                // A negative ID means nothing was chosen, and the current main stock value is
                // kept.
                if (frm.ID < 0) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                // The chosen ID is read again from the database to get its code, so the text and
                // Tag come from the same row.
                Sorgu.CommandText = "p_StokGetir";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);

                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    if (r.Read())
                    {
                        int ID = Convert.ToInt32(r["StokID"]);
                        string strStokKod = Convert.ToString(r["StokKod"]);
                        r.Close();
                        txtAnaStokKod.Text = strStokKod;
                        txtAnaStokKod.Tag = ID;

                    }
                    else
                    {
                        // If the chosen ID no longer returns a row, the field is cleared and Tag
                        // set to -1.
                        txtAnaStokKod.Text = "";
                        txtAnaStokKod.Tag = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        #endregion Ana Stok

        #region ÖzelAlan Dinamik Oluşturma

        /// <summary>
        /// Özel alanlar tanımlarına göre oluşturulup panele ekleniyor.
        /// </summary>
        private void OzelAlanlariGetir()
        {
            // Reads the custom field definitions for OzelAlanModul, one row per control, and adds
            // each control to panelControl at its stored position and width.
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_DinamikEkranGetir";
                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Tur holds a full type name; only these five types are built, and a row
                        // with any other Tur is skipped.
                        switch (Convert.ToString(r["Tur"]))
                        {
                            case "System.Windows.Forms.Label":
                                System.Windows.Forms.Label lbl = new Label();
                                // Tag keeps the definition row's ID on every created control so
                                // saved values can be matched back to their definitions.
                                lbl.Tag = Convert.ToInt32(r["ID"]);
                                lbl.Text = Convert.ToString(r["Deger"]);
                                lbl.Name = Convert.ToString(r["Name"]);
                                lbl.Width = Convert.ToInt32(r["Uzunluk"]);
                                lbl.Location = new System.Drawing.Point(Convert.ToInt32(r["LocationX"]), Convert.ToInt32(r["LocationY"]));
                                panelControl.Controls.Add(lbl);
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
                                txt.Tag = Convert.ToInt32(r["ID"]);
                                txt.Name = Convert.ToString(r["Name"]);
                                txt.Width = Convert.ToInt32(r["Uzunluk"]);
                                txt.Text = Convert.ToString(r["Deger"]);
                                txt.Location = new System.Drawing.Point(Convert.ToInt32(r["LocationX"]), Convert.ToInt32(r["LocationY"]));
                                // Editors, unlike labels, hook DegisiklikYapildiKontrolu so typing
                                // in a custom field marks the form as changed.
                                txt.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);
                                panelControl.Controls.Add(txt);
                                break;
                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                DevExpress.XtraEditors.ComboBoxEdit cmb = new DevExpress.XtraEditors.ComboBoxEdit();
                                cmb.Tag = Convert.ToInt32(r["ID"]);
                                cmb.Name = Convert.ToString(r["Name"]);
                                cmb.Width = Convert.ToInt32(r["Uzunluk"]);
                                cmb.Location = new System.Drawing.Point(Convert.ToInt32(r["LocationX"]), Convert.ToInt32(r["LocationY"]));
                                // Deger is a comma-separated list of choices, for example "A,B,C"
                                // gives three items; spaces after the commas are kept in the item
                                // text.
                                string[] s = Convert.ToString(r["Deger"]).Split(',');
                                foreach (string st in s)
                                {
                                    cmb.Properties.Items.Add(st);
                                }
                                cmb.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);
                                panelControl.Controls.Add(cmb);
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                DevExpress.XtraEditors.CheckEdit chk = new DevExpress.XtraEditors.CheckEdit();
                                chk.Tag = Convert.ToInt32(r["ID"]);
                                chk.Text = Convert.ToString(r["Deger"]);
                                chk.Name = Convert.ToString(r["Name"]);
                                chk.Location = new System.Drawing.Point(Convert.ToInt32(r["LocationX"]), Convert.ToInt32(r["LocationY"]));
                                // For a checkbox, Deger is the caption and Deger2 the checked
                                // state.
                                chk.Checked = Convert.ToBoolean(r["Deger2"]);
                                chk.Width = Convert.ToInt32(r["Uzunluk"]);
                                chk.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);
                                panelControl.Controls.Add(chk);
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DevExpress.XtraEditors.DateEdit dt = new DevExpress.XtraEditors.DateEdit();
                                dt.Tag = Convert.ToInt32(r["ID"]);
                                // Deger must convert to a date; if it does not, the exception
                                // stops the loop, keeping controls already added and skipping the
                                // remaining rows.
                                dt.DateTime = Convert.ToDateTime(r["Deger"]);
                                dt.Name = Convert.ToString(r["Name"]);
                                dt.Location = new System.Drawing.Point(Convert.ToInt32(r["LocationX"]), Convert.ToInt32(r["LocationY"]));
                                dt.Width = Convert.ToInt32(r["Uzunluk"]);
                                dt.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);
                                panelControl.Controls.Add(dt);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion
    }
}
