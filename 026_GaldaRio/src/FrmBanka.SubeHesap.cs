/*
 * Maintains banks, their branches and the branches' accounts on one form, through three parallel
 * sets of handlers that save, delete, clear, load and pick a record by double-click. Every
 * database call reuses the one SqlCommand Sorgu, so each step clears its parameters and sets
 * CommandType and CommandText again before running. The current record IDs live in control Tags:
 * txtBankaAdi.Tag for the bank, txtSubeKodu.Tag for the branch and txtHesapKodu.Tag for the
 * account. Each clear method resets its Tag to "-1", and a save replaces it with the scalar the
 * procedure returns. Branch queries read the bank Tag, and account queries read both the bank and
 * branch Tags, so the right bank and branch must be loaded before working one level down. The
 * flags degistirildi, degistirildiSube and degistirildiHesap are set by the change handlers and
 * cleared by save, delete and clear; Clear uses them to decide whether to ask about saving first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using BRIRODOR;
using NorreMex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GaldaRio
{
    public partial class FrmBanka : Form
    {
        /// <summary>
        /// Runs one bank operation chosen by islem and then reloads the bank grid; exceptions stay
        /// inside this method and are handed to the error recorder rather than rethrown.
        /// </summary>
        private void Kaydet(MineTra.Banka.BankaIslem islem)
        {
            try
            {
                DialogResult yesno;
                switch (islem)
                {
                    case MineTra.Banka.BankaIslem.Clear:
                        // The flag is set only by DegisiklikKontrolu, so if nothing was edited the
                        // fields are cleared without a prompt.
                        if (degistirildi)
                        {
                            DialogResult msg = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (msg == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The nested Save runs its own BankalariGetir, so on this path the
                                // bank grid is loaded twice.
                                Kaydet(MineTra.Banka.BankaIslem.Save);
                                BankaTemizle();
                            }
                            else if (msg == System.Windows.Forms.DialogResult.No)
                            {
                                BankaTemizle();
                            }
                            else if (msg == System.Windows.Forms.DialogResult.Cancel)
                            {
                            }
                        }
                        else
                        {
                            BankaTemizle();
                        }
                        break;
                    case MineTra.Banka.BankaIslem.Save:
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaKaydet";
                        // The Tag holds "-1" after a clear, the ID string from the grid after a
                        // double-click, or the int from the last save; AddWithValue infers the SQL
                        // type from whichever object it holds.
                        Sorgu.Parameters.AddWithValue("@ID", txtBankaAdi.Tag);
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@BankaAdi", txtBankaAdi.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        // The returned scalar becomes the bank ID, so a second save of the same
                        // entry sends that ID instead of -1.
                        txtBankaAdi.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
                        degistirildi = false;
                        break;
                    case MineTra.Banka.BankaIslem.Delete:
                        yesno = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Declining returns from inside the try, so nothing is deleted and the
                        // grid is not reloaded.
                        if (yesno == System.Windows.Forms.DialogResult.No) return;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtBankaAdi.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                        txtBankaAdi.Tag = "-1";
                        BankaTemizle();
                        degistirildi = false;
                        break;
                }
                // Reached by every case that did not return early, including Clear, so clearing
                // also refreshes the list.
                BankalariGetir();
            }
            catch (Exception ex)
            {
                // Passes the command as it stood when the error occurred, with the time, form,
                // method name, application version, message and full exception text.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Puts the bank entry into its new-record state: blank name, Tag "-1", change flag off,
        /// and the caret in the name box. Branch and account fields are left as they are.
        /// </summary>
        private void BankaTemizle()
        {
            degistirildi = false;
            txtBankaAdi.Text = "";
            txtBankaAdi.Tag = "-1";
            txtBankaAdi.Focus();
            txtBankaAdi.SelectAll();
        }
        /// <summary>
        /// Fills a table from p_BankalariGetir, which takes no parameters, and binds it to
        /// grBankalar. There is no try/catch here, so its errors surface in the calling method's
        /// handler.
        /// </summary>
        private void BankalariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankalariGetir";
            using (DataTable tbl = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(tbl);
                grBankalar.DataSource = tbl;
            }
        }
        /// <summary>
        /// Change handler that marks the bank entry as edited, so a later Clear asks before
        /// discarding it.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            degistirildi = true;
        }
        public void gvBankalar_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused (DevExpress uses negative handles for
            // group rows and for no focus), so the handler does nothing.
            if (gvBankalar.FocusedRowHandle < 0) return;
            try
            {
                // Convert.ToString turns a DBNull cell into an empty string, so a null name loads
                // as blank text.
                txtBankaAdi.Text = Convert.ToString(gvBankalar.GetRowCellValue(gvBankalar.FocusedRowHandle, colBankaAdi));
                // The ID is stored as a string here, so the next save sends a string-typed @ID.
                txtBankaAdi.Tag = Convert.ToString(gvBankalar.GetRowCellValue(gvBankalar.FocusedRowHandle, colID));
                // The bank ID is copied to txtBankaAdi_Sube.Tag, and the branch fields are cleared
                // so that no branch of the previous bank stays selected; the branch grid is not
                // reloaded here.
                txtBankaAdi_Sube.Tag = txtBankaAdi.Tag;
                SubeTemizle();
                txtBankaAdi.Focus();
                txtBankaAdi.SelectAll();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Checks the save permission and then runs the branch Clear path.
        /// </summary>
        private void Sube_btnYeniKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.BankaTanimlamaKaydet)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                SubeKaydet(MineTra.Banka.BankaIslem.Clear);
            }
            catch
            {
                // SubeKaydet catches its own exceptions, so this catch normally receives the
                // permission exception; its text is discarded and a fixed warning box is shown
                // instead.
                MessageBox.Show("Web sitesi açılamadı, lütfen adresi kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void Sube_btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.BankaTanimlamaKaydet)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                SubeKaydet(MineTra.Banka.BankaIslem.Save);
            }
            catch
            {
                MessageBox.Show("Web sitesi açılamadı, lütfen adresi kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void Sube_btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete is guarded by the separate BankaTanimlamaSil permission rather than the
                // save permission.
                if (!yetki.BankaTanimlamaSil)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                SubeKaydet(MineTra.Banka.BankaIslem.Delete);
            }
            catch
            {
                MessageBox.Show("Web sitesi açılamadı, lütfen adresi kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Branch counterpart of Kaydet. It works on txtSubeKodu.Tag as the branch ID, takes
        /// txtBankaAdi.Tag as the parent bank, and reloads the current bank's branches after every
        /// case that does not return early.
        /// </summary>
        private void SubeKaydet(MineTra.Banka.BankaIslem islem)
        {
            try
            {
                DialogResult yesno;
                switch (islem)
                {
                    case MineTra.Banka.BankaIslem.Clear:
                        // Yes saves and then clears once the save has gone through (unlike the
                        // bank Clear, which clears in any case), No clears without saving, and
                        // Cancel leaves the fields and the change flag untouched.
                        if (degistirildiSube)
                        {
                            DialogResult msg = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (msg == System.Windows.Forms.DialogResult.Yes)
                            {
                                SubeKaydet(MineTra.Banka.BankaIslem.Save);
                                // A save that did not go through leaves degistirildiSube true. The
                                // blank-code check returns before the flag is cleared, and
                                // exceptions are caught inside the nested call, so for example
                                // with an empty branch code, Yes shows the code warning and keeps
                                // the typed fields.
                                if (!degistirildiSube) SubeTemizle();
                            }
                            else if (msg == System.Windows.Forms.DialogResult.No)
                            {
                                SubeTemizle();
                            }
                            else if (msg == System.Windows.Forms.DialogResult.Cancel)
                            {
                            }
                        }
                        else
                        {
                            SubeTemizle();
                        }
                        break;
                    case MineTra.Banka.BankaIslem.Save:
                        // Only an exactly empty code stops the save before any database call; the
                        // text is not trimmed here, unlike the account code check.
                        if (txtSubeKodu.Text == "")
                        {
                            MessageBox.Show("Lütfen önce şube kodu giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaSubeKaydet";
                        Sorgu.Parameters.AddWithValue("@ID", txtSubeKodu.Tag);
                        // The parent is whatever bank ID txtBankaAdi.Tag holds; after a bank clear
                        // that is "-1".
                        Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
                        Sorgu.Parameters.AddWithValue("@SubeKodu", txtSubeKodu.Text);
                        Sorgu.Parameters.AddWithValue("@SubeAdi", txtSubeAdi.Text);
                        Sorgu.Parameters.AddWithValue("@Adres", txtSubeAdres.Text);
                        Sorgu.Parameters.AddWithValue("@Il", txtSubeIl.Text);
                        Sorgu.Parameters.AddWithValue("@Ilce", txtSubeIlce.Text);
                        Sorgu.Parameters.AddWithValue("@Telefon1", txtSubeTelefon1.Text);
                        Sorgu.Parameters.AddWithValue("@Telefon2", txtSubeTelefon2.Text);
                        Sorgu.Parameters.AddWithValue("@Faks", txtSubeFaks.Text);
                        Sorgu.Parameters.AddWithValue("@Yetkili1", txtSubeYetkili1.Text);
                        Sorgu.Parameters.AddWithValue("@Yetkili2", txtSubeYetkili2.Text);
                        Sorgu.Parameters.AddWithValue("@EMail", txtSubeEMail.Text);
                        Sorgu.Parameters.AddWithValue("@Aciklama", txtSubeAciklama.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        // As with banks, the returned scalar becomes the branch ID used by later
                        // saves, deletes and account queries.
                        txtSubeKodu.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
                        degistirildiSube = false;
                        break;
                    case MineTra.Banka.BankaIslem.Delete:
                        yesno = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Declining returns inside the try, skipping the delete and the branch
                        // reload.
                        if (yesno == System.Windows.Forms.DialogResult.No) return;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaSubeSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtSubeKodu.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                        txtSubeKodu.Tag = "-1";
                        SubeTemizle();
                        degistirildiSube = false;
                        break;
                }
                // Reloads the branch grid for the bank currently held in txtBankaAdi.Tag.
                SubeleriGetir();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Resets all twelve branch text boxes, the branch Tag and the change flag, and puts the
        /// caret in the code box.
        /// </summary>
        private void SubeTemizle()
        {
            degistirildiSube = false;
            // Chained assignment: each assignment yields "", so every box in the chain receives
            // the empty string.
            txtSubeAciklama.Text = txtSubeAdi.Text = txtSubeAdres.Text = txtSubeEMail.Text = txtSubeFaks.Text =
                txtSubeIl.Text = txtSubeIlce.Text = txtSubeKodu.Text = txtSubeTelefon1.Text = txtSubeTelefon2.Text =
                txtSubeYetkili1.Text = txtSubeYetkili2.Text = "";
            txtSubeKodu.Tag = "-1";
            txtSubeKodu.Focus();
            txtSubeKodu.SelectAll();
        }
        /// <summary>
        /// Lists the branches of the bank in txtBankaAdi.Tag and binds them to grSubeler; with "-1"
        /// in the Tag, the procedure receives -1 as the bank.
        /// </summary>
        private void SubeleriGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaSubeleriGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            using (DataTable tbl = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(tbl);
                grSubeler.DataSource = tbl;
            }
        }
        /// <summary>
        /// Change handler for the branch fields; it feeds the prompt in SubeKaydet's Clear case.
        /// </summary>
        private void DegisiklikKontroluSube(object sender, EventArgs e)
        {
            degistirildiSube = true;
        }
        public void gvSubeler_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused, so nothing is loaded.
            if (gvSubeler.FocusedRowHandle < 0) return;
            try
            {
                txtSubeAciklama.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colAciklama));
                txtSubeAdi.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colSubeAdi));
                txtSubeAdres.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colAdres));
                txtSubeEMail.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colEMail));
                txtSubeFaks.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colFaks));
                txtSubeIl.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colIl));
                txtSubeIlce.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colIlce));
                txtSubeKodu.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colSubeKodu));
                // The branch ID comes from colSubeID and is stored as a string, while the visible
                // code comes from colSubeKodu.
                txtSubeKodu.Tag = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colSubeID));
                txtSubeTelefon1.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colTelefon1));
                txtSubeTelefon2.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colTelefon2));
                txtSubeYetkili1.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colYetkili1));
                txtSubeYetkili2.Text = Convert.ToString(gvSubeler.GetRowCellValue(gvSubeler.FocusedRowHandle, colYetkili2));
                // Clearing the account fields resets the account Tag to "-1", so the next account
                // save is not tied to an account of the previously shown branch; the account grid
                // is not reloaded here.
                HesapTemizle();
                txtSubeKodu.Focus();
                txtSubeKodu.SelectAll();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Button index 1 opens FrmSehirEkle modally to add a city; any other button opens the city
        /// picker, and its choice is copied back when it closes.
        /// </summary>
        private void txtSubeIl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmSehirEkle Sehirfrm = new FrmSehirEkle(Sorgu, _Sirket.KullaniciAdi);
                Sehirfrm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmIlRehber Sehirfrm = new JalmeDex.FrmIlRehber(Sorgu);
                // The handler is attached before ShowDialog so that it runs while the picker is
                // closing and can still read its Isim.
                Sehirfrm.FormClosing += Sehirfrm_FormClosing;
                Sehirfrm.ShowDialog();
            }
        }
        private void Sehirfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmIlRehber Sehirfrm = (JalmeDex.FrmIlRehber)sender;
            // A blank or whitespace-only Isim leaves the current city text unchanged.
            if (Sehirfrm.Isim.Trim().Length > 0) txtSubeIl.Text = Sehirfrm.Isim;
        }
        /// <summary>
        /// Same scheme as the city box: button index 1 adds a district, and any other button opens
        /// the district picker.
        /// </summary>
        private void txtSubeIlce_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmIlceEkle Ilcefrm = new FrmIlceEkle(Sorgu, _Sirket.KullaniciAdi);
                Ilcefrm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmIlceRehber Ilcefrm = new JalmeDex.FrmIlceRehber(Sorgu);
                Ilcefrm.FormClosing += Ilcefrm_FormClosing;
                Ilcefrm.ShowDialog();
            }
        }
        private void Ilcefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmIlceRehber Ilcefrm = (JalmeDex.FrmIlceRehber)sender;
            // A blank or whitespace-only Isim leaves the current district text unchanged.
            if (Ilcefrm.Isim.Trim().Length > 0) txtSubeIlce.Text = Ilcefrm.Isim;
        }
        private void txtIlce_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The account buttons call HesapKaydet directly. Its permission checks throw inside its
        /// own try, so a denial goes to the error recorder rather than a message box.
        /// </summary>
        private void Hesap_btnYeniKaydet_Click(object sender, EventArgs e)
        {
            HesapKaydet(MineTra.Banka.BankaIslem.Clear);
        }
        private void Hesap_btnKaydet_Click(object sender, EventArgs e)
        {
            HesapKaydet(MineTra.Banka.BankaIslem.Save);
        }
        private void Hesap_btnSil_Click(object sender, EventArgs e)
        {
            HesapKaydet(MineTra.Banka.BankaIslem.Delete);
        }
        /// <summary>
        /// Shared account save used by Save and by the Yes answer of Clear; islem only decides
        /// whether the fields are cleared once the save has returned.
        /// </summary>
        private void HesapKaydet_AltIslem(MineTra.Banka.BankaIslem islem)
        {
            // The code is trimmed, so a code of only spaces counts as empty and nothing is sent to
            // the database.
            if (txtHesapKodu.Text.Trim().Length == 0)
            {
                MessageBox.Show("Lütfen bir hesap kodu yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHesapKaydet";
                Sorgu.Parameters.AddWithValue("@ID", txtHesapKodu.Tag);
                // The bank and branch IDs come from their Tags, so with no bank or branch chosen
                // the procedure receives "-1" for them.
                Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
                Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
                Sorgu.Parameters.AddWithValue("@HesapKodu", txtHesapKodu.Text);
                Sorgu.Parameters.AddWithValue("@HesapNo", txtHesapNo.Text);
                Sorgu.Parameters.AddWithValue("@IBAN", txtHesapIBAN.Text);
                Sorgu.Parameters.AddWithValue("@HesapAdi", txtHesapAdi.Text);
                Sorgu.Parameters.AddWithValue("@HesapTipi", txtHesapTipi.Text);
                Sorgu.Parameters.AddWithValue("@DovizTipi", txtHesapDovizTipi.Text);
                Sorgu.Parameters.AddWithValue("@AcilisTarihi", txtHesap_AcilisTarihi.EditValue);
                // A bool value makes AddWithValue infer a bit parameter.
                Sorgu.Parameters.AddWithValue("@Kilitli", txtHesap_Kilitli.Checked);
                Sorgu.Parameters.AddWithValue("@KilitAciklama", txtKilitAciklama.Text);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                // The fixed Tip "Hesap" matches the filter HesaplariGetir uses, so saved rows
                // appear in this form's list.
                Sorgu.Parameters.AddWithValue("@Tip", "Hesap");
                txtHesapKodu.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
                degistirildiHesap = false;
                // Clearing happens only after ExecuteScalar has returned. If it throws, control
                // jumps to HesapKaydet's catch, and the fields and the flag stay as they were.
                if (islem == MineTra.Banka.BankaIslem.Clear) HesapTemizle();
            }
        }
        /// <summary>
        /// Unlike the bank and branch flows, each case checks its permission here. A denial throws
        /// into this method's catch, which also skips the account reload, and Clear needs the save
        /// permission even when nothing was edited.
        /// </summary>
        private void HesapKaydet(MineTra.Banka.BankaIslem islem)
        {
            try
            {
                DialogResult yesno;
                int RecordCount;
                switch (islem)
                {
                    case MineTra.Banka.BankaIslem.Clear:
                        if (!yetki.BankaTanimlamaKaydet)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        if (degistirildiHesap)
                        {
                            DialogResult msg = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (msg == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Yes saves through the shared method with Clear, so the fields
                                // are cleared only if the code is non-blank and the save returns.
                                HesapKaydet_AltIslem(MineTra.Banka.BankaIslem.Clear);
                            }
                            else if (msg == System.Windows.Forms.DialogResult.No)
                            {
                                HesapTemizle();
                            }
                            else if (msg == System.Windows.Forms.DialogResult.Cancel)
                            {
                            }
                        }
                        else
                        {
                            HesapTemizle();
                        }
                        break;
                    case MineTra.Banka.BankaIslem.Save:
                        if (!yetki.BankaTanimlamaKaydet)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        HesapKaydet_AltIslem(MineTra.Banka.BankaIslem.Save);
                        break;
                    case MineTra.Banka.BankaIslem.Delete:
                        if (!yetki.BankaTanimlamaSil)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        yesno = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (yesno == System.Windows.Forms.DialogResult.No) return;
                        Sorgu.Parameters.Clear();
                        // The inline SQL needs CommandType.Text; the delete below switches back to
                        // StoredProcedure.
                        Sorgu.CommandType = CommandType.Text;
                        // Counts rows in BankaHesaplar whose UstID is this account's ID and whose
                        // Silindi is 0. For example, a count of 2 shows the message and returns,
                        // deleting nothing and skipping the reload.
                        Sorgu.CommandText = "SELECT COUNT(*) FROM BankaHesaplar where UstID = @UstID and Silindi = 0";
                        Sorgu.Parameters.AddWithValue("@UstID", txtHesapKodu.Tag);
                        RecordCount = Convert.ToInt32(Sorgu.ExecuteScalar());
                        if (RecordCount > 0)
                        {
                            MessageBox.Show("Bu Hesaba bağlı bilgiler mevcut Lütfen Kredi , Pos Hesaplarını, Çekleri  Kotrol ediniz");
                            return;
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHesapSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtHesapKodu.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                        // After the delete, the Tag no longer points at the removed account, and
                        // HesapTemizle resets the remaining fields.
                        txtHesapKodu.Tag = "-1";
                        HesapTemizle();
                        degistirildiHesap = false;
                        break;
                }
                // Reloads the accounts of the current bank and branch after every case that did
                // not return early, including Clear.
                HesaplariGetir();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Restores the account defaults: today's date as the opening date, unlocked, blank texts,
        /// type index 1, currency index 0, Tag "-1" and the flag off; the caret goes to the code
        /// box.
        /// </summary>
        private void HesapTemizle()
        {
            degistirildiHesap = false;
            txtHesap_AcilisTarihi.DateTime = DateTime.Now;
            txtHesap_Kilitli.Checked = false;
            txtHesapAdi.Text = txtHesapIBAN.Text = txtHesapKodu.Text =
                      txtHesapNo.Text = txtKilitAciklama.Text = "";
            txtHesapTipi.SelectedIndex = 1;
            txtHesapDovizTipi.SelectedIndex = 0;
            txtHesapKodu.Tag = "-1";
            txtHesapKodu.Focus();
            txtHesapKodu.SelectAll();
        }
        /// <summary>
        /// Lists accounts filtered by the bank Tag, the branch Tag and the fixed Tip "Hesap", then
        /// binds them to grHesaplar. It has no try/catch, so its errors go to the caller's handler.
        /// </summary>
        private void HesaplariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHesaplariGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
            Sorgu.Parameters.AddWithValue("@Tip", "Hesap");
            using (DataTable tbl = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(tbl);
                grHesaplar.DataSource = tbl;
            }
        }
        /// <summary>
        /// Change handler for the account fields; HesapKaydet's Clear case reads the flag before
        /// discarding them.
        /// </summary>
        private void DegisiklikKontroluHesap(object sender, EventArgs e)
        {
            degistirildiHesap = true;
        }
    }
}
