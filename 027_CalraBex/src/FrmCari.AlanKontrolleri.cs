/*
 * Event handlers for the FrmCari form's fields and grids. They show or hide dependent inputs, look
 * up districts, currencies and account codes, and open picker dialogs whose FormClosing handlers
 * copy the chosen value back into a box. They also store, export and delete documents held as
 * bytes in the database. Every database step goes through the single shared command m_Sorgu,
 * clearing its parameters and resetting CommandType and CommandText before running. Most handlers
 * catch exceptions and pass them to YKHata.Kaydet instead of showing them. On closing, the form
 * offers to save pending work and stores the layout of three grids and the window state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MineTra.Genel;
using NorreMex;
using MineTra.Hata;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.IO;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Reflection;
using MineTra;
using DevExpress.XtraEditors;
using JalmeDex;

namespace CalraBex
{
    public partial class FrmCari : System.Windows.Forms.Form
    {
        /// <summary>
        /// The lock label and its explanation box are visible only while cbKilitli is checked;
        /// unchecking hides them but leaves the text in txtKilitAciklama as it is.
        /// </summary>
        private void cbKilitli_CheckedChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);

            if (cbKilitli.Checked)
            {
                lbKilitli.Visible = true;
                txtKilitAciklama.Visible = true;
            }
            else
            {
                lbKilitli.Visible = false;
                txtKilitAciklama.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern for currency: the label and currency type box are visible only while
        /// cbDovizli is checked, and their text is kept when hidden.
        /// </summary>
        private void cbDovizli_CheckedChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
            if (cbDovizli.Checked)
            {
                lbDovizli.Visible = true;
                txtDovizCinsi.Visible = true;
            }
            else
            {
                lbDovizli.Visible = false;
                txtDovizCinsi.Visible = false;
            }
        }

        /// <summary>
        /// After an employee row is committed, every row's "Sil" cell is set to the literal text
        /// "Sil", so a row just added also shows it in the delete column; then
        /// DegisiklikYapildiKontrolu runs.
        /// </summary>
        private void gvFirmaCalisanlari_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvFirmaCalisanlari.RowCount; i++)
            {
                gvFirmaCalisanlari.SetRowCellValue(i, "Sil", "Sil");
            }

            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Same as the employee grid: every bank row's "Sil" cell is set to "Sil" after a row is
        /// committed, followed by DegisiklikYapildiKontrolu.
        /// </summary>
        private void gvBankaBilgileri_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvBankaBilgileri.RowCount; i++)
            {
                gvBankaBilgileri.SetRowCellValue(i, "Sil", "Sil");
            }

            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// When the currency editor in the bank grid loses focus, its text is looked up as a
        /// currency code through p_DovizlerGetir. A match writes the DovizID of the first returned
        /// row into the focused bank row; no match warns and puts an empty string in DovizID. The
        /// sender is cast to ComboBoxEdit, so the handler expects to be wired to that editor only.
        /// </summary>
        private void rpsBankaDoviz_Leave(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.ComboBoxEdit cb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                // m_Sorgu is shared by every handler, so parameters left by an earlier query are
                // cleared before new ones are added.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandText = "p_DovizlerGetir";
                m_Sorgu.Parameters.AddWithValue("@DovizKod", Convert.ToString(cb.Text));
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        gvBankaBilgileri.SetRowCellValue(gvBankaBilgileri.FocusedRowHandle, "DovizID", Convert.ToInt32(dr["DovizID"]));
                    }
                    else
                    {
                        MessageBox.Show("Lütfen geçerli bir döviz türü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        gvBankaBilgileri.SetRowCellValue(gvBankaBilgileri.FocusedRowHandle, "DovizID", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the command, a timestamp, the form name, this method's
                // name, the product version, and the exception message and full text.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The two identity number boxes mirror each other: leaving either one copies its text into
        /// the other, so the last one edited wins.
        /// </summary>
        private void txtTCKimlikNo_Leave(object sender, EventArgs e)
        {
            txtNufusTCKimlikNo.Text = txtTCKimlikNo.Text;
        }

        private void txtNufusTCKimlikNo_Leave(object sender, EventArgs e)
        {
            txtTCKimlikNo.Text = txtNufusTCKimlikNo.Text;
        }

        /// <summary>
        /// Button index 1 opens the add-city dialog, which only adds a city; any other button opens
        /// the city picker, whose closing handler fills txtIl.
        /// </summary>
        private void txtIl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmSehirEkle frm = new FrmSehirEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.ShowDialog();
            }
            else
            {
                FrmIlRehber frm = new FrmIlRehber(m_Sorgu);
                frm.FormClosing += Sehirfrm_FormClosing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs whenever the picker closes, whatever the reason; a blank or whitespace-only Isim is
        /// treated as no choice, so txtIl keeps its current text.
        /// </summary>
        private void Sehirfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmIlRehber frm = (FrmIlRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                txtIl.Text = frm.Isim;
        }

        /// <summary>
        /// Same split as the city box: index 1 adds a district, any other button opens the district
        /// picker that fills txtIlce on closing.
        /// </summary>
        private void txtIlce_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmIlceEkle frm = new FrmIlceEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.ShowDialog();
            }
            else
            {
                FrmIlceRehber frm = new FrmIlceRehber(m_Sorgu);
                frm.FormClosing += Ilcefrm_FormClosing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// A blank Isim leaves txtIlce unchanged; otherwise the chosen district name replaces it.
        /// </summary>
        private void Ilcefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmIlceRehber frm = (FrmIlceRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                txtIlce.Text = frm.Isim;
        }

        /// <summary>
        /// Non-blank district text is matched exactly against IlceIsim in vw_Ilceler, and the first
        /// match fills the country code, city and country boxes. With no match the user is warned,
        /// the box is emptied and focus is put back on it so a valid district must be entered.
        /// </summary>
        private void txtIlce_Leave(object sender, EventArgs e)
        {
            if (txtIlce.Text.Trim().Length > 0)
            {
                try
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    m_Sorgu.CommandText = "Select * From vw_Ilceler Where IlceIsim = @IlceIsim";
                    m_Sorgu.Parameters.AddWithValue("@IlceIsim", txtIlce.Text);
                    using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // The city and country values are copied into locals before the reader
                            // is closed, because columns cannot be read after Close; txtUlkeKod is
                            // written straight from the open reader.
                            string sehirIsim = Convert.ToString(dr["SehirIsim"]);
                            string ulkeIsim = Convert.ToString(dr["Ulke"]);
                            txtUlkeKod.Text = Convert.ToString(dr["UlkeKod"]);
                            dr.Close();
                            txtIl.Text = sehirIsim;
                            txtUlke.Text = ulkeIsim;
                        }
                        else
                        {
                            MessageBox.Show("İlçe bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dr.Close();
                            txtIlce.Text = "";
                            // Focus and Select return the caret to the emptied box.
                            txtIlce.Focus();
                            txtIlce.Select();
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// This handler and the next three do nothing but call DegisiklikYapildiKontrolu, the same
        /// call the other editing handlers make.
        /// </summary>
        private void cbHesapTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);

        }

        private void cbKrediAsimindaUyar_CheckedChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        private void cbTahsilEdilmemisCekSenetler_CheckedChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        private void cbNufusCuzdanTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Deletes the focused employee row after a Yes answer. A row that has a
        /// CariFirmaCalisanlariID is first removed in the database with p_CariFirmaCalisaniSil; a
        /// row without one is only removed from the grid. If the procedure throws, the catch skips
        /// DeleteRow and the grid row stays.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    // Convert.ToString turns a null or DBNull cell into an empty string, so a row
                    // whose ID was never assigned has length 0 and skips the database call.
                    if (Convert.ToString(gvFirmaCalisanlari.GetRowCellValue(gvFirmaCalisanlari.FocusedRowHandle, "CariFirmaCalisanlariID")).Length > 0)
                    {
                        int calisanID = Convert.ToInt32(gvFirmaCalisanlari.GetRowCellValue(gvFirmaCalisanlari.FocusedRowHandle, "CariFirmaCalisanlariID"));
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_CariFirmaCalisaniSil";
                        m_Sorgu.Parameters.AddWithValue("@ID", calisanID);
                        m_Sorgu.ExecuteNonQuery();
                    }
                    gvFirmaCalisanlari.DeleteRow(gvFirmaCalisanlari.FocusedRowHandle);
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Index 1 opens the add-country dialog; any other button opens the country picker, whose
        /// closing handler writes into txtNufusUyrugu.
        /// </summary>
        private void txtNufusUyrugu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmUlkeEkle frm = new FrmUlkeEkle(m_Sorgu);
                frm.ShowDialog();
            }
            else
            {
                FrmUlkeRehber frm = new FrmUlkeRehber(m_Sorgu);
                frm.FormClosing += NufusUyrugu_FormClosing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// There is no blank check here, unlike the city and district pickers: Isim is copied into
        /// txtNufusUyrugu as it is.
        /// </summary>
        private void NufusUyrugu_FormClosing(object sender, FormClosingEventArgs e)
        {

            FrmUlkeRehber frm = (FrmUlkeRehber)sender;
            txtNufusUyrugu.Text = frm.Isim;

        }

        /// <summary>
        /// Uploads and deletes change the documents grid's row count, and each change calls
        /// DegisiklikYapildiKontrolu.
        /// </summary>
        private void gvBelgeler_RowCountChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Reads the chosen file whole into memory and stores it with p_BelgeKaydet, passing
        /// BelgeID -1, the user name, the file extension as BelgeTuru, the file name, the module
        /// "CAri" and the cari ID from txtCariKodu.Tag. The documents list is reloaded afterwards,
        /// even when the dialog was cancelled.
        /// </summary>
        private void btnYeniDosya_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.OpenOrCreate, FileAccess.Read);
                // The buffer is sized to the file's length, and the read count is converted to
                // int.
                byte[] bString = new byte[fs.Length];
                fs.Read(bString, 0, Convert.ToInt32(fs.Length));
                try
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandText = "p_BelgeKaydet";
                    m_Sorgu.Parameters.AddWithValue("@BelgeID", -1);
                    m_Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", m_Sirket.KullaniciAdi);
                    m_Sorgu.Parameters.AddWithValue("@BelgeTuru", Path.GetExtension(openFileDialog1.FileName));
                    m_Sorgu.Parameters.AddWithValue("@BelgeIsmi", openFileDialog1.SafeFileName);
                    // Aciklama gets the size in whole megabytes by integer division: 3,500,000
                    // bytes / 1024 = 3417, / 1024 = 3, stored as "3"; any file under 1,048,576
                    // bytes gives "0".
                    m_Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(fs.Length / 1024 / 1024));
                    m_Sorgu.Parameters.AddWithValue("@Modul", "CAri");
                    m_Sorgu.Parameters.AddWithValue("@Belge", bString);
                    // Convert.ToInt32 turns a null Tag into 0.
                    m_Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtCariKodu.Tag));

                    m_Sorgu.CommandType = CommandType.StoredProcedure;
                    m_Sorgu.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // The stream is closed whether the store succeeded or threw.
                    fs.Close();
                }
            }

            // Runs outside the OK branch, so cancelling the dialog still refreshes the list.
            CariBelgeleriGetir(Convert.ToInt32(txtCariKodu.Tag));
        }

        /// <summary>
        /// Handles clicks in the documents grid by hit-testing the mouse position. Only clicks on a
        /// data cell act: the "Kaydet" column writes the stored bytes to a file chosen by the user,
        /// and the "Sil" column deletes the document after a Yes answer. Cell values are read from
        /// the focused row.
        /// </summary>
        private void gvBelgeler_Click(object sender, EventArgs e)
        {
            try
            {
                // Control.MousePosition is in screen coordinates; PointToClient on grBelgeler
                // converts it to the grid control's coordinates, which CalcHitInfo expects.
                System.Drawing.Point pt = grBelgeler.PointToClient(Control.MousePosition);
                GridHitInfo gridHitInfo = gvBelgeler.CalcHitInfo(pt);
                if (gridHitInfo.InRowCell)
                {
                    int rowIndex = gridHitInfo.RowHandle;
                    GridColumn col = gridHitInfo.Column;
                    if (col.FieldName == "Kaydet")
                    {
                        saveFileDialog1.FileName = Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeIsmi"));

                        // Builds a one-entry filter from the stored extension, which includes its
                        // dot: BelgeTuru ".pdf" gives "Dosya Türü .pdf|*.pdf".
                        saveFileDialog1.Filter = "Dosya Türü " + gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru") + "|*" + gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru"); ;
                        DialogResult result = saveFileDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            byte[] bString = new byte[0];
                            bString = (byte[])(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge"));
                            // GetUpperBound(0) + 1 equals the array length: a 10-byte array has
                            // upper bound 9, so all 10 bytes are written.
                            int iLength = bString.GetUpperBound(0) + 1;
                            FileStream FileStream = new FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            FileStream.Write(bString, 0, iLength);
                            FileStream.Close();
                        }
                    }
                    else if (col.FieldName == "Sil")
                    {
                        DialogResult result = MessageBox.Show("Belgeyi silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The database row is deleted first and the grid row after it; if
                            // p_BelgeSil throws, the catch leaves the grid row in place.
                            int id = Convert.ToInt32(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeID"));
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandText = "p_BelgeSil";
                            m_Sorgu.Parameters.AddWithValue("@ID", id);
                            m_Sorgu.CommandType = CommandType.StoredProcedure;
                            m_Sorgu.ExecuteNonQuery();
                            gvBelgeler.DeleteRow(gvBelgeler.FocusedRowHandle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Updates the preview for the focused row; a negative handle is a special grid row rather
        /// than a data row and is ignored. When YKUtilss.ResimUzantiKontrol returns "Evet" for the
        /// row's BelgeTuru, the bytes are turned into an image with YKUtilss.ByteToImage and shown;
        /// for any other answer the preview is cleared.
        /// </summary>
        private void gvBelgeler_RowClick(object sender, RowClickEventArgs e)
        {
            if (gvBelgeler.FocusedRowHandle >= 0)
            {
                string resimUzantiVarmi = YKUtilss.ResimUzantiKontrol(Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru")));
                if (resimUzantiVarmi == "Evet")
                {
                    string belgeismi = Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge"));
                    byte[] belgeByteDizi = (byte[])(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge"));
                    System.Drawing.Image belgeResmi = YKUtilss.ByteToImage(belgeByteDizi);
                    txtResimOnizleme.Image = belgeResmi;
                }
                else
                    txtResimOnizleme.Image = null;
            }
        }

        /// <summary>
        /// If btnKaydet is enabled the user is asked about saving: Yes runs btnKaydet_Click with
        /// null arguments, Cancel sets e.Cancel to keep the form open, and No closes without
        /// saving. The grid layouts and window state below are stored in every case, Cancel
        /// included.
        /// </summary>
        private void FrmCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnKaydet.Enabled)
            {
                DialogResult Sonuc = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (Sonuc == System.Windows.Forms.DialogResult.Yes)
                    btnKaydet_Click(null, null);
                else if (Sonuc == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;
            }

            // Each grid's layout is stored under this form's name, OzelAlanModul and the current
            // user's ID.
            GridAyari.GridAyarKaydet(this.gvFirmaCalisanlari, this.ToString(), OzelAlanModul, m_Sorgu, m_Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(this.gvBankaBilgileri, this.ToString(), OzelAlanModul, m_Sorgu, m_Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(this.gvBelgeler, this.ToString(), OzelAlanModul, m_Sorgu, m_Sirket.KullaniciID);
            YKUtilss.FormDurumKaydet(MenuIslem.kayitYok, m_Sirket.KullaniciID, this.WindowState);
        }

        /// <summary>
        /// Public, so it can be called from outside the form. Leaving the code box with non-blank
        /// text looks for a non-deleted cari with exactly that code. A match loads it through
        /// CariGenelBilgileriGetir and disables button 0; no match enables button 0, which in
        /// txtCariKodu_ButtonClick asks p_CariKoduOlustur for a generated code.
        /// </summary>
        public void txtCariKodu_Leave(object sender, EventArgs e)
        {
            if (txtCariKodu.Text.Trim().Length > 0)
            {
                try
                {
                    // calis guards against overlapping runs: it is cleared while a lookup runs, so
                    // a call that arrives meanwhile does nothing. The finally block sets it back
                    // to true even after an exception.
                    if (calis)
                    {
                        calis = false;
                        // The code box becomes read-only once a lookup starts, whether or not a
                        // cari matches; nothing in this method sets it back.
                        txtCariKodu.Properties.ReadOnly = true;
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandText = "select C.CariID from Cariler C(NOLOCK) Where Silindi = 0 and CariKod = @CariKodu";
                        m_Sorgu.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);
                        m_Sorgu.CommandType = CommandType.Text;
                        using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                int CariID = Convert.ToInt32(dr["CariID"]);
                                // The reader is closed before CariGenelBilgileriGetir runs, so no
                                // reader stays open on the connection during the load.
                                dr.Close();
                                CariGenelBilgileriGetir(CariID);
                                txtCariKodu.Properties.Buttons[0].Enabled = false;
                            }
                            else
                            {
                                txtCariKodu.Properties.Buttons[0].Enabled = true;
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    calis = true;
                }
            }
        }

        private void txtCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmCariKoduDegisikligi frm = new FrmCariKoduDegisikligi(m_Sorgu);
                frm.txtEskiCariKodu.Text = txtCariKodu.Text;
                frm.txtYeniCariKodu.Text = txtCariKodu.Text;
                frm.Owner = this;
                frm.ShowDialog();
            }
            else
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariKoduOlustur";
                m_Sorgu.Parameters.AddWithValue("@TIP", "-1");

                txtCariKodu.Text = Convert.ToString(m_Sorgu.ExecuteScalar());
            }
        }
        /// <summary>
        /// Opens the cari picker for the parent cari, passing the user ID before showing it; its
        /// closing handler loads the chosen cari.
        /// </summary>
        private void txtAnaCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frm = new FrmRehCariRehber(m_Sorgu, m_Sirket, m_Yetki);
            frm.FormClosing += txtAnaCari_FormClosing;
            frm.KullaniciID = m_Sirket.KullaniciID;
            frm.ShowDialog();
        }

        /// <summary>
        /// A negative ID means nothing was picked, so the fields stay as they are; ID 0 or higher
        /// is loaded by ID.
        /// </summary>
        private void txtAnaCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber frm = (FrmRehCariRehber)sender;
            if (frm.ID >= 0)
            {
                txtAnaCariGetir(frm.ID);
            }
        }

        /// <summary>
        /// The typed parent code is looked up through p_CariGetir. A match stores the CariID in
        /// Tag, rewrites the code as returned and shows the name. No match warns, sets Tag to -1,
        /// clears both boxes and puts focus back on the code box.
        /// </summary>
        private void txtAnaCari_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnaCari.Text.Trim().Length == 0) return;
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGetir";
                m_Sorgu.Parameters.AddWithValue("@CariKodu", txtAnaCari.Text);
                using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int id = Convert.ToInt32(dr["CariID"]);
                        string carikod = Convert.ToString(dr["CariKod"]);
                        string cariisim = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                        // Tag holds the selected CariID, and -1 marks no parent cari, in both this
                        // lookup and txtAnaCariGetir.
                        txtAnaCari.Tag = id;
                        txtAnaCari.Text = carikod;
                        txtAnaCariIsim.Text = cariisim;
                    }
                    else
                    {
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtAnaCari.Tag = -1;
                        txtAnaCari.Text = "";
                        txtAnaCariIsim.Text = "";
                        txtAnaCari.Focus();
                        txtAnaCari.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the parent cari by ID through p_CariGenelBilgileriGetir. Unlike the typed-code
        /// lookup, a miss shows no warning: it sets Tag to -1 and empties both boxes.
        /// </summary>
        private void txtAnaCariGetir(int ID)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                m_Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtAnaCari.Tag = Convert.ToInt32(dr["CariID"]);
                        txtAnaCari.Text = Convert.ToString(dr["CariKod"]);
                        txtAnaCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                    }
                    else
                    {
                        txtAnaCari.Tag = -1;
                        txtAnaCari.Text = "";
                        txtAnaCariIsim.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same picker flow as the parent cari, wired to the distribution cari fields.
        /// </summary>
        private void txtDagitimCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frm = new FrmRehCariRehber(m_Sorgu, m_Sirket, m_Yetki);
            frm.FormClosing += txtDagitimCari_FormClosing;
            frm.KullaniciID = m_Sirket.KullaniciID;
            frm.ShowDialog();
        }

        /// <summary>
        /// Ignores a negative ID, the same as the parent cari picker.
        /// </summary>
        private void txtDagitimCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber frm = (FrmRehCariRehber)sender;
            if (frm.ID >= 0)
            {
                txtDagitimCariGetir(frm.ID);
            }
        }

        /// <summary>
        /// Mirrors txtAnaCariGetir for the distribution cari: a match fills Tag, code and name, and
        /// a miss sets Tag to -1 and clears the text.
        /// </summary>
        private void txtDagitimCariGetir(int ID)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                m_Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtDagitimCari.Tag = Convert.ToInt32(dr["CariID"]);
                        txtDagitimCari.Text = Convert.ToString(dr["CariKod"]);
                        txtDagitimCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                    }
                    else
                    {
                        txtDagitimCari.Tag = -1;
                        txtDagitimCari.Text = "";
                        txtDagitimCariIsim.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
