/*
 * Manages the credit cards linked to a bank account inside the bank form: it validates and saves a
 * card through a stored procedure, deletes it, resets the editor, lists the selected account's
 * cards in a grid, and loads a grid row back into the editor. Every database call shares the one
 * Sorgu command, so each method first clears its parameters and sets its own procedure name. The
 * degistirildiKrediKarti flag records unsaved edits; it is set by the change handler and cleared
 * after save, clear and delete. The Tag of txtKrediKarti_Tanimi holds the current card's ID, "-1"
 * after clearing, and takes the ID the save procedure returns. The file also jumps to a record
 * chosen from a list, looks up a branch by code, reloads the selected bank and saves window state
 * on closing.
 */
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Banka;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GaldaRio
{
    public partial class FrmBanka : Form
    {
        /// <summary>
        /// Sends nothing unless a linked account is chosen and the name is not blank; otherwise it
        /// only shows a warning. It is called only from inside the try in KrediKartiKaydet, so a
        /// failed number conversion or database error is logged there.
        /// </summary>
        private void KrediKartiKaydet_AltIslem(BankaIslem islem)
        {
            if (Convert.ToString(txtKrediKarti_BagliHesap.EditValue).Length == 0)
                MessageBox.Show("Lütfen bir hesap seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); // Mesaj
            else if (txtKrediKarti_Tanimi.Text.Trim().Length == 0)
                MessageBox.Show("Lütfen bir banka tanımı ismi yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); // Mesaj

            else
            {
                // Sorgu is shared by every method in the form, so parameters left by an earlier
                // call must be removed before new ones are added.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaKrediKartiKaydet";
                Sorgu.Parameters.AddWithValue("@ID", txtKrediKarti_Tanimi.Tag);
                Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtKrediKarti_BagliHesap.EditValue));

                Sorgu.Parameters.AddWithValue("@Kullan", txtKrediKarti_Kullan.Checked);
                Sorgu.Parameters.AddWithValue("@Tanimi", txtKrediKarti_Tanimi.Text);
                Sorgu.Parameters.AddWithValue("@KartNo", txtKrediKarti_KartNo.Text);
                Sorgu.Parameters.AddWithValue("@Aktif", txtKrediKarti_AKtif.Checked);
                // Empty or non-numeric text in the limit, cut day or payment day box makes these
                // conversions throw, and the save is not run.
                Sorgu.Parameters.AddWithValue("@KartLimiti", Convert.ToDecimal(txtKrediKarti_KartLimiti.Text));
                // The expiry goes as plain text, in the month-dot-year form that KrediKartiTemizle
                // fills in without zero padding.
                Sorgu.Parameters.AddWithValue("@SonKullanmaTarihi", txtKrediKarti_SonKullanmaTarihi.Text);
                Sorgu.Parameters.AddWithValue("@KesimGunu", Convert.ToInt32(txtKrediKarti_KesimGunu.Text));
                Sorgu.Parameters.AddWithValue("@OdemeGunu", Convert.ToInt32(txtKrediKarti_SonOdemeGunu.Text));
                Sorgu.Parameters.AddWithValue("@Aciklama1", txtKrediKarti_Aciklama1.Text);
                Sorgu.Parameters.AddWithValue("@Aciklama2", txtKrediKarti_Aciklama2.Text);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@DovizTipi", txtHesapDovizTipi_KrediKarti.Text);
                // Convert.ToInt32 gives 0 when ExecuteScalar returns null.
                txtKrediKarti_Tanimi.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());
                // Clearing the flag after a save keeps the next Ekle from asking whether to save
                // again.
                degistirildiKrediKarti = false;

                // After Ekle the editor is cleared for the next card; after Kaydet the saved card
                // stays loaded.
                if (islem == BankaIslem.Ekle) KrediKartiTemizle();
            }
        }

        private void KrediKartiKaydet(BankaIslem islem)
        {
            try
            {
                DialogResult Result;
                switch (islem)
                {
                    case BankaIslem.Ekle:
                        if (!yetki.BankaTanimlamaKaydet)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        // With unsaved edits, Yes saves then clears, but only if validation
                        // passes; No discards them by clearing; Cancel leaves the editor
                        // untouched.
                        if (degistirildiKrediKarti)
                        {
                            Result = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (Result == DialogResult.Yes)
                                KrediKartiKaydet_AltIslem(BankaIslem.Ekle);
                            else if (Result == DialogResult.No)
                                KrediKartiTemizle();
                            else if (Result == DialogResult.Cancel)
                            {
                            }
                        }
                        else
                            KrediKartiTemizle();
                        break;
                    case BankaIslem.Kaydet:
                        if (!yetki.BankaTanimlamaKaydet)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        KrediKartiKaydet_AltIslem(BankaIslem.Kaydet);
                        break;
                    case BankaIslem.Sil:
                        if (!yetki.BankaTanimlamaSil)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        Result = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Answering No returns early, so the grid is not reloaded.
                        if (Result == DialogResult.No) return;

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // The card's ID from the Tag is passed to p_BankaHesapSil along with the
                        // deleting user's name.
                        Sorgu.CommandText = "p_BankaHesapSil";
                        Sorgu.Parameters.AddWithValue("@ID", txtKrediKarti_Tanimi.Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();

                        txtKrediKarti_Tanimi.Tag = "-1";
                        KrediKartiTemizle();
                        degistirildiKrediKarti = false;
                        break;
                }
                // Runs after every case that did not throw or return early, including Cancel, so
                // the grid always reflects the database after an action.
                KrediKartiGetir();
            }
            catch (Exception hata)
            {
                // Permission exceptions, conversion errors and database errors all arrive here and
                // are passed to YKHata.Kaydet with the command, time, form, method name and
                // product version.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Resets the editor for a new card: Kullan unchecked, Aktif checked, limit "0", cut and
        /// payment days "1", expiry set to the current month and year joined by a dot, and Tag
        /// "-1". The linked account and currency box are left as they are, so the next card goes
        /// under the same account.
        /// </summary>
        private void KrediKartiTemizle()
        {
            degistirildiKrediKarti = false;
            txtKrediKarti_Kullan.Checked = false;
            txtKrediKarti_AKtif.Checked = true;
            txtKrediKarti_Tanimi.Text = "";
            txtKrediKarti_KartNo.Text = "";
            txtKrediKarti_KartLimiti.Text = "0";
            txtKrediKarti_SonKullanmaTarihi.Text = DateTime.Now.Month + "." + DateTime.Now.Year;
            txtKrediKarti_KesimGunu.Text = "1";
            txtKrediKarti_SonOdemeGunu.Text = "1";
            txtKrediKarti_Aciklama1.Text = "";
            txtKrediKarti_Aciklama2.Text = "";
            txtKrediKarti_Tanimi.Tag = "-1";

            // Focus and select-all let the user type a new name straight away.
            txtKrediKarti_Tanimi.Focus();
            txtKrediKarti_Tanimi.SelectAll();
        }

        /// <summary>
        /// Loads the cards of the selected account into grKrediKarti and keeps the focused row
        /// position across the refresh.
        /// </summary>
        private void KrediKartiGetir()
        {
            try
            {
                // An empty linked account means no account is chosen. The grid is left with
                // whatever rows it already shows.
                if (Convert.ToString(txtKrediKarti_BagliHesap.EditValue).Length == 0) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaKrediKartlariGetir";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtKrediKarti_BagliHesap.EditValue));

                using (DataTable dt = new DataTable())
                {
                    // SqlDataAdapter.Fill opens Sorgu's connection if it is closed and closes it
                    // again afterwards.
                    SqlDataAdapter daH = new SqlDataAdapter(Sorgu);
                    daH.Fill(dt);
                    // The focus is restored by row position, not by card ID, so after a delete or
                    // insert it may land on a different card.
                    int row = gvKrediKarti.FocusedRowHandle;
                    grKrediKarti.DataSource = dt;
                    gvKrediKarti.FocusedRowHandle = row;
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Shared change handler for the editor controls; the flag it sets is what the Ekle branch
        /// of KrediKartiKaydet checks before prompting.
        /// </summary>
        private void DegisiklikKontroluKrediKarti(object sender, EventArgs e)
        {
            degistirildiKrediKarti = true;
        }

        public void gvKrediKarti_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to load.
            if (gvKrediKarti.FocusedRowHandle < 0) return;
            try
            {
                int sel = gvKrediKarti.FocusedRowHandle;

                txtKrediKarti_Kullan.Checked = Convert.ToBoolean(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_Kullan));
                txtKrediKarti_AKtif.Checked = Convert.ToBoolean(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_Aktif));
                txtKrediKarti_Tanimi.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_Tanimi));
                txtKrediKarti_KartNo.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_KartNo));
                txtKrediKarti_KartLimiti.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_KartLimiti));
                txtKrediKarti_SonKullanmaTarihi.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_SonKullanmaTarihi));
                txtKrediKarti_KesimGunu.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_KesimGunu));
                txtKrediKarti_SonOdemeGunu.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_OdemeGunu));
                txtKrediKarti_Aciklama1.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_Aciklama1));
                txtKrediKarti_Aciklama2.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_Aciklama2));
                txtHesapDovizTipi_KrediKarti.Text = Convert.ToString(gvKrediKarti.GetRowCellValue(sel, colKrediKartiDoviz));


                // The ID is set after the visible fields, so a later save updates this card rather
                // than creating one.
                txtKrediKarti_Tanimi.Tag = Convert.ToInt32(gvKrediKarti.GetRowCellValue(sel, colKrediKarti_ID));
                txtKrediKarti_Tanimi.Focus();
                txtKrediKarti_Tanimi.SelectAll();
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Fills the linked-account lookup with the accounts of the bank and branch held in the
        /// Tags of txtBankaAdi and txtSubeKodu, using type "Hesap". It has no try/catch, so errors
        /// reach the caller.
        /// </summary>
        private void KrediKarti_HesaplariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHesaplariGetir";
            Sorgu.Parameters.AddWithValue("@BankaID", txtBankaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@SubeID", txtSubeKodu.Tag);
            Sorgu.Parameters.AddWithValue("@Tip", "Hesap");
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter daH = new SqlDataAdapter(Sorgu);
                daH.Fill(dt);
                txtKrediKarti_BagliHesap.Properties.DataSource = dt;
            }
        }

        private void txtKrediKarti_BagliHesap_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing another account reloads the card grid for it.
            KrediKartiGetir();
        }

        /// <summary>
        /// Opens the third main tab, then picks the sub-tab for Tur and focuses the first row whose
        /// ID equals HesapID, calling that grid's double-click handler to load it into the editor.
        /// An unknown Tur or an ID not in the grid only switches tabs.
        /// </summary>
        public void ListedenKayitGetir(int HesapID, string Tur, int UstHesapID)
        {
            xtraTabControl1.SelectedTabPageIndex = 2;

            switch (Tur)
            {
                case "Hesap":
                    tabAltTabControl.SelectedTabPageIndex = 0;
                    for (int i = 0; i < gvHesaplar.RowCount; i++)
                    {
                        if (Convert.ToInt32(gvHesaplar.GetRowCellValue(i, colHesapID)) == HesapID)
                        {
                            gvHesaplar.FocusedRowHandle = i;
                            // The handlers are called with null sender and arguments, so they must
                            // work from the focused row alone.
                            gvHesaplar_DoubleClick(null, null);
                            break;
                        }
                    }
                    break;
                case "Pos":
                    tabAltTabControl.SelectedTabPageIndex = 1;
                    // The parent account is set first so the grid is filled with that account's
                    // rows before the loop searches it.
                    txtPos_BagliHesap.EditValue = UstHesapID;
                    // Keeps the lookup's dropdown view focused on the row matching the new value.
                    txtPos_BagliHesap.Properties.View.FocusedRowHandle = txtPos_BagliHesap.Properties.GetIndexByKeyValue(txtPos_BagliHesap.EditValue);
                    for (int i = 0; i < gvPos.RowCount; i++)
                    {
                        if (Convert.ToInt32(gvPos.GetRowCellValue(i, colPosID)) == HesapID)
                        {
                            gvPos.FocusedRowHandle = i;
                            gvPos_DoubleClick(null, null);
                            break;
                        }
                    }
                    break;
                case "KrediKarti":
                    tabAltTabControl.SelectedTabPageIndex = 2;
                    // Setting EditValue raises txtKrediKarti_BagliHesap_EditValueChanged, which
                    // reloads gvKrediKarti before the loop below runs.
                    txtKrediKarti_BagliHesap.EditValue = UstHesapID;
                    txtKrediKarti_BagliHesap.Properties.View.FocusedRowHandle = txtKrediKarti_BagliHesap.Properties.GetIndexByKeyValue(txtKrediKarti_BagliHesap.EditValue);
                    for (int i = 0; i < gvKrediKarti.RowCount; i++)
                    {
                        if (Convert.ToInt32(gvKrediKarti.GetRowCellValue(i, colKrediKarti_ID)) == HesapID)
                        {
                            gvKrediKarti.FocusedRowHandle = i;
                            gvKrediKarti_DoubleClick(null, null);
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up a branch by the bank in txtBankaAdi_Sube's Tag and the typed code, reading only
        /// the first returned row. A match fills the branch fields and stores its ID in the Tag as
        /// a string; no match clears them and sets the Tag to -1.
        /// </summary>
        private void txtSubeKodu_Leave(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaSubeGetir";
                Sorgu.Parameters.AddWithValue("@BankaID", Convert.ToInt32(txtBankaAdi_Sube.Tag));
                Sorgu.Parameters.AddWithValue("@SubeKodu", txtSubeKodu.Text);
                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtSubeAciklama.Text = Convert.ToString(dr["Aciklama"]);
                        txtSubeAdi.Text = Convert.ToString(dr["SubeAdi"]);
                        txtSubeAdres.Text = Convert.ToString(dr["Adres"]);
                        txtSubeEMail.Text = Convert.ToString(dr["EMail"]);
                        txtSubeFaks.Text = Convert.ToString(dr["Faks"]);
                        txtSubeIl.Text = Convert.ToString(dr["Il"]);
                        txtSubeIlce.Text = Convert.ToString(dr["Ilce"]);
                        txtSubeKodu.Tag = Convert.ToString(dr["ID"]);
                        txtSubeTelefon1.Text = Convert.ToString(dr["Telefon1"]);
                        txtSubeTelefon2.Text = Convert.ToString(dr["Telefon2"]);
                        txtSubeYetkili1.Text = Convert.ToString(dr["Yetkili1"]);
                        txtSubeYetkili2.Text = Convert.ToString(dr["Yetkili2"]);
                    }
                    else
                    {
                        txtSubeAciklama.Text = "";
                        txtSubeAdi.Text = "";
                        txtSubeAdres.Text = "";
                        txtSubeEMail.Text = "";
                        txtSubeFaks.Text = "";
                        txtSubeIl.Text = "";
                        txtSubeIlce.Text = "";
                        txtSubeKodu.Tag = -1;
                        txtSubeTelefon1.Text = "";
                        txtSubeTelefon2.Text = "";
                        txtSubeYetkili1.Text = "";
                        txtSubeYetkili2.Text = "";
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void FrmBanka_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the form's window state for the current user under the FrmBanka menu entry.
            YKUtilss.FormDurumKaydet(MenuIslem.FrmBanka, _Sirket.KullaniciID, WindowState);
        }

        private void txtCek_BagliHesap_EditValueChanged(object sender, EventArgs e)
        {
            // The cheque editor is cleared first, cheques are loaded only when an account is
            // chosen, and the form is then marked changed.
            CekHesapTemizle();
            if (txtCek_BagliHesap.EditValue != null) CekleriGetir();
            DegisiklikKontrolu(null, null);
        }

        public void BankaGetir() // Seçili banka bilgileri getirilir
        {
            try
            {
                // A Tag of -1 means no bank is selected, so nothing is queried.
                if (Convert.ToInt32(txtBankaAdi.Tag) == -1) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaGetir";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtBankaAdi.Tag));
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtBankaAdi.Text = Convert.ToString(dr["BankaAdi"]);
                        txtBankaAdi.Tag = Convert.ToInt32(dr["ID"]);
                        // The loop does not break, so if several rows share the bank name each is
                        // double-clicked in turn and the last one stays focused and loaded.
                        for (int i = 0; i < gvBankalar.RowCount; i++)
                            if (Convert.ToString(gvBankalar.GetRowCellValue(i, colBankaAdi)) == txtBankaAdi.Text)
                            {
                                gvBankalar.FocusedRowHandle = i;
                                gvBankalar_DoubleClick(gvBankalar, null);
                            }
                    }
                    else
                    {
                        txtBankaAdi.Text = "";
                        // An ID with no matching bank clears the name and resets the Tag to -1.
                        txtBankaAdi.Tag = -1;
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void ykIslemBanka_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; the base class is
            // always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
