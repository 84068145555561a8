/*
 * Records a transfer of an amount between a source and a target account, and can re-save or delete
 * it. Every database call goes through the one shared SqlCommand in Sorgu, so each method first
 * clears its parameters and resets its type and text. The chosen accounts' IDs live in the Tag of
 * the two code editors. The record's own ID lives in the form's Tag, and its group key lives in
 * RefNo. The two movement IDs sit in hidden labels, which the save and delete handlers refill from
 * the database before they use them.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using JalmeDex;
using MineTra;
using MineTra.Cari;
using MineTra.Hata;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalraBex
{
    public partial class FrmCariVirman : Form
    {
        #region Değişkenler
        /// <summary>
        /// Not read by any method in this form.
        /// </summary>
        public string DizaynKodu = "CalraBexVirman";
        /// <summary>
        /// One command shared by every query in the form; each use overwrites its parameters,
        /// command type and text, so no setting carries over from one call to the next.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Holds the decimal display format read in FrmCariVirman_Load; only its Ondalik value is
        /// used here.
        /// </summary>
        private CariParametreleri parametre = new CariParametreleri();
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>
        /// Key that ties the saved movements of one transfer together. An empty string means
        /// nothing is saved yet; btnKaydet_Click fills it with a new GUID on the first save, and
        /// btnEkle_Click clears it.
        /// </summary>
        public string RefNo = "";
        #endregion

        #region Kurucu Metot
        public FrmCariVirman(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;

            // Defaults the entry to the current date and time; the hour and minute are joined
            // without zero padding, so 9:05 gives "9:5".
            txtTarih.EditValue = DateTime.Now;
            txtSaat.Text = Convert.ToString(DateTime.Now.Hour) + ":" + Convert.ToString(DateTime.Now.Minute);
        }
        #endregion

        #region Kaynak Cari Seçme
        private void txtKaynakCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the account picker modally; the chosen account is read back in
            // frm_FormClosingKaydak, not from ShowDialog's result.
            var frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosingKaydak);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        /// <summary>
        /// Runs whenever the picker closes, by choice or by cancel, and loads whatever ID the
        /// picker holds. Focus goes back to the code field so that leaving it later runs
        /// txtKaynakCari_Leave, which is what fetches the balance.
        /// </summary>
        void frm_FormClosingKaydak(object sender, FormClosingEventArgs e)
        {
            var frm = (FrmRehCariRehber)sender;
            KaynakCariBilgileriniGetir(frm.ID);

            txtKaynakCari.Focus();
        }
        /// <summary>
        /// Looks up one account by its ID and fills the source field's Tag with the CariID, its
        /// text with the code and the name label with the name. If no row comes back, the fields
        /// keep their old values, and a failure is handed to YKHata.Kaydet instead of being thrown.
        /// </summary>
        private void KaynakCariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (var reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        txtKaynakCari.Tag = Convert.ToInt32(reader["CariID"]);
                        txtKaynakCari.Text = Convert.ToString(reader["CariKod"]);
                        lbKaynakIsim.Text = Convert.ToString(reader["CariIsim"]);
                        reader.Close();
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion

        #region Hedef Cari Seçme
        /// <summary>
        /// Same flow as the source picker, but its closing handler fills the target fields.
        /// </summary>
        private void txtHedefCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosingHedef);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        void frm_FormClosingHedef(object sender, FormClosingEventArgs e)
        {
            var frm = (FrmRehCariRehber)sender;
            HedefCariBilgileriniGetir(frm.ID);

            txtHedefCari.Focus();
        }
        /// <summary>
        /// Mirror of KaynakCariBilgileriniGetir for the target account; it does not fetch a balance
        /// either.
        /// </summary>
        private void HedefCariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (var reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        txtHedefCari.Tag = Convert.ToInt32(reader["CariID"]);
                        txtHedefCari.Text = Convert.ToString(reader["CariKod"]);
                        lbHedefIsim.Text = Convert.ToString(reader["CariIsim"]);
                        reader.Close();
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion

        #region Kaynak Cariyi Elle Arama
        /// <summary>
        /// Resolves a typed source account code when focus leaves the field; an empty or blank code
        /// clears the name, resets the balance to "0" and drops the Tag so that saving is refused.
        /// </summary>
        private void txtKaynakCari_Leave(object sender, EventArgs e)
        {
            if (txtKaynakCari.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtKaynakCari.Text);
                    using (var reader = Sorgu.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            txtKaynakCari.Tag = Convert.ToInt32(reader["CariID"]);
                            txtKaynakCari.Text = Convert.ToString(reader["CariKod"]);
                            lbKaynakIsim.Text = Convert.ToString(reader["CariIsim"]);
                            // The reader must be closed before the same command runs the balance
                            // query, because ADO.NET does not allow a second command while a
                            // reader is still open on it.
                            reader.Close();

                            // The balance is read in a second step through the CariBakiye SQL
                            // function, keyed by the CariID just stored in the Tag.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "Select dbo.CariBakiye(@CariID) Bakiye";
                            Sorgu.Parameters.AddWithValue("@CariID", txtKaynakCari.Tag);
                            txtBakiye1.Text = Convert.ToString(Sorgu.ExecuteScalar());
                        }
                        else
                        {
                            // Unknown code: the Tag is set to null so btnKaydet_Click rejects the
                            // save, and the text is selected so the user can type over it.
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtKaynakCari.Tag = null;
                            txtKaynakCari.Focus();
                            txtKaynakCari.SelectAll();
                        }
                    }
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
            else
            {
                lbKaynakIsim.Text = string.Empty;
                txtBakiye1.Text = "0";
                txtKaynakCari.Tag = null;
            }
        }
        #endregion

        #region Hedef Cariyi Elle Arama
        /// <summary>
        /// Mirror of txtKaynakCari_Leave for the target account, writing into txtHedefCari,
        /// lbHedefIsim and txtBakiye2.
        /// </summary>
        private void txtHedefCari_Leave(object sender, EventArgs e)
        {
            if (txtHedefCari.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtHedefCari.Text);
                    using (var reader = Sorgu.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            txtHedefCari.Tag = Convert.ToInt32(reader["CariID"]);
                            txtHedefCari.Text = Convert.ToString(reader["CariKod"]);
                            lbHedefIsim.Text = Convert.ToString(reader["CariIsim"]);
                            reader.Close();

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "Select dbo.CariBakiye(@CariID) Bakiye";
                            Sorgu.Parameters.AddWithValue("@CariID", txtHedefCari.Tag);
                            txtBakiye2.Text = Convert.ToString(Sorgu.ExecuteScalar());
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtHedefCari.Tag = null;
                            txtHedefCari.Focus();
                            txtHedefCari.SelectAll();
                        }
                    }
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
            else
            {
                lbHedefIsim.Text = string.Empty;
                txtBakiye2.Text = "0";
                txtHedefCari.Tag = null;
            }
        }
        #endregion

        #region Çıkış
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Form Load
        /// <summary>
        /// Reads the account module's parameters and turns the Ondalik value into a numeric mask.
        /// For example, a Deger of 3 becomes "N3", which replaces the designer's "N2" on the amount
        /// field. This step has no try block, so a database error here is not caught.
        /// </summary>
        private void FrmCariVirman_Load(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Cari");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader reader = Sorgu.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (Convert.ToString(reader["ParametreAdi"]) == "Ondalik")
                        parametre.Ondalik = "N" + Convert.ToString(reader["Deger"]);
                }
            }
            txtTutar.Properties.Mask.EditMask = parametre.Ondalik;

            #region YKIslem butonlarını gizle
            // Wires the shared action bar to this form's save, new and delete handlers and hides
            // the navigation buttons. A fresh form allows only New until an edit enables Save.
            ykIslem.btnKaydet.Click += new EventHandler(btnKaydet_Click);
            ykIslem.btnEkle.Click += new EventHandler(btnEkle_Click);
            ykIslem.btnSil.Click += new EventHandler(BtnSil_Click);
            ykIslem.btnGeri.Visible = false;
            ykIslem.btnIleri.Visible = false;
            ykIslem.btnVazgec.Visible = false;
            ykIslem.btnYenile.Visible = false;
            ykIslem.btnKaydet.Enabled = false;
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnEkle.Enabled = true;
            #endregion
        }
        #endregion

        #region Silme
        /// <summary>
        /// Deletes the saved transfer after the user confirms. If RefNo is set, it first reloads
        /// both movement IDs by that key. It deletes only when both hidden labels hold positive
        /// IDs, then resets the form to a new entry.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            DialogResult cevap;
            cevap = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (cevap == DialogResult.Yes)
            {
                if (RefNo != "")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariVirmanHareketiGetir";
                    Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                    // The first row goes into lblCariHareketleriID; every later row overwrites
                    // lblCariHareketleriID1, so with two rows each label holds one ID.
                    int adet = 0;
                    using (SqlDataReader reader = Sorgu.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (adet == 0)
                            {
                                lblCariHareketleriID.Text = Convert.ToString(reader["CariHareketleriID"]);
                                adet++;
                            }
                            else
                            {
                                lblCariHareketleriID1.Text = Convert.ToString(reader["CariHareketleriID"]);
                            }
                        }
                    }
                }
                // Both labels must be non-empty before Convert.ToInt32 runs; the &&
                // short-circuits, so empty text is never parsed.
                if (lblCariHareketleriID.Text != "" && lblCariHareketleriID1.Text != "" && Convert.ToInt32(lblCariHareketleriID.Text) > 0 && Convert.ToInt32(lblCariHareketleriID1.Text) > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketiSil";
                    // Only the first movement's ID is passed to p_CariHareketiSil.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(lblCariHareketleriID.Text));
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();

                    FrmTamam frm = new FrmTamam("Cari Virman Silindi...");
                    frm.ShowDialog();

                    // Clearing the form disables Save, so the button states are set again after
                    // the call.
                    btnEkle_Click(null, null);
                    ykIslem.btnKaydet.Enabled = true;
                    ykIslem.btnSil.Enabled = false;
                    ykIslem.btnEkle.Enabled = true;
                }
            }
        }
        #endregion

        #region Kaydet
        /// <summary>
        /// Checks the input, then inserts or updates the transfer through p_CariVirman. The checks
        /// run in order: source chosen, target chosen, amount not zero, then neither account
        /// locked, where CariKilitKontrol returning true stops the save. Any exception, including a
        /// parse failure on the amount or time, goes to YKHata.Kaydet.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtKaynakCari.Tag == null)
                {
                    MessageBox.Show("Kaynak cari seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (txtHedefCari.Tag == null)
                {
                    MessageBox.Show("Hedef cari seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (Convert.ToDecimal(txtTutar.Text) == 0)
                {
                    MessageBox.Show("Tutar 0(sıfır) girilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (YKUtilss.CariKilitKontrol(Convert.ToInt32(txtKaynakCari.Tag), Sorgu))
                {
                    MessageBox.Show("Kaynak Cari Kilitli! İşlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (YKUtilss.CariKilitKontrol(Convert.ToInt32(txtHedefCari.Tag), Sorgu))
                {
                    MessageBox.Show("Hedef Cari Kilitli! İşlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An existing transfer reloads its two movement IDs so the procedure can update
                // them. A new one gets a fresh GUID as its RefNo.
                if (RefNo != "")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariVirmanHareketiGetir";
                    Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                    int adet = 0;
                    using (SqlDataReader reader = Sorgu.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (adet == 0)
                            {
                                lblCariHareketleriID.Text = Convert.ToString(reader["CariHareketleriID"]);
                                adet++;
                            }
                            else
                            {
                                lblCariHareketleriID1.Text = Convert.ToString(reader["CariHareketleriID"]);
                            }
                        }
                    }
                }
                else
                {
                    RefNo = Convert.ToString(Guid.NewGuid());
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariVirman";
                // this.Tag is "-1" for a new entry and the ID returned by the previous save
                // otherwise.
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                Sorgu.Parameters.AddWithValue("@SubeID", Convert.ToInt32(_Sirket.SubeID));
                Sorgu.Parameters.AddWithValue("@KaynakCari", Convert.ToInt32(txtKaynakCari.Tag));
                Sorgu.Parameters.AddWithValue("@HedekCari", Convert.ToInt32(txtHedefCari.Tag));
                // Only the source side's debit or credit choice is sent; txtBA2 always shows the
                // opposite and is not stored.
                Sorgu.Parameters.AddWithValue("@BA", Convert.ToChar(txtBA.EditValue));
                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
                // Joins the date part as "yyyy-MM-dd" with the time of day parsed from txtSaat.
                // For example, "14:30" adds " 14:30:00" to the date string before it is converted
                // back to a DateTime.
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(txtTarih.DateTime).ToString("yyyy-MM-dd") + " " + Convert.ToDateTime(txtSaat.Text).TimeOfDay));
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                // The movement IDs are sent only when both labels are filled, that is, when an
                // existing transfer is being updated.
                if (lblCariHareketleriID.Text != "" && lblCariHareketleriID1.Text != "")
                {
                    Sorgu.Parameters.AddWithValue("@CariHareketleriID", Convert.ToInt32(lblCariHareketleriID.Text));
                    Sorgu.Parameters.AddWithValue("@CariHareketleriID1", Convert.ToInt32(lblCariHareketleriID1.Text));
                }
                // The scalar returned by the procedure becomes the form's ID, so a second save of
                // the same entry goes to the same record.
                this.Tag = Sorgu.ExecuteScalar();
                MessageBox.Show("İşlem tamamlandı.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ykIslem.btnKaydet.Enabled = false;
                ykIslem.btnSil.Enabled = true;
                ykIslem.btnEkle.Enabled = true;
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        #endregion

        #region Ekleme
        /// <summary>
        /// Resets the form to a new, unsaved transfer. The form Tag becomes "-1", RefNo and the
        /// hidden movement IDs are emptied, and the account Tags are set to null so that a save is
        /// refused until accounts are chosen again.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            this.Tag = "-1";
            txtKaynakCari.Text = txtHedefCari.Text = lbKaynakIsim.Text = lbHedefIsim.Text = "";
            txtTutar.Text = "0";
            txtKaynakCari.Tag = txtHedefCari.Tag = null;

            txtKaynakCari.Select();
            txtKaynakCari.Focus();
            // Index 0 is Borç; through txtBA_SelectedIndexChanged this also sets the target side
            // to Alacak.
            txtBA.SelectedIndex = 0;
            txtTarih.EditValue = DateTime.Now;
            lblCariHareketleriID.Text = "";
            lblCariHareketleriID1.Text = "";
            RefNo = "";

            // Save is disabled after the fields are reset, because setting them fires the change
            // handler that enables it.
            ykIslem.btnKaydet.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Shared EditValueChanged handler for the date, amount, debit/credit and both account
        /// editors, so any edit to them enables Save again.
        /// </summary>
        private void txtTarih_EditValueChanged(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }
        /// <summary>
        /// Keeps the two sides opposite: Borç (index 0) on the source selects Alacak (index 1) on
        /// the target, and any other choice selects Borç.
        /// </summary>
        private void txtBA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtBA.SelectedIndex == 0)
            {
                txtBA2.SelectedIndex = 1;
            }
            else
            {
                txtBA2.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Reverse mirror: changing the target side sets the source side to the opposite, which is
        /// the value actually saved.
        /// </summary>
        private void txtBA2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtBA2.SelectedIndex == 0)
            {
                txtBA.SelectedIndex = 1;
            }
            else
            {
                txtBA.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Keyboard shortcuts, received because the form previews keys. The Ctrl+F2 test must come
        /// before the plain F2 test, or Ctrl+F2 would save instead of starting a new entry. F4
        /// deletes.
        /// </summary>
        private void FrmCariVirman_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
                btnEkle_Click(null, null);
            else if (e.KeyCode == Keys.F2)
                btnKaydet_Click(null, null);
            else if (e.KeyCode == Keys.F4)
                BtnSil_Click(null, null);
        }
    }
}
