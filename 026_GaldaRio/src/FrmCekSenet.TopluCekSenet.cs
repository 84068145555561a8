/*
 * Holds the event handlers of the cheque and promissory-note entry form for printing, looking up
 * group codes and bank cheque accounts, keyboard shortcuts, bulk entry and the bordro print menus.
 * Every database call goes through one shared command object, Sorgu, so each step clears its
 * parameters and resets CommandType and CommandText before running. Bulk entry opens
 * FrmTopluCekSenet, then TopluCekSenetKaydet turns each of its rows into a cheque or note record,
 * an optional first status record and a current-account movement or its removal. The form's Tag
 * carries the current record ID and decides which audit fields are filled and whether status
 * records are written. Errors in the print, lookup and bulk-entry paths go to YKHata.Kaydet
 * instead of reaching the user.
 */
namespace GaldaRio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using GaldaRio.CekSenet;
    using BRIRODOR;
    using JalmeDex;
    using NorreMex;
    using MineTra.Genel;
    using MineTra.Hata;

    /// <summary>
    /// Bu form, "Çek Senetler" modülü altında bulunan temel çek-senet kayıt ekranıdır.
    /// Hem müşteri çeki/senedi hem de firmanın kendi çek/senedi bu formda kayıt altına alınır.
    /// Çek-senetlerin ilerleyen aşamalardaki akışı "FrmCekSenetIslemler" formu ile sağlanır.
    /// </summary>
    public partial class FrmCekSenet : Form
    {
        //Çek-Senet kaydı yazdırılıyor 
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The report window gets the shared command and the company context, and prints
                // with the form-wide design code.
                MineTra.FrmYazdir Yazdir = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                Yazdir.DizaynKodu = FrmCekSenet.DizaynKodu;
                // The form's Tag, the current record ID, becomes the print filter as text, so only
                // that record is printed.
                Yazdir.kisit = Convert.ToString(this.Tag);
                Yazdir.ShowDialog();
            }
            catch (Exception ex)
            {
                //Hata oluşursa bu metot çalışıyor
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        //İşlem kodu seçilmekte
        private void txtRaporKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 opens the form for adding a new operation code; any other button
            // opens the lookup list.
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle Yeni = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                Yeni.tur = MineTra.Genel.GrupKoduTur.IslemKodu;
                Yeni.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu Rehber = new JalmeDex.FrmRehGrupKodu(Sorgu);
                Rehber.tur = GrupKoduTur.IslemKodu;
                Rehber.KullaniciID = _Sirket.KullaniciID;
                // The selected value is read in the lookup's FormClosing handler, so it is filled
                // before ShowDialog returns here.
                Rehber.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                Rehber.ShowDialog();
            }
        }

        //Rehberden seçilen grup kodu dolduruluyor
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu Rehber = (JalmeDex.FrmRehGrupKodu)sender;
            // Closing the lookup without a choice leaves an empty Kod, and then the field keeps
            // its old text and Tag.
            if (Rehber.Kod.Trim().Length > 0)
            {
                txtRaporKodu.Text = Rehber.Kod;
                // Tag holds the group code ID, which TopluCekSenetKaydet sends as @GrupKodu1ID.
                txtRaporKodu.Tag = Rehber.ID;
            }
        }

        //Girilen grup kodu kontrol ediliyor
        private void txtRaporKodu_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit edit = (DevExpress.XtraEditors.ButtonEdit)sender;
            // An empty field is not checked. An unknown code shows a warning and returns focus to
            // the field; a known code's ID goes to Tag, which the save sends.
            if (edit.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    // Convert.ToString on the enum value passes its member name as the type
                    // filter.
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.IslemKodu));
                    Sorgu.Parameters.AddWithValue("@GrupKod", edit.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!(dr.Read()))
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            edit.Focus();
                        }
                        else
                        {
                            edit.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    //Hata oluşursa bu metot çalışıyor
                    YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        //Klavye kısayolları tanımlanıyor
        private void FrmCekSenet_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 has to be tested before plain F2, because the plain F2 branch tests only the
            // key and would catch Ctrl+F2 too.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                // The toolbar buttons' click handlers are called directly with a null event
                // argument, so they must not read e.
                btnEkle_Click(ykIslem.btnEkle, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnKaydet_Click(ykIslem.btnKaydet, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                btnSil_Click(ykIslem.btnSil, null);
            }
            else if (e.KeyCode == Keys.F5)
            {
                // Both arguments are null, so the handler gets neither sender nor button index.
                txtCariKodu_ButtonClick(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        //Banka çek hesapları listeleniyor
        private void txtHesapNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCekRehber Rehber = new FrmCekRehber(Sorgu);
            // The chosen account is read when the lookup closes, in frmCekRehber_Closing.
            Rehber.FormClosing += new FormClosingEventHandler(frmCekRehber_Closing);
            Rehber.ShowDialog();
        }
        //Çek rehberinden dönen sonuçlar dolduruluyor
        private void frmCekRehber_Closing(object sender, FormClosingEventArgs e)
        {
            FrmCekRehber Rehber = (FrmCekRehber)sender;
            // Convert.ToString turns a null hesapID into an empty string, so the lookup runs only
            // when an account was returned.
            if (Convert.ToString(Rehber.hesapID).Length > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaCekGetir";
                // The account ID is passed as @Kisit; only the first row returned is used.
                Sorgu.Parameters.AddWithValue("@Kisit", Rehber.hesapID);

                using (SqlDataReader veri = Sorgu.ExecuteReader())
                {
                    if (veri.Read())
                    {
                        txtHesapNo.Text = Convert.ToString(veri["HesapKodu"]);
                        txtBanka.Text = Convert.ToString(veri["BankaAdi"]);
                        txtSube.Text = Convert.ToString(veri["SubeAdi"]);
                        // The serial number field is filled from the account's
                        // KullanilabilirSeriNo column.
                        txtSeriNo.Text = Convert.ToString(veri["KullanilabilirSeriNo"]);

                        veri.Close();
                    }
                }

            }
        }
        //İşlemler butonuna tıklanıyor
        private void btnCekSenetIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A Tag of zero or below means no saved record is loaded, so there is nothing to
            // process.
            if (Convert.ToInt32(this.Tag) <= 0)
            {
                MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The operations form shares this form's command, connection, company context and
            // permissions.
            FrmCekSenetIslemler Yeni = new FrmCekSenetIslemler(Sorgu, Baglanti, _Sirket, yetki);
            Yeni.ID = Convert.ToInt32(this.Tag);
            Yeni.Tipi = txtTipi.Text;
            Yeni.IslemTuru = txtIslemTuru.Text;
            Yeni.VadeTarihi = txtVadeTarihi.DateTime;
            // The operations form's description starts as "Seri No : " followed by the serial
            // number, and the bordro number is locked to this form's value.
            Yeni.txtAciklama.Text = "Seri No : " + txtSeriNo.Text;
            Yeni.txtBordroNo.Text = txtBordroNo.Text;
            Yeni.txtBordroNo.ReadOnly = true;
            Yeni.ShowDialog();

            // After the operations dialog closes, the bordro list is reloaded, the fields are
            // cleared and this form closes, so a reopened form shows the new state.
            CekSenetBordroGetir();
            Temizle();
            this.Close();
        }
        //Toplu çek-senet girişi yapılıyor
        private void btnTopluCekSenetGirisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bulk save fills CariIsim from the customer title, so bulk entry stops here when
            // no customer is chosen.
            if (txtCariUnvani.Text.Trim().Length == 0)
            {
                MessageBox.Show("Toplu Çek Senet girişi yapabilmek için \"Cari\" seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            GaldaRio.CekSenet.FrmTopluCekSenet frmTopluCekSenet = new GaldaRio.CekSenet.FrmTopluCekSenet(Sorgu, Baglanti, _Sirket, yetki);
            frmTopluCekSenet.lblCariAdi.Text = txtCariUnvani.Text;
            // The bulk form starts on the same document type index as this form.
            frmTopluCekSenet.txtIslemTuru.SelectedIndex = txtIslemTuru.SelectedIndex;
            frmTopluCekSenet.ShowDialog();
            // An empty table after the dialog means nothing was entered, and nothing is saved.
            if (frmTopluCekSenet.dtCekSenet.Rows.Count != 0)
            {
                SelveNia.LoadingShow("Hareketleriniz oluşturuluyor.");
                try
                {
                    TopluCekSenetKaydet(frmTopluCekSenet.dtCekSenet, frmTopluCekSenet.lblCariAdi.Text);
                    CekSenetBordroGetir();
                    // After saving, the first row of the reloaded list is focused and opened
                    // through the double-click handler, the same as a user double-click.
                    gvKayitlar.FocusedRowHandle = 0;
                    gvKayitlar_DoubleClick(gvKayitlar, null);
                }
                catch (Exception ex)
                {
                    //Hata oluşursa bu metot çalışıyor
                    YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // The loading indicator is hidden in finally, so it closes even when saving
                    // fails and the error is logged.
                    SelveNia.LoadingHide();
                }
            }
        }

        /// <summary>
        /// Saves every row of the bulk table under one bordro number, taking the amount, due date,
        /// bank, branch, place of issue, serial number and type from each row and the remaining
        /// fields from this form. Each row needs EvrakTuru, VadeTarihi, HesapNo, BankaAdi, Sube,
        /// KesideYeri, SeriNo and Tutar columns, and the table must not be empty, since row 0 is
        /// read first.
        /// </summary>
        void TopluCekSenetKaydet(DataTable dtCekSenet, string cariisim)
        {
            // The form's type is set from the first row only; both the bordro-number request and
            // the AsilBorclu choice below use this value for every row.
            txtIslemTuru.Text = Convert.ToString(dtCekSenet.Rows[0]["EvrakTuru"]);

            // A bordro number is made only when the field is empty, so all rows of one bulk entry
            // share it, and a number already on the form is reused.
            if (txtBordroNo.Text.Trim().Length == 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetBordroNoOlustur";
                Sorgu.Parameters.AddWithValue("@Tip", txtIslemTuru.Text);

                txtBordroNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }

            for (int i = 0; i < dtCekSenet.Rows.Count; i++)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetKaydet";
                // An ID of -1 asks for a new record; ExecuteScalar returns the new ID, which links
                // the status record and the account movement.
                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@IslemTuru", Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]));
                Sorgu.Parameters.AddWithValue("@BordroNo", txtBordroNo.Text);
                // The date part of the entry date is joined to the current time of day and parsed
                // again, so the stored time is the moment of saving and not midnight.
                Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.Text).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariUnvani.Tag));
                Sorgu.Parameters.AddWithValue("@CariIsim", cariisim);
                Sorgu.Parameters.AddWithValue("@AC", Convert.ToString(txtAC.EditValue));
                // Customer cheques and notes take the principal debtor from the form field, while
                // the company's own take the company name; a type outside these four cases sends
                // no @AsilBorclu.
                switch (txtIslemTuru.Text)
                {
                    case "Müşteri Çeki":
                        Sorgu.Parameters.AddWithValue("@AsilBorclu", txtAsilBorclu.Text);
                        break;
                    case "Müşteri Senedi":
                        Sorgu.Parameters.AddWithValue("@AsilBorclu", txtAsilBorclu.Text);
                        break;
                    case "Kendi Çekim":
                        Sorgu.Parameters.AddWithValue("@AsilBorclu", _Sirket.SirketIsmi);
                        break;
                    case "Kendi Senedim":
                        Sorgu.Parameters.AddWithValue("@AsilBorclu", _Sirket.SirketIsmi);
                        break;
                }

                Sorgu.Parameters.AddWithValue("@CiroEden", txtCiroEden.Text);
                Sorgu.Parameters.AddWithValue("@CariyeIslensin", txtCariHareketineIslensin.Checked);
                Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(dtCekSenet.Rows[i]["VadeTarihi"]));
                Sorgu.Parameters.AddWithValue("@OdemeTarihi", Convert.ToDateTime(txtOdemeTarihi.Text));
                // Each bulk record is saved with the type "Portföy".
                Sorgu.Parameters.AddWithValue("@Tipi", "Portföy");
                Sorgu.Parameters.AddWithValue("@HesapNo", Convert.ToString(dtCekSenet.Rows[i]["HesapNo"]));
                Sorgu.Parameters.AddWithValue("@Banka", Convert.ToString(dtCekSenet.Rows[i]["BankaAdi"]));
                Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(dtCekSenet.Rows[i]["Sube"]));
                Sorgu.Parameters.AddWithValue("@Il", Convert.ToString(dtCekSenet.Rows[i]["KesideYeri"]));
                Sorgu.Parameters.AddWithValue("@SeriNo", Convert.ToString(dtCekSenet.Rows[i]["SeriNo"]));
                Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dtCekSenet.Rows[i]["Tutar"]));
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtRaporKodu.Tag);

                int ID = Convert.ToInt32(Sorgu.ExecuteScalar());
                int CariID = Convert.ToInt32(txtCariUnvani.Tag);

                // The status record is written only while the form's Tag is below zero.
                if (Convert.ToInt32(this.Tag) < 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CekSenetIslemKaydet";
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@CekSenetID", ID);

                    // The first status comes from the row type's prefix: "Müşteri" gives "Portföy"
                    // and "Kendi" gives "Ciro", both with the customer ID as IslemID; any other
                    // prefix adds neither parameter.
                    if (Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]).StartsWith("Müşteri"))
                    {
                        Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Portföy");
                        Sorgu.Parameters.AddWithValue("@IslemID", CariID);
                    }
                    else if (Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]).StartsWith("Kendi"))
                    {
                        Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Ciro");
                        Sorgu.Parameters.AddWithValue("@IslemID", CariID);
                    }

                    Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.Text).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                    Sorgu.Parameters.AddWithValue("@BordroNo", txtBordroNo.Text);
                    Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama1.Text);
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();
                }

                // A Tag of exactly -1 fills the creation date and user fields, and any other Tag
                // fills the edit fields; this repeats on every row with the same result.
                if (Convert.ToInt32(this.Tag) == -1)
                {
                    txtKayitTarihi_DB.Text = DateTime.Now.ToLongDateString();
                    txtKayitYapanKullanici.Text = _Sirket.KullaniciAdi;
                }
                else
                {
                    txtDuzenlemeTarihi.Text = DateTime.Now.ToLongDateString();
                    txtDuzenlemeYapanKullanici.Text = _Sirket.KullaniciAdi;
                }
                #region CARİ HAREKETİ KAYDI
                // With the checkbox on, each row gets its own account movement under the bordro
                // number as its slip number; with it off, movements linked to the new record are
                // deleted.
                if (txtCariHareketineIslensin.Checked)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CekSenet_CariHareketiKaydet";
                    Sorgu.Parameters.AddWithValue("@CekSenetID", ID);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.EditValue).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                    // The due date's time is dropped by formatting it to year-month-day and
                    // parsing it again, so the movement keeps a bare date.
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(dtCekSenet.Rows[i]["VadeTarihi"]).ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FisNo", txtBordroNo.Text);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]));
                    // The company's own documents are booked as debit and customer documents as
                    // credit. For example, a "Kendi Çekim" row of 1500 gives BA "B", Borc 1500 and
                    // Alacak 0, and its description reads "Kendi Çekim - " plus the serial number,
                    // "/" and the first description field.
                    if (Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]).StartsWith("Kendi"))
                    {
                        Sorgu.Parameters.AddWithValue("@BA", "B");
                        Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(dtCekSenet.Rows[i]["Tutar"]));
                        Sorgu.Parameters.AddWithValue("@Alacak", 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]) + " - " + Convert.ToString(dtCekSenet.Rows[i]["SeriNo"]) + "/" + txtAciklama1.Text);
                    }
                    else
                    {
                        Sorgu.Parameters.AddWithValue("@BA", "A");
                        Sorgu.Parameters.AddWithValue("@Borc", 0);
                        Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(dtCekSenet.Rows[i]["Tutar"]));
                        Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(dtCekSenet.Rows[i]["EvrakTuru"]) + " - " + Convert.ToString(dtCekSenet.Rows[i]["SeriNo"]) + "/" + txtAciklama1.Text);
                    }
                    Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                    Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                    Sorgu.Parameters.AddWithValue("@DovizID", null);
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    // Movements from this path are tagged with type "CS" and carry the same group
                    // code ID as the cheque record.
                    Sorgu.Parameters.AddWithValue("@Tip", "CS");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtRaporKodu.Tag);
                    Sorgu.ExecuteNonQuery();
                }
                else
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The filter matches movements whose UstID is the new record's ID and whose
                    // Baglanti is 'CekSenet'.
                    Sorgu.CommandText = "Delete From CariHareketleri Where UstID = @UstID and Baglanti = 'CekSenet'";
                    Sorgu.Parameters.AddWithValue("@UstID", ID);
                    Sorgu.ExecuteNonQuery();
                }
                #endregion

            }
        }
        //Seçili satır renklendiriliyor
        private void gvKayitlar_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the focused row is painted green with white text; other rows keep the grid's
            // default look.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.Green;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }
        //Vade hesaplanarak, vade tarihi dolduruluyor
        private void txtVadeGunu_Leave(object sender, EventArgs e)
        {
            // An empty field counts as zero days, so the due date becomes today; text that is not
            // a whole number makes Convert.ToInt32 throw.
            if (txtVadeGunu.Text.Trim().Length == 0)
                txtVadeGunu.Text = "0";
            txtVadeTarihi.DateTime = DateTime.Now;
            // The due date is counted from the current time and not from the entry date; for
            // example, 30 in the field sets the due date 30 days after now.
            txtVadeTarihi.DateTime = DateTime.Now.AddDays(Convert.ToInt32(txtVadeGunu.Text));
            txtVadeTarihi.Focus();
        }
        //Bordro yazdırılıyor
        private void btnBordroYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string kisit = string.Empty;
            // The IDs of all rows shown in the grid are joined with commas; rows with IDs 5, 8 and
            // 12 give "5,8,12," before the trim.
            for (int i = 0; i < gvKayitlar.RowCount; i++)
                kisit = kisit + Convert.ToString(gvKayitlar.GetRowCellValue(i, "ID")) + ",";
            // The last comma is cut only when something was added, so an empty grid passes an
            // empty filter.
            if (kisit.Length > 0)
                kisit = kisit.Substring(0, kisit.Length - 1);

            // The true flag goes to HizliMenuOnizleme, where the preview button below passes false
            // with the same filter and bordro design code.
            MineTra.YKUtilss.HizliMenuOnizleme(kisit, DizaynKoduBordro, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
        }

        /// <summary>
        /// Builds the same comma-separated ID list as the print button and hands it to
        /// HizliMenuOnizleme with the flag false.
        /// </summary>
        private void btnBordroOzizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string kisit = string.Empty;
            for (int i = 0; i < gvKayitlar.RowCount; i++)
                kisit = kisit + Convert.ToString(gvKayitlar.GetRowCellValue(i, "ID")) + ",";
            if (kisit.Length > 0)
                kisit = kisit.Substring(0, kisit.Length - 1);

            MineTra.YKUtilss.HizliMenuOnizleme(kisit, DizaynKoduBordro, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
        }

        /// <summary>
        /// Opens the report window with the bordro design code and the IDs of every listed row,
        /// unlike the single-record print, which filters by the form's Tag.
        /// </summary>
        private void btnBordroAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string kisit = string.Empty;
            for (int i = 0; i < gvKayitlar.RowCount; i++)
                kisit = kisit + Convert.ToString(gvKayitlar.GetRowCellValue(i, "ID")) + ",";
            if (kisit.Length > 0)
                kisit = kisit.Substring(0, kisit.Length - 1);

            MineTra.FrmYazdir Yazdir = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            Yazdir.DizaynKodu = DizaynKoduBordro;
            Yazdir.kisit = kisit;
            Yazdir.ShowDialog();
        }

        private void FrmCekSenet_Shown(object sender, EventArgs e)
        {
            // The entry date and due date are stored as text at the moment the form is first
            // shown, before the user edits them.
            ilkTarih = txtKayitTarihi.EditValue.ToString();//✨ Formun açıldığı anda tarih kaydedilir
            ilkVadeTarihi = txtVadeTarihi.EditValue.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
