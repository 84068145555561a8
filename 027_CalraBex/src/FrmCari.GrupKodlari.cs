/*
 * Handles record-level actions for FrmCari: deleting the current record, stepping to neighbouring
 * records, opening FrmCariHareketleri or a late-bound report, filling the GrupKodu and txtUlke
 * fields from lookup dialogs, loading detail tabs, resetting the form and routing keyboard
 * shortcuts. Every database step reuses the shared command m_Sorgu, so each one clears its
 * parameters and sets the command text and type before executing. The current record's ID is kept
 * in txtCariKodu.Tag, where -1 marks a record not yet saved. Temizle puts the form into that
 * state, and delete, the movements button and the detail tabs stop there while it holds. Lookup
 * dialogs are modal and return their choice through FormClosing handlers that write into the
 * form's fields, while several handlers catch failures and pass them to YKHata.Kaydet with the
 * command, time, form, method name and version.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Hata;
using NorreMex;
using System.Linq;
using BRIRODOR;
using System.Resources;
using Cari = MineTra.Cari;

namespace CalraBex
{
    public partial class FrmCari : Form
    {
        #region Cari silme islemi
        /// <summary>
        /// Deletes the current record through p_CariSil after three gates, taken in this order. An
        /// unsaved record gets a warning, a false m_Yetki.CariKartSil throws into the outer catch,
        /// and the user must then confirm. The inner try keeps database failures apart, so Temizle
        /// runs only when the procedure returned without an exception.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString lets this match both the string "-1" that Temizle stores and an
                // integer -1.
                if (Convert.ToString(txtCariKodu.Tag) == "-1")
                {
                    MessageBox.Show("Cariyi kaydetmeden silme işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!m_Yetki.CariKartSil)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                DialogResult result = MessageBox.Show("Cariyi silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        int tempCariID = Convert.ToInt32(txtCariKodu.Tag);
                        // Cleared first because m_Sorgu is shared and still holds the parameters
                        // of whatever command ran before it.
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandText = "p_CariSil";
                        m_Sorgu.CommandType = CommandType.StoredProcedure;
                        m_Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtCariKodu.Tag));
                        m_Sorgu.Parameters.AddWithValue("@SilenKullanici", m_Sirket.KullaniciAdi);
                        m_Sorgu.ExecuteNonQuery();
                        // After a successful delete the form drops back to the empty, unsaved
                        // state.
                        Temizle();
                    }
                    catch (Exception ex)
                    {
                        YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Finds, among Cariler rows with Silindi = 0 and Durum = 1, the largest CariID below the
        /// current one and the smallest above it. It stores them in btnGeri.Tag and btnIleri.Tag,
        /// then loads whatever ID the clicked button now carries. Example: with active IDs 5, 8 and
        /// 12 and current 8, previous is 5 and next is 12. At 12 the next subquery returns NULL,
        /// btnIleri.Tag becomes -1 and pressing it loads nothing.
        /// </summary>
        private void SiraliKayitGetir(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandText = "Select (Select Max(CariID) from Cariler Prod1(Nolock) where     Prod1.CariID < Prod2.CariID and Silindi = 0 and Durum = 1) as PreviousCariID, (Select Min(CariID) from Cariler Prod1(Nolock)  where     Prod1.CariID >  Prod2.CariID and Silindi = 0 and Durum = 1) as NextCariID from Cariler Prod2(Nolock) Where CariID=@CariID and Silindi = 0 and Durum = 1";
            m_Sorgu.Parameters.AddWithValue("@CariID", (Convert.ToInt32(txtCariKodu.Tag)));
            m_Sorgu.CommandType = CommandType.Text;

            using (SqlDataReader dr = m_Sorgu.ExecuteReader())
            {
                // If the current ID matches no active row, for instance -1 on an unsaved record,
                // nothing is read and both buttons keep the tags they had before.
                if (dr.Read())
                {
                    // A NULL from Max or Min arrives as DBNull, which Convert.ToString turns into
                    // an empty string; that zero length is how a missing neighbour becomes -1.
                    btnIleri.Tag = Convert.ToString(dr["NextCariID"]).Length == 0 ? -1 : Convert.ToInt32(dr["NextCariID"]);
                    btnGeri.Tag = Convert.ToString(dr["PreviousCariID"]).Length == 0 ? -1 : Convert.ToInt32(dr["PreviousCariID"]);
                    dr.Close();
                }
            }

            // The sender's tag is read after the update above, so a click on btnIleri or btnGeri
            // uses the ID just fetched; -1 means there is no neighbour in that direction.
            if (Convert.ToInt32(btn.Tag) == -1)
                return;
            
            CariGenelBilgileriGetir(Convert.ToInt32(btn.Tag));
        }

        #region Cari ekleme islemi

        /// <summary>
        /// Checks only m_Yetki.CariKartKaydet, then hands over to btnKaydet_Click with the same
        /// sender and null event args. A denial is thrown into the catch and logged like any other
        /// error.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                if (!m_Yetki.CariKartKaydet)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                btnKaydet_Click(sender, null);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }
        #endregion


        #region carilerin hareketlerine gitme
        /// <summary>
        /// For CariHareketleri it reuses an FrmCariHareketleri already found by name in
        /// Application.OpenForms instead of creating a second one. For CariHareketRaporu it calls a
        /// method on a type loaded at run time, and any other value does nothing.
        /// </summary>
        void FormAc(Cari.CariIslem islem)
        {
            switch (islem)
            {
                case Cari.CariIslem.CariHareketleri:
                    FrmCariHareketleri frm;
                    if (Application.OpenForms["FrmCariHareketleri"] != null)
                        frm = (FrmCariHareketleri)Application.OpenForms["FrmCariHareketleri"];
                    else
                        frm = new FrmCariHareketleri(m_Sorgu, m_Baglanti, m_Sirket, m_Yetki);
                    // Assigned on both paths, so a reused window is switched to the current code
                    // before it is shown and brought to the front.
                    frm._cariKod = txtCariKodu.Text; //cari kodu buradan atanıyor
                    BRIRODOR.WindowManager.Context.Show(frm);
                    frm.BringToFront();
                    break;

                case Cari.CariIslem.CariHareketRaporu:
                    // The ID comes straight from the Tag; this branch itself does not test for the
                    // unsaved value -1.
                    int cariID = Convert.ToInt32(txtCariKodu.Tag);
                    // The report is late-bound through reflection. The method name and the
                    // argument order must match DalneDor.Cari, and any mismatch appears only at run
                    // time as an exception.
                    System.Runtime.Remoting.ObjectHandle dll = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                    object io = dll.Unwrap();
                    Type t = io.GetType();
                    t.InvokeMember("CariHareketRaporu", BindingFlags.InvokeMethod, null, io, new object[] { cariID, m_Sorgu, m_Baglanti, m_Sirket, m_Yetki });
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns silently for an unsaved record, before the m_Yetki.CariHareketGor check, and
        /// only then opens the window through FormAc.
        /// </summary>
        private void btnCariHareketleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Convert.ToString(txtCariKodu.Tag) == "-1")
                    return;
                if (!m_Yetki.CariHareketGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                FormAc(MineTra.Cari.CariIslem.CariHareketleri);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion

        #region Grup kodu modulleri
        /// <summary>
        /// Button index 1 opens FrmGrupKoduEkle for type Cari1. Any other button opens the lookup,
        /// including the index 0 that Ctrl+R sends from FrmCari_KeyUp. Only the lookup path writes
        /// a value back into the field, through GrupKodu1Closing. The handlers for txtGrupKodu2 to
        /// txtGrupKodu6 repeat this with Cari2 to Cari6 and their own closing handlers.
        /// </summary>
        private void txtGrupKodu1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari1;
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari1;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                // Subscribed before ShowDialog, so the chosen code is copied while the lookup
                // closes, before ShowDialog returns.
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                rhg.ShowDialog();
            }
        }
        /// <summary>
        /// Copies the code only when it is not blank, so closing the lookup without a choice leaves
        /// the field's text as it was.
        /// </summary>
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu1.Text = frm.Kod;
        }

        private void txtGrupKodu2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari2;
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari2;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu2Closing);
                rhg.ShowDialog();
            }
        }
        private void GrupKodu2Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu2.Text = frm.Kod;
        }

        private void txtGrupKodu3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari3;
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari3;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu3Closing);
                rhg.ShowDialog();
            }
        }
        private void GrupKodu3Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu3.Text = frm.Kod;
        }

        private void txtGrupKodu4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari4;
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari4;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu4Closing);
                rhg.ShowDialog();
            }
        }
        private void GrupKodu4Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu4.Text = frm.Kod;
        }

        private void txtGrupKodu5_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari5;
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari5;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu5Closing);
                rhg.ShowDialog();
            }
        }
        private void GrupKodu5Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu5.Text = frm.Kod;
        }

        private void txtGrupKodu6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.Cari6;
                frm.ShowDialog();
            }
            else
            {

                JalmeDex.FrmRehGrupKodu rhg = new JalmeDex.FrmRehGrupKodu(m_Sorgu);
                rhg.tur = MineTra.Genel.GrupKoduTur.Cari6;
                rhg.KullaniciID = m_Sirket.KullaniciID;
                rhg.FormClosing += new FormClosingEventHandler(GrupKodu6Closing);
                rhg.ShowDialog();
            }
        }
        private void GrupKodu6Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu frm = (JalmeDex.FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu6.Text = frm.Kod;
        }

        #endregion

        /// <summary>
        /// Opens the record lookup modally. F5 calls this with null arguments, which works because
        /// neither argument is used.
        /// </summary>
        private void btnBul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(m_Sorgu, m_Sirket, m_Yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = m_Sirket.KullaniciID;
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs on every close of the lookup, whether or not a row was picked, and passes frm.ID
        /// straight to CariGenelBilgileriGetir.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            CariGenelBilgileriGetir(frm.ID);
        }

        /// <summary>
        /// Page 0 is skipped. tabBelgeResim, tabNotlar, tabUrunBilgileri and tabKefilBilgileri each
        /// need a saved record; without one they warn and switch back to page 0. If that switch
        /// raises this event again, the &gt; 0 test ends it at once.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex > 0)
            {
                if (xtraTabControl1.SelectedTabPage == tabBelgeResim)
                {
                    if (Convert.ToString(txtCariKodu.Tag) == "-1")
                    {
                        MessageBox.Show("Lütfen önce cariyi kaydediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    CariBelgeleriGetir(Convert.ToInt32(txtCariKodu.Tag));
                }
                else if (xtraTabControl1.SelectedTabPage == tabNotlar)
                {
                    if (Convert.ToString(txtCariKodu.Tag) == "-1")
                    {
                        MessageBox.Show("Lütfen önce cariyi kaydediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    CariNotlari(Convert.ToInt32(txtCariKodu.Tag));
                }
                else if (xtraTabControl1.SelectedTabPage == tabUrunBilgileri)
                {
                    if (Convert.ToString(txtCariKodu.Tag) == "-1")
                    {
                        MessageBox.Show("Lütfen önce cariyi kaydediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    MarkaModulGetir();
                    // MarkaModulGetir has already run at this point, so it is called again on
                    // every visit to this tab.
                    CariUrunleri(Convert.ToInt32(txtCariKodu.Tag));
                }
                else if (xtraTabControl1.SelectedTabPage == tabKefilBilgileri)
                {
                    if (Convert.ToString(txtCariKodu.Tag) == "-1")
                    {
                        MessageBox.Show("Lütfen önce cariyi kaydediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        xtraTabControl1.SelectedTabPageIndex = 0;
                        return;
                    }
                    CariKefilGetir(Convert.ToInt32(txtCariKodu.Tag));
                }
            }
        }

        #region Temizle
        /// <summary>
        /// The group loops clear each TextEdit that is a direct child of those group controls,
        /// which covers DevExpress editors derived from TextEdit such as ButtonEdit. Controls
        /// nested deeper or of other types are reset one by one below. Rows are emptied, defaults
        /// are set (cbAlici checked, txtIskonto1, txtVadeGunu and txtListeFiyat "0", first index in
        /// cbDurum and cbHesapTuru), and txtCariKodu.Tag becomes "-1", the unsaved marker the other
        /// handlers test.
        /// </summary>
        public void Temizle()
        {
            foreach (Control item in groupControl1.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            foreach (Control item in groupControl2.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            foreach (Control item in groupControl4.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            foreach (Control item in groupControl5.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            txtAciklama1.Text = "";
            txtAciklama2.Text = "";
            txtAciklama3.Text = "";
            // Rows.Clear keeps each table's columns, so the same tables can be refilled for the
            // next record.
            m_CariOdemeNotlari.Rows.Clear();
            firmaCalisanlari.Rows.Clear();
            bankaHesaplari.Rows.Clear();
            txtServisPersoneli.Checked = false;
            // The code field becomes editable again and its first button is enabled for entering a
            // new code.
            txtCariKodu.Properties.ReadOnly = false;
            cbDurum.SelectedIndex = 0;
            dtKayitTarihi.DateTime = DateTime.Now;
            txtAdres.Text = "";
            cbAlici.Checked = true;
            cbSatisi.Checked = cbPersonel.Checked = false;
            txtCariKodu.Properties.Buttons[0].Enabled = true;

            txtIskonto1.Text = "0";
            txtVadeGunu.Text = "0";
            txtListeFiyat.Text = "0";

            foreach (Control item in groupControl10.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            cbKrediAsimindaDurdur.Checked = cbKrediAsimindaUyar.Checked = cbTahsilEdilmemisCekSenetler.Checked = cbKilitli.Checked = cbDovizli.Checked = false;
            txtDovizCinsi.Text = "";
            // Tags of lookup fields such as txtDovizCinsi, txtTeslimCariKodu, txtAnaCari and
            // txtDagitimCari are reset to -1 together with their text, so no old ID stays behind
            // an empty field.
            txtDovizCinsi.Tag = "-1";
            cbHesapTuru.SelectedIndex = 0;
            txtRiskAciklama.Text = "";
            txtTeslimCariKodu.Tag = -1;
            txtTeslimCariKodu.Text = string.Empty;
            txtTeslimCariIsmi.Text = string.Empty;
            txtTeslimCariAdres.Text = string.Empty;
            txtTeslimCariTelefon1.Text = string.Empty;
            txtTeslimCariCepTelefonu.Text = string.Empty;
            txtTeslimCariIl.Text = string.Empty;
            txtTeslimCariIlce.Text = string.Empty;
            txtTeslimCariUlke.Text = string.Empty;

            foreach (Control item in groupControl11.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }

            foreach (Control item in groupControl14.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit txt = (TextEdit)item;
                    txt.Text = "";
                }
            }
            cbNufusCinsiyet.SelectedIndex = 0;
            txtDagitimCari.Text = txtAnaCari.Text = "";
            txtDagitimCariIsim.Text = txtAnaCariIsim.Text = "";
            txtDagitimCari.Tag = txtAnaCari.Tag = -1;
            txtKullaniciAdi.Text = "";
            txtParola.Text = "";

            txtCariKodu.Tag = "-1";
            lbCariAdi.Caption = "";
            lbCariKodu.Caption = "";

            txtCariIsmi.Focus();

            txtVarsayilanFaturaTuru.Text = "";
            // The item list is emptied as well as the text, so it must be refilled before the
            // editor can offer any choices.
            txtVarsayilanFaturaTuru.Properties.Items.Clear();

            txtMailKutusu.Text = "";
            txtEFaturaGonderimTipi.Text = "";
            txtEFaturaTipi.Text = "";

            belgeler.Rows.Clear();

            OzelAlanBilgileriniTemizle();

            // Done last, so no change handler fired by the resets above can leave the save button
            // enabled after a clear.
            btnKaydet.Enabled = false;
        }

        #endregion


        /// <summary>
        /// Re-enables the save button that Temizle disables, on any edit this handler is attached
        /// to.
        /// </summary>
        private void DegisiklikYapildiKontrolu(object sender, EventArgs e)
        {
            btnKaydet.Enabled = true;
        }

        private void txtGrupKoduKontrolu_Leave(object sender, EventArgs e)
        {
            try
            {
                ButtonEdit txt = (ButtonEdit)sender;
                if (txt.Text.Trim().Length > 0)
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandText = "p_GrupKoduGetir";
                    m_Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    m_Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
                    m_Sorgu.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr = m_Sorgu.ExecuteReader())
                    {
                        // Only whether a row exists matters; none of its columns are read.
                        if (!dr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txt.Focus();
                            txt.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Ctrl+F2 is tested before plain F2, because the plain F2 test would also match with Ctrl
        /// held and save instead of add. The other keys are F2 to save, F4 to delete, F5 to open
        /// the record lookup, Escape to close, and Ctrl+R to open a lookup.
        /// </summary>
        private void FrmCari_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
                btnEkle_Click(btnEkle, null);
            else if (e.KeyCode == Keys.F2)
                btnKaydet_Click(btnKaydet, null);
            else if (e.KeyCode == Keys.F4)
                btnSil_Click(btnSil, null);
            else if (e.KeyCode == Keys.F5)
                btnBul_ItemClick(null, null);
            else if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.R)
            {
                // Matches on the parent's name, so a case fires when the focused control sits
                // inside the named editor. Each call passes that editor's first button, index 0,
                // which takes the lookup path rather than the add dialog.
                switch (ActiveControl.Parent.Name.ToString())
                {
                    case "txtGrupKodu1":
                        txtGrupKodu1_ButtonClick(txtGrupKodu1, new ButtonPressedEventArgs(txtGrupKodu1.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu2":
                        txtGrupKodu2_ButtonClick(txtGrupKodu2, new ButtonPressedEventArgs(txtGrupKodu2.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu3":
                        txtGrupKodu3_ButtonClick(txtGrupKodu3, new ButtonPressedEventArgs(txtGrupKodu3.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu4":
                        txtGrupKodu4_ButtonClick(txtGrupKodu4, new ButtonPressedEventArgs(txtGrupKodu4.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu5":
                        txtGrupKodu5_ButtonClick(txtGrupKodu5, new ButtonPressedEventArgs(txtGrupKodu5.Properties.Buttons[0]));
                        break;
                    case "txtGrupKodu6":
                        txtGrupKodu6_ButtonClick(txtGrupKodu6, new ButtonPressedEventArgs(txtGrupKodu6.Properties.Buttons[0]));
                        break;
                    case "txtIl":
                        txtIl_ButtonClick(txtIl, new ButtonPressedEventArgs(txtIl.Properties.Buttons[0]));
                        break;
                    case "txtIlce":
                        txtIlce_ButtonClick(txtIlce, new ButtonPressedEventArgs(txtIlce.Properties.Buttons[0]));
                        break;
                    case "txtBolge":
                        txtBolge_ButtonClick(txtBolge, new ButtonPressedEventArgs(txtBolge.Properties.Buttons[0]));
                        break;
                    case "txtUlke":
                        txtUlke_ButtonClick(txtUlke, new ButtonPressedEventArgs(txtUlke.Properties.Buttons[0]));
                        break;
                    default: break;
                }
            }
        }


        #region Ülkeler
        /// <summary>
        /// Same pattern as the GrupKodu fields: button index 1 opens FrmUlkeEkle, and any other
        /// opens FrmUlkeRehber, whose closing handler fills the fields.
        /// </summary>
        private void txtUlke_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmUlkeEkle frm = new FrmUlkeEkle(m_Sorgu);
                frm.ShowDialog();
            }
            else
            {

                JalmeDex.FrmUlkeRehber rhg = new JalmeDex.FrmUlkeRehber(m_Sorgu);
                rhg.FormClosing += new FormClosingEventHandler(Ulkefrm_FormClosing);
                rhg.ShowDialog();
            }
        }
        /// <summary>
        /// Needs a non-blank Isim, then copies it into txtUlke and the trimmed Kod into txtUlkeKod;
        /// closing without a choice leaves both fields unchanged.
        /// </summary>
        private void Ulkefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmUlkeRehber frm = (JalmeDex.FrmUlkeRehber)sender;
            if (frm.Isim.Trim().Length > 0)
            {
                txtUlke.Text = frm.Isim;
                txtUlkeKod.Text = frm.Kod.Trim();
            }
        }

        #endregion
    }
}
