/*
 * Runs the account, check and POS panels of the bank form, plus the credit card panel's buttons.
 * Double-clicking a grid row copies its cells into the editors and puts the row's ID in an
 * editor's Tag. The save routines send that Tag as @ID to a stored procedure and write the
 * returned scalar back into the Tag. Every database call reuses the shared Sorgu command, first
 * clearing its parameters and setting its command type and text, so calls must run one at a time.
 * The degistirildiCekHesap and degistirildiPos flags track unsaved edits, and errors are passed to
 * YKHata.Kaydet rather than thrown.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using JalmeDex;
using MineTra.Hata;
using MineTra;
using MineTra.Banka;
using NorreMex;
using BRIRODOR;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

namespace GaldaRio
{
    public partial class FrmBanka : Form
    {
        /// <summary>
        /// Fills the account editors from the focused row of gvHesaplar. It then points the POS,
        /// credit card and check lookups at that account, so all three panels work against the
        /// account just picked.
        /// </summary>
        public void gvHesaplar_DoubleClick(object sender, EventArgs e)
        {
            // DevExpress uses negative row handles for group rows and for "no row focused", and
            // those have no data cells to read.
            if (gvHesaplar.FocusedRowHandle < 0) return;
            try
            {
                txtHesap_Kilitli.Checked = Convert.ToBoolean(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colKilitli));
                txtHesapAdi.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colHesapAdi));
                txtHesapIBAN.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colIban));
                txtHesapKodu.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colHesapKodu));
                txtHesapNo.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colHesapNo));
                txtKilitAciklama.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colKilitAciklama));
                txtHesapTipi.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colHesapTipi));
                txtHesapDovizTipi.Text = Convert.ToString(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colDovizTipi));
                // The account ID is kept in txtHesapKodu.Tag. PosKaydet_AltIslem later reads it
                // back to check that an account was chosen. If a cell holds DBNull,
                // Convert.ToInt32 or Convert.ToDateTime throws, and the editors filled before that
                // point keep their new values.
                txtHesapKodu.Tag = Convert.ToInt32(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colHesapID));
                txtHesap_AcilisTarihi.DateTime= Convert.ToDateTime(gvHesaplar.GetRowCellValue(gvHesaplar.FocusedRowHandle, colAcilisTarihi));
                txtHesapKodu.Focus();
                txtHesapKodu.SelectAll();
                int hesapID = Convert.ToInt32(txtHesapKodu.Tag);
                // Setting EditValue can raise txtPos_BagliHesap_EditValueChanged. That handler
                // clears the POS form and reloads its list for this account.
                txtPos_BagliHesap.EditValue = hesapID;
                // GetIndexByKeyValue finds the popup row whose key matches the new EditValue.
                // Focusing that row keeps the drop-down list in step with the value shown in the
                // editor.
                txtPos_BagliHesap.Properties.View.FocusedRowHandle = txtPos_BagliHesap.Properties.GetIndexByKeyValue(txtPos_BagliHesap.EditValue);
                txtKrediKarti_BagliHesap.EditValue = hesapID;
                txtKrediKarti_BagliHesap.Properties.View.FocusedRowHandle = txtKrediKarti_BagliHesap.Properties.GetIndexByKeyValue(txtKrediKarti_BagliHesap.EditValue);
                txtCek_BagliHesap.EditValue = hesapID;
                txtCek_BagliHesap.Properties.View.FocusedRowHandle = txtCek_BagliHesap.Properties.GetIndexByKeyValue(txtCek_BagliHesap.EditValue);
            }
            catch (Exception ex)
            {
                // The shared Sorgu command goes to the logger along with the error, so the last
                // parameters sent are recorded with it.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// The explanation box only applies while the account is locked.
        /// </summary>
        private void txtHesap_Kilitli_CheckedChanged(object sender, EventArgs e)
        {
            if (txtHesap_Kilitli.Checked == true)
            {
                txtKilitAciklama.Visible = true;
            }
            else
            {
                // Clearing the text before hiding the box means no old explanation stays behind in
                // a box the user can no longer see.
                txtKilitAciklama.Text = "";
                txtKilitAciklama.Visible = false;
            }
        }
        #region çek
        /// <summary>
        /// All three check buttons go through CekHesapKaydet, which checks permissions and picks
        /// the action from the BankaIslem value.
        /// </summary>
        private void CekHesap_btnYeniKaydet_Click(object sender, EventArgs e) { CekHesapKaydet(BankaIslem.Yenikaydet); }
        private void CekHesap_btnKaydet_Click(object sender, EventArgs e) { CekHesapKaydet(BankaIslem.Kaydet); }
        private void CekHesap_btnSil_Click(object sender, EventArgs e) { CekHesapKaydet(BankaIslem.Sil); }
        /// <summary>
        /// Validates the check form and saves it through p_BankaCekKaydet. The caller must already
        /// have checked permissions. A failed check shows a warning and returns before Sorgu is
        /// touched.
        /// </summary>
        private void CekHesapKaydet_AltIslem(BankaIslem islem)
        {
            // Convert.ToString turns a null EditValue into an empty string, so "nothing selected"
            // and "empty value" are both caught here.
            if (Convert.ToString(txtCek_BagliHesap.EditValue).Length == 0)
            {
                MessageBox.Show("Lütfen bir hesap seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtCek_Tanimi.Text.Trim().Length == 0)
            {
                MessageBox.Show("Lütfen bir çek tanımı yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Sorgu is shared with every other query on the form. Clearing its parameters first
            // stops values from an earlier call from being sent again.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaCekKaydet";
            Sorgu.Parameters.AddWithValue("@ID", txtCek_Tanimi.Tag);
            Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtCek_BagliHesap.EditValue));
            Sorgu.Parameters.AddWithValue("@Kullan", txtCek_Kullan.Checked);
            Sorgu.Parameters.AddWithValue("@Kod", txtCek_Tanimi.Text);
            // Check records go through the same procedure signature as POS records. The POS-only
            // fields are therefore sent as an empty name and zero instalments, deduction and sales
            // term rates.
            Sorgu.Parameters.AddWithValue("@PosTanimi", "");
            Sorgu.Parameters.AddWithValue("@TaksitSayisi", 0);
            Sorgu.Parameters.AddWithValue("@KesintiOrani", 0);
            Sorgu.Parameters.AddWithValue("@SatisVadeOrani", 0);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@DovizTipi", txtHesapDovizTipi_Cek.Text);
            Sorgu.Parameters.AddWithValue("@Baslangic", txtCek_Baslangic.Text);
            Sorgu.Parameters.AddWithValue("@Bitis", txtCek_Bitis.Text);
            Sorgu.Parameters.AddWithValue("@EkNumara", txtCek_Kullanilabilir.Text);
            // Whatever ID the procedure returns becomes the new Tag. A following Kaydet then sends
            // that ID instead of the "-1" set by CekHesapTemizle.
            txtCek_Tanimi.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
            degistirildiCekHesap = false;
            // Only the "new record" path clears the form afterwards. A plain Kaydet leaves the
            // saved values on screen for more edits.
            if (islem == BankaIslem.Yenikaydet) CekHesapTemizle();
        }
        /// <summary>
        /// Sends a check button action to the right place after checking permissions. A missing
        /// permission throws, and the catch block logs it. After any finished branch the check grid
        /// is reloaded.
        /// </summary>
        private void CekHesapKaydet(BankaIslem islem)
        {
            try
            {
                DialogResult sonuc;
                switch (islem)
                {
                    case BankaIslem.Yenikaydet:
                        if (yetki.BankaTanimlamaKaydet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        // If there are unsaved edits, Yes saves them and then clears the form, and
                        // No throws them away and clears the form. Cancel keeps the form as it is,
                        // although the grid below is still reloaded.
                        if (degistirildiCekHesap)
                        {
                            sonuc = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (sonuc == DialogResult.Yes)
                            {
                                CekHesapKaydet_AltIslem(BankaIslem.Yenikaydet);
                            }
                            else if (sonuc == DialogResult.No)
                            {
                                CekHesapTemizle();
                            }
                            else if (sonuc == DialogResult.Cancel)
                            {

                            }
                        }
                        else
                        {
                            CekHesapTemizle();
                        }
                        break;
                    case BankaIslem.Kaydet:
                        if (yetki.BankaTanimlamaKaydet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        CekHesapKaydet_AltIslem(BankaIslem.Kaydet);
                        break;
                    case BankaIslem.Sil:
                        if (yetki.BankaTanimlamaSil == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        sonuc = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Answering No returns straight away, so the grid is not reloaded and the
                        // Tag keeps its ID.
                        if (sonuc == DialogResult.No) return;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHesapSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtCek_Tanimi.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                        // The "-1" Tag left after deleting is the same value a cleared form uses,
                        // so the next save sends "-1" as @ID.
                        txtCek_Tanimi.Tag = "-1";
                        CekHesapTemizle();
                        degistirildiCekHesap = false;
                        break;
                }
                // This also runs when validation in CekHesapKaydet_AltIslem stopped the save,
                // because that method only returns and does not throw.
                CekleriGetir();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Resets the check form to its starting state: a clean flag, an empty name, the first
        /// currency entry, and range fields of "1". The Tag is set back to "-1" and focus moves to
        /// the name box.
        /// </summary>
        private void CekHesapTemizle()
        {
            degistirildiCekHesap = false;
            txtCek_Baslangic.Text = txtCek_Tanimi.Text = "";
            // Setting SelectedIndex to 0 throws if the currency list is empty.
            txtHesapDovizTipi_Cek.SelectedIndex = 0;
            txtCek_Baslangic.Text = "1";
            txtCek_Bitis.Text = "1";
            txtCek_Kullanilabilir.Text = "1";
            txtCek_Tanimi.Tag = "-1";
            txtCek_Tanimi.Focus();
            txtCek_Tanimi.SelectAll();
        }
        private void CekleriGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHesaplariGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
            Sorgu.Parameters.AddWithValue("@Tip", "Çek");
            using (DataTable tb = new DataTable())
            {
                SqlDataAdapter adt = new SqlDataAdapter(Sorgu);
                adt.Fill(tb);
                this.grCekHesaplar.DataSource = tb;
            }
        }
        private void CekHesaplariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHesaplariGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
            Sorgu.Parameters.AddWithValue("@Tip", "Hesap");
            using (DataTable tb = new DataTable())
            {
                SqlDataAdapter adt = new SqlDataAdapter(Sorgu);
                adt.Fill(tb);
                this.txtCek_BagliHesap.Properties.DataSource = tb;
            }
        }
        /// <summary>
        /// Sets the dirty flag that CekHesapKaydet reads before starting a new record. It takes the
        /// usual event arguments so it can handle editor change events.
        /// </summary>
        private void DegisiklikKontroluCekHesap(object sender, EventArgs e) { degistirildiCekHesap = true; }
        /// <summary>
        /// Copies the focused check row into the editors. Its ID goes into txtCek_Tanimi.Tag, so
        /// the next save or delete acts on that row.
        /// </summary>
        public void gvCekHesaplar_DoubleClick(object sender, EventArgs e)
        {
            if (gvCekHesaplar.FocusedRowHandle < 0) return;
            try
            {
                int handle = gvCekHesaplar.FocusedRowHandle;
                txtCek_Tanimi.Text = Convert.ToString(gvCekHesaplar.GetRowCellValue(handle, colCekHesapkodu));
                txtCek_Kullan.Checked = Convert.ToBoolean(gvCekHesaplar.GetRowCellValue(handle, colCekKullan));
                txtHesapDovizTipi_Cek.Text = Convert.ToString(gvCekHesaplar.GetRowCellValue(handle, colCekDovizTipi));
                txtCek_Baslangic.Text = Convert.ToString(gvCekHesaplar.GetRowCellValue(handle, colCekBaslangic));
                txtCek_Bitis.Text = Convert.ToString(gvCekHesaplar.GetRowCellValue(handle, colCekBitis));
                txtCek_Kullanilabilir.Text = Convert.ToString(gvCekHesaplar.GetRowCellValue(handle, colCekKullanilabilir));
                // The ID is taken last among the cell reads. If an earlier conversion throws, the
                // Tag still holds the previous record's ID even though some text boxes already
                // show the new row.
                txtCek_Tanimi.Tag = Convert.ToInt32(gvCekHesaplar.GetRowCellValue(handle, colCekHesapID));
                txtCek_Tanimi.Focus();
                txtCek_Tanimi.SelectAll();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion
        #region pos
        /// <summary>
        /// These follow the same pattern as the check buttons, sending the action to PosKaydet.
        /// </summary>
        private void Pos_btnYeniKaydet_Click(object sender, EventArgs e) { PosKaydet(BankaIslem.Yenikaydet); }
        private void Pos_btnKaydet_Click(object sender, EventArgs e) { PosKaydet(BankaIslem.Kaydet); }
        private void Pos_btnSil_Click(object sender, EventArgs e) { PosKaydet(BankaIslem.Sil); }
        /// <summary>
        /// Validates and saves the POS form through p_BankaPosKaydet. Like the check version, it
        /// returns after a warning without throwing, and it clears the form only for a new record.
        /// </summary>
        private void PosKaydet_AltIslem(BankaIslem islem)
        {
            // An account counts as chosen when gvHesaplar_DoubleClick has put an ID in
            // txtHesapKodu.Tag. That handler also sets txtPos_BagliHesap to the same ID, and that
            // lookup value is what gets sent as @HesapID.
            int hesapID = Convert.ToInt32(txtHesapKodu.Tag);
            if (hesapID == -1)
            {
                MessageBox.Show("Lütfen bir hesap seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPos_PosTanimi.Text.Trim().Length == 0)
            {
                MessageBox.Show("Lütfen bir pos ismi yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPos_Kodu.Text.Trim().Length == 0)
            {
                MessageBox.Show("Lütfen bir pos kodu yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaPosKaydet";
            Sorgu.Parameters.AddWithValue("@ID", txtPos_PosTanimi.Tag);
            Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtPos_BagliHesap.EditValue));
            Sorgu.Parameters.AddWithValue("@Kullan", txtPos_Kullan.Checked);
            Sorgu.Parameters.AddWithValue("@Kod", txtPos_Kodu.Text);
            Sorgu.Parameters.AddWithValue("@PosTanimi", txtPos_PosTanimi.Text);
            // Convert.ToInt32 and Convert.ToDecimal throw a FormatException on empty or
            // non-numeric text, such as "" or "3a". PosKaydet catches it and logs it, and nothing
            // is saved. Text like "3" becomes 3.
            Sorgu.Parameters.AddWithValue("@TaksitSayisi", Convert.ToInt32(txtPos_TaksitSayisi.Text));
            Sorgu.Parameters.AddWithValue("@KesintiOrani", Convert.ToDecimal(txtPos_KesintiOrani.Text));
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@DovizTipi", txtHesapDovizTipi_Pos.Text);
            Sorgu.Parameters.AddWithValue("@Baslangic", txtCek_Baslangic.Text);
            Sorgu.Parameters.AddWithValue("@Bitis", txtCek_Bitis.Text);
            // The value of txtPos_VadeGunu is sent in the @EkNumara slot, and gvPos_DoubleClick
            // reads it back from the colEkNumara column.
            Sorgu.Parameters.AddWithValue("@EkNumara", txtPos_VadeGunu.Text);
            // As with checks, the returned scalar becomes the record's ID for the next save.
            txtPos_PosTanimi.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
            degistirildiPos = false;
            if (islem == BankaIslem.Yenikaydet) PosTemizle();
        }
        /// <summary>
        /// Same flow as CekHesapKaydet, for the POS panel: permission checks, a save prompt when
        /// starting a new record over unsaved edits, and a delete confirmation. The POS list is
        /// reloaded afterwards.
        /// </summary>
        private void PosKaydet(BankaIslem islem)
        {
            try
            {
                DialogResult sonuc;
                switch (islem)
                {
                    case BankaIslem.Yenikaydet:
                        if (yetki.BankaTanimlamaKaydet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        if (degistirildiPos)
                        {
                            sonuc = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (sonuc == DialogResult.Yes)
                            {
                                PosKaydet_AltIslem(BankaIslem.Yenikaydet);
                            }
                            else if (sonuc == DialogResult.No)
                            {
                                PosTemizle();
                            }
                            else if (sonuc == DialogResult.Cancel)
                            {

                            }
                        }
                        else
                        {
                            PosTemizle();
                        }
                        break;
                    case BankaIslem.Kaydet:
                        if (yetki.BankaTanimlamaKaydet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        PosKaydet_AltIslem(BankaIslem.Kaydet);
                        break;
                    case BankaIslem.Sil:
                        if (yetki.BankaTanimlamaSil == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        sonuc = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Answering No skips both the delete and the list reload.
                        if (sonuc == DialogResult.No) return;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHesapSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtPos_PosTanimi.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();
                        txtPos_PosTanimi.Tag = "-1";
                        PosTemizle();
                        degistirildiPos = false;
                        break;
                }
                // This reload is skipped inside PoslariGetir when no account is selected in
                // txtPos_BagliHesap.
                PoslariGetir();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Resets the POS form: a clean flag, an empty name and code, one instalment, and zero
        /// deduction and term. The Tag is set to "-1" and focus moves to the name box.
        /// </summary>
        private void PosTemizle()
        {
            degistirildiPos = false;
            txtPos_PosTanimi.Text = "";
            txtPos_Kullan.Checked = false;
            txtPos_TaksitSayisi.Text = "1";
            txtPos_KesintiOrani.Text = "0";
            txtPos_VadeGunu.Text = "0";
            txtPos_Kodu.Text = "";
            txtPos_PosTanimi.Tag = "-1";
            txtPos_PosTanimi.Focus();
            txtPos_PosTanimi.SelectAll();
        }
        /// <summary>
        /// Loads the POS records of the account selected in txtPos_BagliHesap into grPos. Errors
        /// are logged here, so callers never see them.
        /// </summary>
        private void PoslariGetir()
        {
            try
            {
                object hesap = txtPos_BagliHesap.EditValue;
                // Convert.ToString(null) returns "", so a lookup with no value stops here before
                // Convert.ToInt32 would run. A value of -1 also counts as "no account".
                if (Convert.ToString(hesap).Length == 0 || Convert.ToInt32(hesap) == -1) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaPoslariGetir";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(hesap));
                using (DataTable tb = new DataTable())
                {
                    SqlDataAdapter adt = new SqlDataAdapter(Sorgu);
                    adt.Fill(tb);
                    // Rebinding the grid moves the focus. Saving the handle first and setting it
                    // again afterwards keeps the same position after a save or delete, as long as
                    // the new table still has that row.
                    int handle = gvPos.FocusedRowHandle;
                    grPos.DataSource = tb;
                    gvPos.FocusedRowHandle = handle;
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// This is the POS version of DegisiklikKontroluCekHesap, and it is also called directly
        /// after the account changes.
        /// </summary>
        private void DegisiklikKontroluPos(object sender, EventArgs e) { degistirildiPos = true; }
        /// <summary>
        /// Copies the focused POS row into the editors. The row's ID goes into
        /// txtPos_PosTanimi.Tag, so the next save or delete targets it.
        /// </summary>
        public void gvPos_DoubleClick(object sender, EventArgs e)
        {
            if (gvPos.FocusedRowHandle < 0) return;
            try
            {
                int handle = gvPos.FocusedRowHandle;
                txtPos_PosTanimi.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colPosPosTanimi));
                txtPos_Kullan.Checked = Convert.ToBoolean(gvPos.GetRowCellValue(handle, colPosKullan));
                txtPos_TaksitSayisi.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colPosTaksitSayisi));
                txtPos_KesintiOrani.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colPosProvizyonOrani));
                txtPos_VadeGunu.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colEkNumara));
                txtHesapDovizTipi_Pos.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colPosDovizTipi));
                txtPos_Kodu.Text = Convert.ToString(gvPos.GetRowCellValue(handle, colPosPosKodu));
                // If any earlier conversion throws, this line is never reached, and the Tag still
                // points at the previously loaded record.
                txtPos_PosTanimi.Tag = Convert.ToInt32(gvPos.GetRowCellValue(handle, colPosID));
                txtPos_PosTanimi.Focus();
                txtPos_PosTanimi.SelectAll();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        private void Pos_HesaplariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHesaplariGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
            Sorgu.Parameters.AddWithValue("@Tip", "Hesap");
            using (DataTable tb = new DataTable())
            {
                SqlDataAdapter adt = new SqlDataAdapter(Sorgu);
                adt.Fill(tb);
                this.txtPos_BagliHesap.Properties.DataSource = tb;
            }
        }
        /// <summary>
        /// Changing the linked account clears the POS form and loads that account's records.
        /// </summary>
        public void txtPos_BagliHesap_EditValueChanged(object sender, EventArgs e)
        {
            PosTemizle();
            if (txtPos_BagliHesap.EditValue != null) PoslariGetir();
            // The flag is set after PosTemizle has cleared it. That way, the next "new record"
            // action asks whether to save, because the form now belongs to another account.
            DegisiklikKontroluPos(null, null);
        }
        #endregion
        /// <summary>
        /// On each sub-tab switch, the chosen panel is cleared, its account lookup is refilled, and
        /// its list is reloaded. The lookup is filled before the list because PoslariGetir reads
        /// the lookup's current value.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(tabAltTabControl.SelectedTabPage == tabPos)
            {
                PosTemizle();
                Pos_HesaplariGetir();
                PoslariGetir();
            }
            else if(tabAltTabControl.SelectedTabPage==tabKrediKarti)
            {
                KrediKartiTemizle();
                KrediKarti_HesaplariGetir();
                KrediKartiGetir();
            }
            else if(tabAltTabControl.SelectedTabPage==tabCek)
            {
                CekHesapTemizle();
                CekHesaplariGetir();
                CekleriGetir();
            }
        }
        #region Kredi Kartı
        /// <summary>
        /// The credit card buttons follow the check and POS pattern, handing the action to
        /// KrediKartiKaydet.
        /// </summary>
        private void KrediKarti_btnYeniKaydet_Click(object sender, EventArgs e)
        {
            KrediKartiKaydet(BankaIslem.Yenikaydet);
        }

        private void KrediKarti_btnKaydet_Click(object sender, EventArgs e)
        {
            KrediKartiKaydet(BankaIslem.Kaydet);
        }

        private void KrediKarti_btnSil_Click(object sender, EventArgs e)
        {
            KrediKartiKaydet(BankaIslem.Sil);
        }
        #endregion
    }
}
