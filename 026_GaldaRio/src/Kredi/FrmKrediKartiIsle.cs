/*
 * Records a credit-card installment plan against a chosen card account and current account (cari).
 * On load it fills the card lookup and, if the owner form already has a cari code, resolves it.
 * The cari is then resolved from a typed code or a picker dialog, and the resolved ID is kept in
 * the editor's Tag, where -1 means none. The button writes one bank movement per row of the
 * owner's kalemler table and then one cari debit, all inside one SQL transaction on Baglanti.
 * Every database call reuses the single SqlCommand Sorgu, clearing its parameters and resetting
 * its type and text each time, so Sorgu must be bound to Baglanti.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NorreMex;
using JalmeDex;
using BRIRODOR;
using System.Runtime.InteropServices;

namespace GaldaRio.Kredi
{
    public partial class FrmKrediKartiIsle : Form
    {
        /// <summary>
        /// Shared command used for every query on this form; each method overwrites its CommandText
        /// and parameters, so no two uses may overlap.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Supplies the user name written as KayitYapanKullanici, the SubeID of the cari movement,
        /// and the KullaniciID passed to the cari picker.
        /// </summary>
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Only passed on to the cari picker dialog.
        /// </summary>
        private Yetki yetki;
        /// <summary>
        /// Connection on which the save transaction is begun; it must be open when the button is
        /// pressed.
        /// </summary>
        private SqlConnection Baglanti;
        /// <summary>
        /// Owner form, set in the Load handler; supplies the installment rows, invoice number,
        /// date, cari and total amount.
        /// </summary>
        private FrmKrediKarti anaForm;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before any handler can use
        /// them.
        /// </summary>
        public FrmKrediKartiIsle(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            this.InitializeComponent();
            this.Sorgu = sorgu;
            this._Sirket = _sirket;
            this.yetki = yetki;
            this.Baglanti = baglanti;
        }

        /// <summary>
        /// The form must be shown with an FrmKrediKarti as its Owner; with no owner the cast yields
        /// null, and the CariKod read below throws.
        /// </summary>
        private void FrmKrediIsle_Load(object sender, EventArgs e)
        {
            this.anaForm = (FrmKrediKarti)this.Owner;
            this.Sorgu.Parameters.Clear();
            this.Sorgu.CommandType = CommandType.StoredProcedure;
            this.Sorgu.CommandText = "p_BankaKrediKartlariGetir";
            // The card-list procedure is called with -1 as its ID argument.
            this.Sorgu.Parameters.AddWithValue("@ID", -1);
            using (DataTable dataTable = new DataTable())
            {
                new SqlDataAdapter(this.Sorgu).Fill(dataTable);
                this.txtKrediKartiHesabi.Properties.DataSource = dataTable;
            }
            // Clearing EditValue and then focusing the row matching that empty value keeps the
            // popup grid from opening on a stale row.
            this.txtKrediKartiHesabi.EditValue = null;
            this.txtKrediKartiHesabi.Properties.View.FocusedRowHandle = ((RepositoryItemGridLookUpEditBase)this.txtKrediKartiHesabi.Properties).GetIndexByKeyValue(this.txtKrediKartiHesabi.EditValue);
            // When the owner already carries a cari code, it is copied in and the Leave handler is
            // called directly, so the ID and name are resolved as if the user had typed the code
            // and tabbed out.
            if (this.anaForm.CariKod.Trim().Length > 0)
            {
                this.txtCariKodu.Text = this.anaForm.CariKod;
                this.txtCariKodu_Leave(null, null);
            }
        }

        /// <summary>
        /// Validates the cari first, then the card; only when both pass does it write the records.
        /// </summary>
        private void btnKrediyiIsle_Click(object sender, EventArgs e)
        {
            // Tag may hold the int -1, the designer's string "-1", or a resolved CariID;
            // Convert.ToInt32 turns both forms of -1 into -1, so either blocks saving.
            if (Convert.ToInt32(this.txtCariKodu.Tag) == -1)
            {
                new FrmTamam("Cari seçmelisiniz.").ShowDialog();
            }
            else
            {
                // A null EditValue becomes "" through Convert.ToString, so an unselected card is
                // caught here before the Convert.ToInt32 below.
                if (Convert.ToString(this.txtKrediKartiHesabi.EditValue).Trim().Length == 0)
                {
                    new FrmTamam("Kredi kartı seçmelisiniz.").ShowDialog();
                }
                else
                {
                    // One reference shared by every installment row of this save, and by the cari
                    // movement when no invoice number exists, so the records can be matched to
                    // each other; each row also gets its own Guid.
                    string ReferansNo = Guid.NewGuid().ToString();
                    // SqlCommand refuses to run on a connection with a pending local transaction
                    // unless that transaction is assigned to it, hence the assignment below.
                    using (SqlTransaction sqlTransaction = this.Baglanti.BeginTransaction())
                    {
                        this.Sorgu.Transaction = sqlTransaction;
                        try
                        {
                            // One bank movement per installment row, using the row's Tarih, Taksit
                            // and Aciklama columns; an empty table writes no bank rows.
                            foreach (DataRow dataRow in this.anaForm.kalemler.Rows)
                            {
                                this.Sorgu.Parameters.Clear();
                                this.Sorgu.CommandType = CommandType.StoredProcedure;
                                this.Sorgu.CommandText = "p_BankaHareketiKaydet";
                                this.Sorgu.Parameters.AddWithValue("@ID", -1);
                                // EditValue holds the lookup's ValueMember, the card account's ID.
                                this.Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(this.txtKrediKartiHesabi.EditValue));
                                this.Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(dataRow["Tarih"]));
                                this.Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                                this.Sorgu.Parameters.AddWithValue("@IslemTipi", "Taksit");
                                this.Sorgu.Parameters.AddWithValue("@GC", "C");
                                this.Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dataRow["Taksit"]));
                                this.Sorgu.Parameters.AddWithValue("@RaporKodu1ID", -1);
                                // Joins the row's own description with the text typed here, e.g.
                                // row text "A" and box text "B" give "A / B".
                                this.Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(dataRow["Aciklama"]) + " / " + this.txtAciklama.Text);
                                this.Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", this._Sirket.KullaniciAdi);
                                this.Sorgu.Parameters.AddWithValue("@Tip", "BH");
                                this.Sorgu.Parameters.AddWithValue("@Tip2", "H");
                                this.Sorgu.Parameters.AddWithValue("@UstID", null);
                                this.Sorgu.Parameters.AddWithValue("@Dovizli", false);
                                this.Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                this.Sorgu.Parameters.AddWithValue("@DovizKod", "");
                                this.Sorgu.Parameters.AddWithValue("@Kur", 0);
                                this.Sorgu.Parameters.AddWithValue("@RefNo", ReferansNo);
                                this.Sorgu.Parameters.AddWithValue("@Guid", Guid.NewGuid().ToString());
                                this.Sorgu.ExecuteNonQuery();
                            }
                            // With an invoice number, the debit goes to the owner's CariID on the
                            // owner's date with an empty RefNo; without one, it goes to the cari
                            // chosen on this form, dated from the first installment row, carrying
                            // ReferansNo.
                            if (this.anaForm.FaturaNo.Length > 0)
                            {
                                this.Sorgu.Parameters.Clear();
                                this.Sorgu.CommandType = CommandType.StoredProcedure;
                                this.Sorgu.CommandText = "p_CariHareketiKaydet";
                                this.Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                                this.Sorgu.Parameters.AddWithValue("@SubeID", this._Sirket.SubeID);
                                this.Sorgu.Parameters.AddWithValue("@CariID", this.anaForm.CariID);
                                this.Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(this.anaForm.Tarih.ToString()));
                                // The round trip through ToShortDateString drops the time part, so
                                // a date of 14:30 gives a due date at midnight of the same day,
                                // while Tarih above keeps the time.
                                this.Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(this.anaForm.Tarih.ToShortDateString()));
                                this.Sorgu.Parameters.AddWithValue("@FisNo", this.anaForm.FaturaNo);
                                this.Sorgu.Parameters.AddWithValue("@HareketTipi", "Kredi Kartı");
                                this.Sorgu.Parameters.AddWithValue("@BA", "B");
                                // The debit is the owner's total credit amount parsed from its
                                // text box with the current culture, not a sum of the rows;
                                // unparsable text throws and the whole save is rolled back.
                                this.Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(this.anaForm.txtKrediTutari.Text));
                                this.Sorgu.Parameters.AddWithValue("@Alacak", 0);
                                this.Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                                this.Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                                this.Sorgu.Parameters.AddWithValue("@Kur", 0);
                                // Uses the lookup's displayed text, the card number, rather than
                                // the account ID.
                                this.Sorgu.Parameters.AddWithValue("@Aciklama", this.txtKrediKartiHesabi.Text + " / " + this.txtAciklama.Text);
                                this.Sorgu.Parameters.AddWithValue("@DovizID", "");
                                this.Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                                this.Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", this._Sirket.KullaniciAdi);
                                this.Sorgu.Parameters.AddWithValue("@UstID", null);
                                this.Sorgu.Parameters.AddWithValue("@GuidID", null);
                                this.Sorgu.Parameters.AddWithValue("@Baglanti", "KrediKarti");
                                this.Sorgu.Parameters.AddWithValue("@RefNo", "");
                                this.Sorgu.Parameters.AddWithValue("@Tip", "CH");
                                this.Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                this.Sorgu.ExecuteNonQuery();
                            }
                            else
                            {
                                this.Sorgu.Parameters.Clear();
                                this.Sorgu.CommandType = CommandType.StoredProcedure;
                                this.Sorgu.CommandText = "p_CariHareketiKaydet";
                                this.Sorgu.Parameters.AddWithValue("@CariHareketleriID", -1);
                                this.Sorgu.Parameters.AddWithValue("@SubeID", this._Sirket.SubeID);
                                this.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(this.txtCariKodu.Tag));
                                // Reads the first installment row, so an empty kalemler table
                                // throws here and the bank rows already written are rolled back.
                                this.Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(this.anaForm.kalemler.Rows[0]["Tarih"]).ToString()));
                                this.Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(this.anaForm.kalemler.Rows[0]["Tarih"]).ToShortDateString()));
                                this.Sorgu.Parameters.AddWithValue("@FisNo", this.anaForm.FaturaNo);
                                this.Sorgu.Parameters.AddWithValue("@HareketTipi", "Kredi Kartı");
                                this.Sorgu.Parameters.AddWithValue("@BA", "B");
                                this.Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(this.anaForm.txtKrediTutari.Text));
                                this.Sorgu.Parameters.AddWithValue("@Alacak", 0);
                                this.Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                                this.Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                                this.Sorgu.Parameters.AddWithValue("@Kur", 0);
                                this.Sorgu.Parameters.AddWithValue("@Aciklama", this.txtKrediKartiHesabi.Text + " / " + this.txtAciklama.Text);
                                this.Sorgu.Parameters.AddWithValue("@DovizID", "");
                                this.Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                                this.Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", this._Sirket.KullaniciAdi);
                                this.Sorgu.Parameters.AddWithValue("@UstID", null);
                                this.Sorgu.Parameters.AddWithValue("@GuidID", null);
                                this.Sorgu.Parameters.AddWithValue("@Baglanti", "KrediKarti");
                                this.Sorgu.Parameters.AddWithValue("@RefNo", ReferansNo);
                                this.Sorgu.Parameters.AddWithValue("@Tip", "CH");
                                this.Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                this.Sorgu.ExecuteNonQuery();
                            }
                            // Commit happens only after every statement has run, so either all
                            // installments and the cari debit are stored or none are.
                            sqlTransaction.Commit();
                            MessageBox.Show("Kredi kartı taksitlendirme başarılı bir şekilde işlenmiştir.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            // After a commit, or once the server has ended the transaction,
                            // Connection is null and Rollback would throw; e.g. an exception from
                            // Close after Commit skips the rollback and is only logged.
                            if (sqlTransaction.Connection != null)
                            {
                                sqlTransaction.Rollback();
                            }
                            // Errors are logged through the shared command and the form stays open
                            // so the user can retry.
                            YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                        }
                        finally
                        {
                            // Detaching the transaction keeps later lookups on the shared command
                            // from referring to a finished transaction, which SqlCommand would
                            // reject.
                            this.Sorgu.Transaction = null;
                        }
                    }
                }
            }
        }
        #region Banka
       
        /// <summary>
        /// Opens the account lookup limited to HesapTipi "Kredi"; the choice is read back in
        /// KrediHesapRehber_FormClosing.
        /// </summary>
        private void txtKrediHesabi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker receives the shared command, so it must not leave a reader open when it
            // closes.
            FrmHesapKrediRehber frmHesapKrediRehber = new FrmHesapKrediRehber(this.Sorgu);
            frmHesapKrediRehber.HesapTipi = "Kredi";
            frmHesapKrediRehber.FormClosing += new FormClosingEventHandler(this.KrediHesapRehber_FormClosing);
            frmHesapKrediRehber.ShowDialog();
        }

        /// <summary>
        /// An empty hesapID means nothing was picked and the current account is kept; otherwise the
        /// ID is stored in Tag and the account details are reloaded.
        /// </summary>
        private void KrediHesapRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmHesapKrediRehber frmHesapKrediRehber = (FrmHesapKrediRehber)sender;
            if (frmHesapKrediRehber.hesapID.Trim().Length > 0)
            {
                this.txtKrediKartiHesabi.Tag = frmHesapKrediRehber.hesapID;
                this.HesapBilgileriniGetir2(Convert.ToInt32(frmHesapKrediRehber.hesapID));
            }
        }

        /// <summary>
        /// Loads a credit-type account by ID and writes its ID to Tag and its code to Text; if no
        /// row matches, both stay as the caller left them.
        /// </summary>
        private void HesapBilgileriniGetir2(int ID)
        {
            try
            {
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.StoredProcedure;
                this.Sorgu.CommandText = "p_BankaKrediHesapBilgisi";
                this.Sorgu.Parameters.AddWithValue("@ID", ID);
                this.Sorgu.Parameters.AddWithValue("@HesapTipi", "Kredi");
                // The reader must be disposed before Sorgu runs again, since the connection can
                // serve only one open reader at a time.
                using (SqlDataReader sqlDataReader = this.Sorgu.ExecuteReader())
                {
                    if (sqlDataReader.Read())
                    {
                        this.txtKrediKartiHesabi.Tag = Convert.ToString(sqlDataReader["ID"]);
                        this.txtKrediKartiHesabi.Text = Convert.ToString(sqlDataReader["HesapKodu"]);
                        sqlDataReader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// An empty box resets Tag to -1; otherwise the typed code is looked up among credit-type
        /// accounts.
        /// </summary>
        private void txtKrediHesabi_Leave(object sender, EventArgs e)
        {
            if (this.txtKrediKartiHesabi.Text.Trim().Length <= 0)
            {
                this.txtKrediKartiHesabi.Tag = -1;
                this.txtKrediKartiHesabi.Text = "";
            }
            else
            {
                try
                {
                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = CommandType.StoredProcedure;
                    this.Sorgu.CommandText = "p_BankaKrediHesapBilgisi_Kod";
                    this.Sorgu.Parameters.AddWithValue("@HesapKodu", this.txtKrediKartiHesabi.Text);
                    this.Sorgu.Parameters.AddWithValue("@HesapTipi", "Kredi");
                    using (SqlDataReader sqlDataReader = this.Sorgu.ExecuteReader())
                    {
                        // A match replaces Tag and normalises the text to the stored code; no
                        // match warns and returns focus to the box, leaving Tag as it was.
                        if (sqlDataReader.Read())
                        {
                            this.txtKrediKartiHesabi.Tag = Convert.ToString(sqlDataReader["ID"]);
                            this.txtKrediKartiHesabi.Text = Convert.ToString(sqlDataReader["HesapKodu"]);
                            sqlDataReader.Close();
                        }
                        else
                        {
                            MessageBox.Show("Hesap kodu bulunamadı, lütfen kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txtKrediKartiHesabi.Focus();
                            this.txtKrediKartiHesabi.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        #endregion

        #region Cari
        /// <summary>
        /// KullaniciID is set before ShowDialog so the picker has it when it opens; the choice is
        /// read in frm_FormClosing.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frmRehCariRehber = new FrmRehCariRehber(this.Sorgu, this._Sirket, this.yetki);
            frmRehCariRehber.FormClosing += new FormClosingEventHandler(this.frm_FormClosing);
            frmRehCariRehber.KullaniciID = this._Sirket.KullaniciID;
            frmRehCariRehber.ShowDialog();
        }

        /// <summary>
        /// A negative ID from the picker means nothing was chosen and the fields are left
        /// untouched.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber frmRehCariRehber = (FrmRehCariRehber)sender;
            if (frmRehCariRehber.ID >= 0)
            {
                this.CariBilgileriniGetir(frmRehCariRehber.ID);
                // CariBilgileriniGetir fills only the code and Tag; refocusing the code box means
                // that when focus later leaves it, the Leave handler looks the code up again and
                // fills the name.
                this.txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Loads a cari by ID into Tag (as an int) and the code box; if no row is found, or the
        /// query throws, both keep their previous values.
        /// </summary>
        private void CariBilgileriniGetir(int ID)
        {
            try
            {
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.StoredProcedure;
                this.Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                this.Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader sqlDataReader = this.Sorgu.ExecuteReader())
                {
                    if (sqlDataReader.Read())
                    {
                        this.txtCariKodu.Tag = Convert.ToInt32(sqlDataReader["CariID"]);
                        this.txtCariKodu.Text = Convert.ToString(sqlDataReader["CariKod"]);
                        sqlDataReader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Resolves the typed code to a CariID for the save; an empty box clears the selection to
        /// -1.
        /// </summary>
        private void txtCariKodu_Leave(object sender, EventArgs e)
        {
            if (this.txtCariKodu.Text.Trim().Length == 0)
            {
                this.txtCariKodu.Tag = -1;
            }
            else
            {
                try
                {
                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = CommandType.StoredProcedure;
                    this.Sorgu.CommandText = "p_CariGetir";
                    this.Sorgu.Parameters.AddWithValue("@CariKodu", this.txtCariKodu.Text);
                    using (SqlDataReader sqlDataReader = this.Sorgu.ExecuteReader())
                    {
                        // A match stores the CariID as an int and shows the name; no match stores
                        // the string "-1", which the save button still reads as -1, and returns
                        // focus to the box.
                        if (sqlDataReader.Read())
                        {
                            this.txtCariKodu.Tag = Convert.ToInt32(sqlDataReader["CariID"]);
                            this.txtCariIsmi.Text = Convert.ToString(sqlDataReader["CariIsim"]);
                            sqlDataReader.Close();
                        }
                        else
                        {
                            this.txtCariKodu.Tag = "-1";
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txtCariKodu.Focus();
                            this.txtCariKodu.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On a database error the Tag keeps its previous value, so an earlier valid
                    // cari can still be used by the save.
                    YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        #endregion
    }
}
