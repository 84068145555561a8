/*
 * Loads the note records of one batch, chosen by batch number and transaction type through
 * p_CekSenetleriGetir, into a master grid with a second result set linked as child transaction
 * rows, and shows an amount-weighted average due date. Double-clicking a row copies its fields
 * into the editors and locks most of them once the record has two or more active transaction rows.
 * Lookup dialogs pick a batch, a principal debtor or an endorser, and their FormClosing handlers
 * feed the choice back through the same loading methods. Every database call reuses the shared
 * Sorgu command, clearing its parameters and setting type and text first, and readers are closed
 * before another call runs on it. Most handlers catch exceptions and pass them to
 * Hata.YKHata.Kaydet instead of rethrowing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MineTra;
using System.Data.SqlClient;
using NorreMex;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Reflection;
using Hata = MineTra.Hata;

namespace GaldaRio
{
    public partial class FrmCekSenet : Form
    {
        #region Kayıtlar GridView Events
        /// <summary>
        /// Copies the focused grid row into the edit fields, then queries the record's active
        /// transaction count to decide which fields stay editable.
        /// </summary>
        public void gvKayitlar_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int RowHandle = gvKayitlar.FocusedRowHandle;

                // Negative handles are group or new-item rows, so only a real data row is loaded.
                if (RowHandle >= 0)
                {
                    // The form's Tag keeps the selected record's ID as a string; the count query
                    // below and both toolbar handlers at the end read it from here.
                    Tag = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "ID"));
                    txtAC.EditValue = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "AC"));
                    txtAciklama1.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Aciklama1"));
                    txtAsilBorclu.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "AsilBorclu"));
                    txtBanka.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Banka"));
                    txtCariHareketineIslensin.Checked = Convert.ToBoolean(gvKayitlar.GetRowCellValue(RowHandle, "CariyeIslensin"));
                    txtSeriNo.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "SeriNo"));
                    txtCiroEden.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "CiroEden"));
                    txtDuzenlemeTarihi.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "DuzenlemeTarihi"));
                    txtDuzenlemeYapanKullanici.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "DuzenlemeYapanKullanici"));
                    txtHesapNo.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "HesapNo"));
                    txtKesideYeri.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Il"));
                    txtKayitTarihi.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "KayitTarihi"));
                    txtKayitYapanKullanici.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "KayitYapanKullanici"));
                    txtVadeTarihi.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "VadeTarihi"));
                    txtOdemeTarihi.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "OdemeTarihi"));
                    txtSube.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Sube"));
                    txtTipi.EditValue = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Tipi"));
                    txtTutar.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "Tutar"));
                    txtKayitTarihi_DB.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "KayitTarihi_DB"));
                    // The report-code editor keeps the group ID in its Tag and the display name in
                    // its text.
                    this.txtRaporKodu.Tag = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "GrupKodu1ID"));
                    this.txtRaporKodu.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "GrupKodu1"));
                    txtTakipNo.Text = Convert.ToString(gvKayitlar.GetRowCellValue(RowHandle, "TakipNo"));

                    // ilkTutar keeps the amount as loaded, parsed back from the text just written
                    // using the current culture. An empty amount cell gives an empty string,
                    // Convert.ToDecimal throws, and the lock step below is skipped while the catch
                    // logs the error.
                    ilkTutar = Convert.ToDecimal(txtTutar.Text);


                    // Type, account and record date stay locked while an existing record is being
                    // edited.
                    txtIslemTuru.Enabled = txtCariUnvani.Enabled = txtKayitTarihi.Enabled = false;

                    #region İşlem var mı?
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Counts only transaction rows whose Silindi flag is 0.
                    Sorgu.CommandText = "Select count(*) Kontrol From CekSenetIslemler (NOLOCK) Where Silindi = 0 and CekSenetID = @CekSenetID";
                    Sorgu.Parameters.AddWithValue("@CekSenetID", Tag);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // Two or more active transaction rows lock the amount, dates, party
                            // and bank fields; a count of 0 or 1 leaves them editable. For
                            // example, a count of 1 unlocks them and a count of 2 locks them.
                            if (Convert.ToInt32(dr["Kontrol"]) > 1)
                            {
                                // Closing the reader early frees Sorgu's connection; the using
                                // block's later dispose is then harmless.
                                dr.Close();

                                txtVadeTarihi.Enabled = 
                                    txtOdemeTarihi.Enabled =
                                    txtTutar.Enabled =
                                    txtKayitTarihi.Enabled =
                                    txtAC.Enabled =
                                    txtAsilBorclu.Enabled =
                                    txtCiroEden.Enabled =
                                    txtHesapNo.Enabled =
                                    txtBanka.Enabled =
                                    txtSube.Enabled =
                                    txtKesideYeri.Enabled =
                                    txtSeriNo.Enabled =
                                    txtAciklama1.Enabled =
                                    txtRaporKodu.Enabled = false;
                            }
                            else
                            {
                                dr.Close();

                                txtVadeTarihi.Enabled =
                                    txtOdemeTarihi.Enabled=
                                    txtTutar.Enabled = 
                                    txtKayitTarihi.Enabled =
                                    txtAC.Enabled =
                                    txtAsilBorclu.Enabled = 
                                    txtCiroEden.Enabled =
                                    txtHesapNo.Enabled =
                                    txtBanka.Enabled = 
                                    txtSube.Enabled =
                                    txtKesideYeri.Enabled =
                                    txtSeriNo.Enabled =
                                    txtAciklama1.Enabled = 
                                    txtRaporKodu.Enabled = true;
                            }
                        }
                    }
                    #endregion

                    // Enables the delete button now that a record is loaded into the editors.
                    ykIslem.btnSil.Enabled = true;

                    txtHesapNo.Select();
                    txtHesapNo.Focus();
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method name and swallowed, so editors filled before
                // the failure keep their new values.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Adjusts which fields are visible for the chosen transaction type and reloads the batch
        /// for that type.
        /// </summary>
        private void txtIslemTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type whose text starts with "Kendi" hides the type, payment date, debtor and
            // endorser fields; other types show them. The AC selector is hidden in both branches.
            if (txtIslemTuru.Text.StartsWith("Kendi") == true)
            {
                txtTipi.Visible = false;
                lbOdemeTarihi.Visible = false;
                txtOdemeTarihi.Visible = false;
                txtAC.Visible = false;
                lbAsilBorclu.Visible = false;
                lbCiroEden.Visible = false;
                txtAsilBorclu.Visible = false;
                txtCiroEden.Visible = false;
            }
            else
            {
                txtTipi.Visible = true;
                lbOdemeTarihi.Visible = true;
                txtOdemeTarihi.Visible = true;
                txtAC.Visible = false;
                lbAsilBorclu.Visible = true;
                lbCiroEden.Visible = true;
                txtAsilBorclu.Visible = true;
                txtCiroEden.Visible = true;
            }
            // Only the exact text "Kendi Çekim" shows the first button of the account number
            // editor.
            if (txtIslemTuru.Text == "Kendi Çekim")
            {
                this.txtHesapNo.Properties.Buttons[0].Visible = true;
            }
            else
            {
                this.txtHesapNo.Properties.Buttons[0].Visible = false;
            }


            // The reload is needed because the procedure filters by type as well as by batch
            // number.
            CekSenetBordroGetir();
        }

        /// <summary>
        /// Fetches the batch's notes and their transaction rows, binds them to the grid, sets the
        /// header fields from the first note, and recomputes the average value date label.
        /// </summary>
        public void CekSenetBordroGetir()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_CekSenetleriGetir";
                Sorgu.Parameters.AddWithValue("@BorderoNo", txtBordroNo.Text);
                Sorgu.Parameters.AddWithValue("@IslemTuru", txtIslemTuru.Text);
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (DataSet ds = new DataSet())
                {
                    #region Tabloları çekiyor
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    // Fill puts each result set into its own table: Tables[0] holds the notes and
                    // Tables[1] the transaction rows. If fewer than two come back, the relation
                    // step throws and the catch logs it.
                    da.Fill(ds);
                    #endregion

                    #region Relation
                    DataRelation myRelation;
                    // With createConstraints false, transaction rows whose CekSenetID matches no
                    // note cause no constraint error; the relation lets the grid show them as
                    // detail rows of each note.
                    myRelation = new DataRelation("FK_CekSenetIslemler_CekSenet", ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["CekSenetID"], false);
                    ds.Relations.Add(myRelation);
                    #endregion

                    grKayitlar.DataSource = ds.Tables[0];
                    // Setting AllowShowHide to false stops users from bringing these internal
                    // columns back through the column chooser.
                    gvKayitlar.Columns["ID"].Visible = false;
                    gvKayitlar.Columns["ID"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["CariID"].Visible = false;
                    gvKayitlar.Columns["CariID"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["Silindi"].Visible = false;
                    gvKayitlar.Columns["Silindi"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["SilinenTarih"].Visible = false;
                    gvKayitlar.Columns["SilinenTarih"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["SilenKullanici"].Visible = false;
                    gvKayitlar.Columns["SilenKullanici"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["KayitTarihi_DB"].Visible = false;
                    gvKayitlar.Columns["KayitTarihi_DB"].OptionsColumn.AllowShowHide = false;
                    gvKayitlar.Columns["GrupKodu1ID"].Visible = false;
                    gvKayitlar.Columns["GrupKodu1ID"].OptionsColumn.AllowShowHide = false;

                    // The header fields come from the first note. A batch with any records
                    // therefore locks its type, account and date to that note's values.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtIslemTuru.Enabled = txtCariUnvani.Enabled = txtKayitTarihi.Enabled = false;
                        txtCariUnvani.Tag = Convert.ToString(ds.Tables[0].Rows[0]["CariID"]);
                        txtCariUnvani.Text = Convert.ToString(ds.Tables[0].Rows[0]["CariIsim"]);
                        txtIslemTuru.Text = Convert.ToString(ds.Tables[0].Rows[0]["IslemTuru"]);
                        txtKayitTarihi.EditValue = Convert.ToDateTime(ds.Tables[0].Rows[0]["KayitTarihi"]);
                    }
                    else
                    {
                        // An empty result is treated as a new batch: the header is unlocked, the
                        // date defaults to now and the account ID is reset to -1.
                        txtIslemTuru.Enabled = txtCariUnvani.Enabled = txtKayitTarihi.Enabled = true;
                        txtKayitTarihi.EditValue = DateTime.Now;
                        txtCariUnvani.Text = txtCariUnvani.Text = "";
                        txtCariUnvani.Tag = -1;
                    }

                    #region Ortalama Valör Tarihi Hesaplama
                    
                    // The average value date is the amount-weighted mean of days to maturity. For
                    // example, 1,000 due in 10 days and 3,000 due in 30 days give carpim 100,000
                    // and toplam 4,000, so the date is 25 days from today.
                    int gun = 0;
                    decimal toplam = 0m;
                    decimal carpim = 0m;

                    // Reads rows through view handles 0..RowCount-1, so it uses the rows the grid
                    // view holds rather than the DataTable directly.
                    for (int i = 0; i < gvKayitlar.RowCount; i++)
                    {
                        // TimeSpan.Days truncates toward zero and counts from the current time. A
                        // note due at midnight tomorrow yields 0, and an overdue note yields
                        // negative days that lower carpim.
                        gun = Convert.ToDateTime(gvKayitlar.GetRowCellValue(i, "VadeTarihi")).Subtract(DateTime.Now).Days;

                        toplam += Convert.ToDecimal(gvKayitlar.GetRowCellValue(i, "Tutar"));
                        carpim += gun * Convert.ToDecimal(gvKayitlar.GetRowCellValue(i, "Tutar"));
                    }

                    // If the weighted sum is zero or negative (for example all notes due today or
                    // overdue), or the batch is empty, the label is cleared.
                    if (toplam > 0m && carpim > 0m)
                    {
                        // Dividing the weighted sum by the total gives the average day count.
                        // Convert.ToInt32 below rounds it to the nearest integer with halves going
                        // to even, so 24.5 becomes 24.
                        carpim = carpim / toplam;

                        lblOrtalamaValor.Text = "Ortalama Valör Tarihi : " + DateTime.Now.AddDays(Convert.ToInt32(carpim)).ToShortDateString() + " / Hesaplanan Gün : " + Convert.ToInt32(carpim).ToString() + " / Toplam Tutar : " + string.Format("{0:N2}", toplam);
                    }
                    else
                    {
                        lblOrtalamaValor.Text = "";
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #region ButtonEdit Click Events
        /// <summary>
        /// Opens the batch lookup dialog filtered by the current type. The FormClosing handler is
        /// attached before ShowDialog so it runs when the dialog closes.
        /// </summary>
        private void txtBordroNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmCekSenetRehber frm = new JalmeDex.FrmCekSenetRehber(Sorgu, _Sirket, yetki);
            frm.IslemTuru = txtIslemTuru.Text;
            frm.FormClosing += new FormClosingEventHandler(this.frmCekSenetRehber_Closing);
            frm.ShowDialog();
        }
        private void frmCekSenetRehber_Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmCekSenetRehber ilkFrm = (JalmeDex.FrmCekSenetRehber)sender;

            // Only a positive ID counts as a selection; otherwise nothing is reloaded.
            if (ilkFrm.ID > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select * From CekSenet (NOLOCK) Where ID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", ilkFrm.ID);

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        string islemTuru = Convert.ToString(dr["IslemTuru"]);
                        string bordroNo = Convert.ToString(dr["BordroNo"]);

                        // The reader must be closed before CekSenetBordroGetir runs another
                        // command on the same connection, because a SqlConnection without multiple
                        // active result sets allows only one open reader.
                        dr.Close();

                        // Type and batch number are written before the reload because it reads
                        // both controls as its parameters.
                        txtIslemTuru.Text = islemTuru;
                        txtBordroNo.Text = bordroNo;
                        CekSenetBordroGetir();
                    }
                }
            }
        }

        #region Asıl Borçlu
        /// <summary>
        /// Opens the account lookup for the principal debtor; the closing handler fills the field.
        /// </summary>
        private void txtAsilBorclu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(this.txtAsilBorclu_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        private void txtAsilBorclu_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber ilkFrm = (JalmeDex.FrmRehCariRehber)sender;

            // An ID of zero or more is taken as a choice; a negative ID leaves the field
            // untouched.
            if (ilkFrm.ID >= 0)
            {
                txtAsilBorcluCariBilgileriniGetir(ilkFrm.ID);
                txtAsilBorclu.Focus();
            }
        }
        /// <summary>
        /// Writes the account's CariIsim into the debtor field; if the procedure returns no row,
        /// the field keeps its current text.
        /// </summary>
        private void txtAsilBorcluCariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtAsilBorclu.Text = Convert.ToString(dr["CariIsim"]);

                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion

        #region Çiro Eden
        /// <summary>
        /// Same flow as the debtor lookup, but the result goes to the endorser field.
        /// </summary>
        private void txtCiroEden_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(this.txtCiroEden_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        private void txtCiroEden_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber ilkFrm = (JalmeDex.FrmRehCariRehber)sender;

            // As with the debtor, an ID of zero or more triggers the lookup.
            if (ilkFrm.ID >= 0)
            {
                txtCiroEdenCariBilgileriniGetir(ilkFrm.ID);
                txtCiroEden.Focus();
            }
        }
        /// <summary>
        /// Writes the account's CariIsim into the endorser field; if no row comes back, the text is
        /// unchanged.
        /// </summary>
        private void txtCiroEdenCariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCiroEden.Text = Convert.ToString(dr["CariIsim"]);

                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion

        #endregion

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes a transaction row when its Sil cell is clicked, within the rules below, and then
        /// reloads the batch.
        /// </summary>
        private void rpsSil_Click(object sender, EventArgs e)
        {
            // FocusedView may be a detail view of transaction rows rather than the main grid, so
            // the checks and the delete apply to whichever view has focus.
            DevExpress.XtraGrid.Views.Grid.GridView view = grKayitlar.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            System.Drawing.Point pt = grKayitlar.PointToClient(System.Windows.Forms.Control.MousePosition);
            // Hit-testing at the mouse position makes the handler act only on a click that lands
            // on a data cell.
            GridHitInfo info = view.CalcHitInfo(pt);

            if (info.InRowCell)
            {
                int rHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = info.Column;

                if (col.FieldName == "Sil")
                {
                    // Only the view's last row can be deleted, and never row 0. For example, with
                    // 3 rows, handle 2 passes both checks and handle 1 is refused; a single-row
                    // view never passes. The checks use the focused row, not the clicked handle
                    // rHandle.
                    if (view.FocusedRowHandle < view.RowCount - 1)
                    {
                        MessageBox.Show("Sadece son işlemi silebilirsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (view.FocusedRowHandle == 0)
                    {
                        MessageBox.Show("İlk kaydı silemezsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    DialogResult result = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // The ID comes from the focused row of the same view the checks used.
                        int ID = Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "ID"));

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_CekSenetIslemSil";
                        Sorgu.Parameters.AddWithValue("@ID", ID);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        // p_CekSenetIslemSil receives the row ID and the current user name.
                        Sorgu.ExecuteNonQuery();

                        // The row is removed from the view and then the whole batch is reloaded,
                        // which rebuilds the grid data and the average value date label.
                        view.DeleteRow(view.FocusedRowHandle);
                        CekSenetBordroGetir();
                    }
                    
                }
            }
        }

        /// <summary>
        /// Switches between the principal debtor and endorser fields according to the AC selection.
        /// </summary>
        private void txtAC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the debtor field prefilled with the account title, and index 1 shows
            // the endorser field. Any other index leaves visibility unchanged.
            if (txtAC.SelectedIndex == 0)
            {
                lbAsilBorclu.Visible = true;
                txtAsilBorclu.Visible = true;

                lbCiroEden.Visible = false;
                txtCiroEden.Visible = false;

                txtAsilBorclu.Text = txtCariUnvani.Text;
            }
            else if (txtAC.SelectedIndex == 1)
            {
                lbAsilBorclu.Visible = false;
                txtAsilBorclu.Visible = false;
                
                lbCiroEden.Visible = true;
                txtCiroEden.Visible = true;
            }

            // The endorser is always cleared, and the debtor is cleared for every index except 0.
            // After a switch, only the field for the new choice can hold text.
            txtCiroEden.Text = "";
            if (txtAC.SelectedIndex != 0)
                txtAsilBorclu.Text = "";
        }

        /// <summary>
        /// Passes the record ID held in the form's Tag and DizaynKodu to HizliMenuOnizleme with
        /// true as the third argument. Convert.ToString of a null Tag gives an empty string when no
        /// record was double-clicked.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Identical to the handler above except that it passes false as the third argument.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                YKUtilss.HizliMenuOnizleme(Convert.ToString(this.Tag), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
