/*
 * Wires the picker buttons of this account bulk-update form's text boxes to add and lookup
 * dialogs, and fills the boxes from what the user picks or types. In the ButtonClick handlers,
 * button index 1 opens an add dialog and index 0 opens a lookup dialog. Each lookup gets a
 * FormClosing handler before ShowDialog, so the chosen value is copied back while the modal dialog
 * closes. The main, distribution and delivery account fields resolve a code or ID to a row through
 * stored procedures run on the shared Sorgu command, which each query reconfigures by clearing its
 * parameters and resetting type and text. Database errors are caught and passed to YKHata.Kaydet
 * rather than shown, and two checkbox handlers show or hide related controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using JalmeDex;
using NorreMex;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace CalraBex
{
    public partial class FrmCariTopluGuncelleme : Form
    {
        /// <summary>
        /// Button index 1 opens the add-region dialog. Every other index, not just 0, falls to the
        /// lookup branch, unlike the other pickers, which test index 0 explicitly. Nothing from the
        /// add dialog is copied back into the box.
        /// </summary>
        private void txtBolge_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmBolgeEkle frm = new FrmBolgeEkle(Sorgu);
                frm.ShowDialog();
            }
            else
            {
                FrmBolgeRehber frm = new FrmBolgeRehber(Sorgu);
                // The closing handler is attached before ShowDialog so that it runs while the
                // modal lookup closes, before ShowDialog returns. Attaching it afterwards would
                // miss the pick.
                frm.FormClosing += new FormClosingEventHandler(Bolgefrm_FormClosing);
                frm.ShowDialog();
            }
        }//Bölge
        /// <summary>
        /// Reads the picked name from the closing lookup. A blank or whitespace-only name, such as
        /// when the dialog closes without a choice, leaves txtBolge's current text untouched. Only
        /// Text is set; no ID goes into Tag for regions.
        /// </summary>
        private void Bolgefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmBolgeRehber frm = (FrmBolgeRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                this.txtBolge.Text = frm.Isim;
        }
        /// <summary>
        /// Same add/lookup split as the region picker, but only indexes 1 and 0 do anything. The
        /// GrupKoduTur value given to both dialogs selects which of the six account group-code sets
        /// they work on. The handlers for fields 2 to 6 differ only in that value and their target
        /// box.
        /// </summary>
        private void txtGrupKodu1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari1;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari1;
                // The lookup receives the current user's ID from _Sirket along with the group
                // type.
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Copies both the code into Text and its ID into Tag, so the ID travels with the field.
        /// When the returned code trims to empty, neither is changed and an earlier pick stays
        /// intact.
        /// </summary>
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu1.Text = frm.Kod;
                this.txtGrupKodu1.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Group code 2 picker, the same flow as txtGrupKodu1 with GrupKoduTur.Cari2.
        /// </summary>
        private void txtGrupKodu2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari2;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari2;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu2Closing);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same rule as GrupKodu1Closing: code and ID are written together, or not at all when the
        /// code is blank.
        /// </summary>
        private void GrupKodu2Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu2.Text = frm.Kod;
                this.txtGrupKodu2.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Group code 3 picker, using GrupKoduTur.Cari3.
        /// </summary>
        private void txtGrupKodu3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari3;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari3;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu3Closing);
                frm.ShowDialog();
            }
        }
        private void GrupKodu3Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu3.Text = frm.Kod;
                this.txtGrupKodu3.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Group code 4 picker, using GrupKoduTur.Cari4.
        /// </summary>
        private void txtGrupKodu4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari4;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari4;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu4Closing);
                frm.ShowDialog();
            }
        }
        private void GrupKodu4Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu4.Text = frm.Kod;
                this.txtGrupKodu4.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Group code 5 picker, using GrupKoduTur.Cari5.
        /// </summary>
        private void txtGrupKodu5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari5;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari5;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu5Closing);
                frm.ShowDialog();
            }
        }
        private void GrupKodu5Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu5.Text = frm.Kod;
                this.txtGrupKodu5.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Group code 6 picker, using GrupKoduTur.Cari6.
        /// </summary>
        private void txtGrupKodu6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.Cari6;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.Cari6;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu6Closing);
                frm.ShowDialog();
            }
        }
        private void GrupKodu6Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
            {
                this.txtGrupKodu6.Text = frm.Kod;
                this.txtGrupKodu6.Tag = frm.ID;
            }
        }
        /// <summary>
        /// Country picker: index 1 adds and index 0 looks up. Only the name is written back, to
        /// Text, with no Tag.
        /// </summary>
        private void txtUlke_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmUlkeEkle frm = new FrmUlkeEkle(Sorgu);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmUlkeRehber frm = new FrmUlkeRehber(Sorgu);
                frm.FormClosing += new FormClosingEventHandler(Ulkefrm_FormClosing);
                frm.ShowDialog();
            }
        }
        private void Ulkefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmUlkeRehber frm = (FrmUlkeRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                this.txtUlke.Text = frm.Isim;
        }
        /// <summary>
        /// Shows the four lock-related controls (label, note box and two buttons) while cbKilitli
        /// is checked and hides them when it is cleared, so their visibility follows the checkbox.
        /// </summary>
        private void cbKilitli_CheckedChanged(object sender, EventArgs e)
        {
            if (cbKilitli.Checked)
            {
                lbKilitli.Visible = true;
                txtKilitAciklama.Visible = true;
                btnKilitAciklama.Visible = true;
                btnKilitAcma.Visible = true;
            }
            else
            {
                lbKilitli.Visible = false;
                txtKilitAciklama.Visible = false;
                btnKilitAciklama.Visible = false;
                btnKilitAcma.Visible = false;
            }
        }
        /// <summary>
        /// Keeps the currency label and currency box visible only while cbDovizli is checked.
        /// </summary>
        private void cbDovizli_CheckedChanged(object sender, EventArgs e)
        {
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
        /// City picker. Unlike the country add dialog, the city add dialog also takes the user
        /// name.
        /// </summary>
        private void txtIl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmSehirEkle frmSehirEkle = new FrmSehirEkle(Sorgu, _Sirket.KullaniciAdi);
                frmSehirEkle.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmIlRehber frmSehirRehber = new FrmIlRehber(Sorgu);
                frmSehirRehber.FormClosing += new FormClosingEventHandler(Sehirfrm_FormClosing);
                frmSehirRehber.ShowDialog();
            }
        }
        private void Sehirfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmIlRehber frm = (FrmIlRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                this.txtIl.Text = frm.Isim;
        }
        /// <summary>
        /// District picker, the same shape as the city picker with the district dialogs.
        /// </summary>
        private void txtIlce_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmIlceEkle frmIlceEkle = new FrmIlceEkle(Sorgu, _Sirket.KullaniciAdi);
                frmIlceEkle.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                FrmIlceRehber frmIlceRehber = new FrmIlceRehber(Sorgu);
                frmIlceRehber.FormClosing += new FormClosingEventHandler(Ilcefrm_FormClosing);
                frmIlceRehber.ShowDialog();
            }
        }
        private void Ilcefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmIlceRehber frm = (FrmIlceRehber)sender;
            if (frm.Isim.Trim().Length > 0)
                this.txtIlce.Text = frm.Isim;
        }
        /// <summary>
        /// Opens the account lookup on a plain Click of the delivery code box, not on a
        /// ButtonClick. The handler and KullaniciID are both set before ShowDialog, so their order
        /// here does not matter.
        /// </summary>
        private void txtTeslimCariKodu_Click(object sender, EventArgs e)
        {
            FrmRehCariRehber frmTeslim = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frmTeslim.FormClosing += new FormClosingEventHandler(frmTeslim_FormClosing);
            frmTeslim.KullaniciID = _Sirket.KullaniciID;
            frmTeslim.ShowDialog();
        }
        /// <summary>
        /// Passes the looked-up ID to CariTeslimBilgileriniGetir without the frm.ID &gt;= 0 test
        /// that the main and distribution handlers use. When no row matches, that method leaves the
        /// field unchanged. Focus then returns to the delivery code box.
        /// </summary>
        private void frmTeslim_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber frm = (FrmRehCariRehber)sender;
            CariTeslimBilgileriniGetir(frm.ID);
            this.txtTeslimCariKodu.Focus();
        }
        /// <summary>
        /// Loads a distribution account by ID through p_CariGenelBilgileriGetir. If a row is found,
        /// Tag gets CariID, Text gets the code and the name box gets the name. If no row is found,
        /// Tag becomes -1 and both boxes are cleared, so -1 in Tag marks that no account is chosen.
        /// </summary>
        private void txtDagitimCariGetir(int ID)
        {
            try
            {
                // Parameters are cleared first because every query in this form reuses Sorgu.
                // Otherwise a leftover parameter from an earlier call, such as @CariKodu, would be
                // sent to this procedure as well.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                // The using block disposes the reader on every path, including the not-found
                // branch, where Close is not called, and when an exception is thrown.
                using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                {
                    if (Okuyucu.Read())
                    {
                        this.txtDagitimCari.Tag = Convert.ToInt32(Okuyucu["CariID"]);
                        this.txtDagitimCari.Text = Convert.ToString(Okuyucu["CariKod"]);
                        this.txtDagitimCariIsim.Text = Convert.ToString(Okuyucu["CariIsim"]);
                        Okuyucu.Close();
                    }
                    else
                    {
                        this.txtDagitimCari.Tag = -1;
                        this.txtDagitimCari.Text = "";
                        this.txtDagitimCariIsim.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a CariID that will not convert, goes to
                // YKHata.Kaydet with the shared command, a timestamp, the form, this method's
                // name, the product version, the message and the full exception text. Nothing is
                // shown to the user, and the boxes keep whatever was set before the failure.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Delivery-account version of the ID lookup. It fills only the code and the ID in Tag, has
        /// no name box and no else branch, so a missing row leaves the previous code and Tag in
        /// place.
        /// </summary>
        private void CariTeslimBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                {
                    if (Okuyucu.Read())
                    {
                        this.txtTeslimCariKodu.Tag = Convert.ToInt32(Okuyucu["CariID"]);
                        this.txtTeslimCariKodu.Text = Convert.ToString(Okuyucu["CariKod"]);
                        Okuyucu.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Main account picker. It ignores which button was pressed and always opens the account
        /// lookup.
        /// </summary>
        private void txtAnaCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frmTeslim = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frmTeslim.FormClosing += new FormClosingEventHandler(txtAnaCari_FormClosing);
            frmTeslim.KullaniciID = _Sirket.KullaniciID;
            frmTeslim.ShowDialog();
        }
        /// <summary>
        /// Only non-negative IDs are loaded. For example, closing with ID 42 runs
        /// txtAnaCariGetir(42), while a negative ID such as -1 leaves the main account fields as
        /// they were.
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
        /// Resolves a typed main account code when focus leaves the box. Empty or whitespace-only
        /// text returns at once, leaving Tag and the name box as they were.
        /// </summary>
        private void txtAnaCari_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnaCari.Text.Trim().Length == 0)
                    return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGetir";
                // The raw box text, untrimmed, is sent as @CariKodu.
                Sorgu.Parameters.AddWithValue("@CariKodu", txtAnaCari.Text);
                using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                {
                    if (Okuyucu.Read())
                    {
                        int ID = Convert.ToInt32(Okuyucu["CariID"]);
                        string CariKod = Convert.ToString(Okuyucu["CariKod"]);
                        string CariIsim = Convert.ToString(Okuyucu["CariIsim"]);
                        // Values are copied into locals and the reader is closed before the
                        // controls are written. The connection behind Sorgu is then no longer held
                        // by an open reader when the text boxes change.
                        Okuyucu.Close();
                        txtAnaCari.Tag = ID;
                        // Text is replaced by the CariKod that p_CariGetir returned, so the box
                        // shows the code as the database holds it, and Tag gets the matching
                        // CariID.
                        txtAnaCari.Text = CariKod;
                        txtAnaCariIsim.Text = CariIsim;

                    }
                    else
                    {
                        // When no account matches, a warning is shown, Tag is reset to -1 and both
                        // boxes are cleared. Focus then goes back into the box with its now-empty
                        // text selected, so the user re-enters a code before moving on.
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtAnaCari.Tag = -1;
                        txtAnaCari.Text = "";
                        txtAnaCariIsim.Text = "";
                        txtAnaCari.Focus();
                        txtAnaCari.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Loads the main account by ID with the same steps and not-found reset as
        /// txtDagitimCariGetir, targeting txtAnaCari and txtAnaCariIsim.
        /// </summary>
        private void txtAnaCariGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                {
                    if (Okuyucu.Read())
                    {
                        this.txtAnaCari.Tag = Convert.ToInt32(Okuyucu["CariID"]);
                        this.txtAnaCari.Text = Convert.ToString(Okuyucu["CariKod"]);
                        this.txtAnaCariIsim.Text = Convert.ToString(Okuyucu["CariIsim"]);
                        Okuyucu.Close();
                    }
                    else
                    {
                        this.txtAnaCari.Tag = -1;
                        this.txtAnaCari.Text = "";
                        this.txtAnaCariIsim.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Distribution account picker, the same flow as the main account picker with its own
        /// closing handler.
        /// </summary>
        private void txtDagitimCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frmTeslim = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frmTeslim.FormClosing += new FormClosingEventHandler(txtDagitimCari_FormClosing);
            frmTeslim.KullaniciID = _Sirket.KullaniciID;
            frmTeslim.ShowDialog();
        }
        /// <summary>
        /// As for the main account, a negative ID from the lookup skips the load and keeps the
        /// current distribution fields.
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
        /// Resolves a typed distribution code on leaving the box, mirroring txtAnaCari_Leave. Empty
        /// text returns early; a match sets Tag, code and name; no match warns, resets Tag to -1,
        /// clears the boxes and refocuses.
        /// </summary>
        private void txtDagitimCari_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDagitimCari.Text.Trim().Length == 0)
                    return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGetir";
                Sorgu.Parameters.AddWithValue("@CariKodu", txtDagitimCari.Text);
                using (SqlDataReader Okuyucu = Sorgu.ExecuteReader())
                {
                    if (Okuyucu.Read())
                    {
                        int ID = Convert.ToInt32(Okuyucu["CariID"]);
                        string CariKod = Convert.ToString(Okuyucu["CariKod"]);
                        string CariIsim = Convert.ToString(Okuyucu["CariIsim"]);
                        Okuyucu.Close();
                        txtDagitimCari.Tag = ID;
                        txtDagitimCari.Text = CariKod;
                        txtDagitimCariIsim.Text = CariIsim;
                    }
                    else
                    {
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDagitimCari.Tag = -1;
                        txtDagitimCari.Text = "";
                        txtDagitimCariIsim.Text = "";
                        txtDagitimCari.Focus();
                        txtDagitimCari.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, not
        /// on the finalizer path. The base Form then releases its own resources in both cases.
        /// </summary>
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
