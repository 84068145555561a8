/*
 * Builds and fills the customer-defined extra fields on this service appointment form, resets the
 * form, and loads customer, staff, status, brand/model and warranty lists into its editors. Every
 * database call goes through the one shared command `Sorgu`, so each method clears its parameters
 * and sets the command type and text before it runs. The extra fields are made in two passes:
 * `OzelAlanlariGetir` creates the controls from layout rows and stamps each with its row ID in
 * `Tag`. `OzelAlanBilgileriniGetir` then matches saved values to those controls by that `Tag`, so
 * it needs the first pass to have run. Lookup dialogs are modal, and the lists they can change are
 * reloaded once they close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

namespace RentaLor
{
    public partial class FrmServisRandevuKaydi : Form
    {
        /// <summary>
        /// Reads the layout rows for module `OzelAlanModul` and adds one control per row to
        /// `panelControl`, positioned absolutely from `LocationX`/`LocationY` and sized by
        /// `Uzunluk`. Any failure, such as a null or non-numeric column, stops the loop and is
        /// logged by `YKHata.Kaydet` rather than shown. Controls already added before the failing
        /// row stay on the panel.
        /// </summary>
        private void OzelAlanlariGetir()
        {
            try
            {
                // Parameters are cleared first because `Sorgu` is shared and may still hold
                // parameters from an earlier call.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_DinamikEkranGetir";
                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);

                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        // The `Tur` column holds a full control type name, and it picks the
                        // control to build. Rows whose `Tur` matches none of the cases are
                        // skipped.
                        switch (Convert.ToString(Oku["Tur"]))
                        {
                            case "System.Windows.Forms.Label":
                                Label label = new Label();
                                // The row ID stored in `Tag` is the key that
                                // `OzelAlanBilgileriniGetir` later compares with `KontrolID` to
                                // put saved values back into this control.
                                label.Tag = Convert.ToInt32(Oku["ID"]);
                                label.Text = Convert.ToString(Oku["Deger"]);
                                label.Name = Convert.ToString(Oku["Name"]);
                                label.Width = Convert.ToInt32(Oku["Uzunluk"]);
                                label.Location = new Point(Convert.ToInt32(Oku["LocationX"]), Convert.ToInt32(Oku["LocationY"]));
                                panelControl.Controls.Add(label);
                                break;

                            case "DevExpress.XtraEditors.TextEdit":
                                TextEdit txt = new TextEdit();
                                txt.Tag = Convert.ToInt32(Oku["ID"]);
                                txt.Name = Convert.ToString(Oku["Name"]);
                                txt.Width = Convert.ToInt32(Oku["Uzunluk"]);
                                txt.Location = new Point(Convert.ToInt32(Oku["LocationX"]), Convert.ToInt32(Oku["LocationY"]));
                                // Editable controls are wired to `DegisiklikKontrolu` so that user
                                // edits can be noticed. Labels get no handler because they cannot
                                // be edited.
                                txt.EditValueChanged += new EventHandler(DegisiklikKontrolu);
                                panelControl.Controls.Add(txt);
                                break;

                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                ComboBoxEdit cbx = new ComboBoxEdit();
                                cbx.Tag = Convert.ToInt32(Oku["ID"]);
                                cbx.Name = Convert.ToString(Oku["Name"]);
                                cbx.Width = Convert.ToInt32(Oku["Uzunluk"]);
                                cbx.Location = new Point(Convert.ToInt32(Oku["LocationX"]), Convert.ToInt32(Oku["LocationY"]));
                                // For a combo box, `Deger` is a comma-separated item list. For
                                // example, "Red,Green,Blue" becomes three items. Spaces after the
                                // commas are kept as part of the item text.
                                string[] itemler = Convert.ToString(Oku["Deger"]).Split(',');
                                foreach (string item in itemler)
                                    cbx.Properties.Items.Add(item);
                                cbx.EditValueChanged += new EventHandler(DegisiklikKontrolu);
                                panelControl.Controls.Add(cbx);
                                break;

                            case "DevExpress.XtraEditors.CheckEdit":
                                CheckEdit chk = new CheckEdit();
                                chk.Tag = Convert.ToInt32(Oku["ID"]);
                                // For a check box, `Deger` is the caption and `Deger2` is the
                                // initial checked state. `Deger2` must convert to a boolean, or
                                // the whole load falls into the catch.
                                chk.Text = Convert.ToString(Oku["Deger"]);
                                chk.Name = Convert.ToString(Oku["Name"]);
                                chk.Location = new Point(Convert.ToInt32(Oku["LocationX"]), Convert.ToInt32(Oku["LocationY"]));
                                chk.Checked = Convert.ToBoolean(Oku["Deger2"]);
                                chk.Width = Convert.ToInt32(Oku["Uzunluk"]);
                                chk.EditValueChanged += new EventHandler(DegisiklikKontrolu);
                                panelControl.Controls.Add(chk);
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DateEdit dt = new DateEdit();
                                dt.Tag = Convert.ToInt32(Oku["ID"]);
                                // For a date editor, `Deger` must parse as a date. A null value
                                // converts to `DateTime.MinValue`, and text that does not parse
                                // throws.
                                dt.DateTime = Convert.ToDateTime(Oku["Deger"]);
                                dt.Name = Convert.ToString(Oku["Name"]);
                                dt.Location = new Point(Convert.ToInt32(Oku["LocationX"]), Convert.ToInt32(Oku["LocationY"]));
                                dt.Width = Convert.ToInt32(Oku["Uzunluk"]);
                                dt.EditValueChanged += new EventHandler(DegisiklikKontrolu);
                                panelControl.Controls.Add(dt);
                                break;
                        }
                    }
                }
            }
            catch (Exception Hata)
            {
                // Logs the shared command, the timestamp, this form, the method name, the product
                // version and the exception details.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(),
                                      this.ToString(), MethodBase.GetCurrentMethod().Name,
                                      Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Blanks every extra-field editor on the panel and leaves labels alone. The branch is
        /// chosen by the control's full runtime type name, so a subclass of these editors would not
        /// match any case.
        /// </summary>
        private void OzelAlanBilgileriniTemizle()
        {
            foreach (Control item in panelControl.Controls)
            {
                switch (Convert.ToString(item.GetType()))
                {
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        item.Text = "";
                        break;

                    case "DevExpress.XtraEditors.TextEdit":
                        item.Text = "";
                        break;

                    case "DevExpress.XtraEditors.CheckEdit":
                        ((CheckEdit)item).Checked = false;
                        break;

                    case "DevExpress.XtraEditors.DateEdit":
                        item.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the saved extra-field values for record `ID` and writes each one into the panel
        /// control whose `Tag` equals the row's `KontrolID`. This method has no catch, so a
        /// database or conversion error propagates to the caller.
        /// </summary>
        private void OzelAlanBilgileriniGetir(int ID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_DinamikKayitlariGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            // `CommandType` is set after the parameters here. The order does not matter, as long
            // as it is set before `ExecuteReader`.
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader Oku = Sorgu.ExecuteReader())
            {
                while (Oku.Read())
                {
                    int kID = Convert.ToInt32(Oku["KontrolID"]);
                    // Every row scans the whole panel, so the work grows as rows × controls. A
                    // control with a null `Tag` converts to 0 and matches a `KontrolID` of 0.
                    foreach (Control item in panelControl.Controls)
                    {
                        if (kID == Convert.ToInt32(item.Tag))
                        {
                            // The branch comes from the `Tur` stored with the value, not from the
                            // type of the matched control. The `CheckEdit` cast therefore relies
                            // on the two agreeing.
                            string Tur = Convert.ToString(Oku["Tur"]);
                            string Deger = Convert.ToString(Oku["Deger"]);
                            switch (Tur)
                            {
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    item.Text = Deger;
                                    break;

                                case "DevExpress.XtraEditors.TextEdit":
                                    item.Text = Deger;
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit cbx = (CheckEdit)item;
                                    // Only "1", after trimming, checks the box. Any other text,
                                    // including "true", leaves it unchecked.
                                    cbx.Checked = Deger.Trim() == "1" ? true : false;
                                    break;

                                case "DevExpress.XtraEditors.DateEdit":
                                    item.Text = Deger;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the whole form to a blank state. The form `Tag` and the customer code `Tag` go
        /// back to -1, `ServisID` becomes null, and the "recorded by" field shows the current
        /// user's first and last name. The appointment time resets to "00:00" rather than to empty.
        /// </summary>
        public void Temizle()
        {
            try
            {
                Tag = -1;
                ServisID = null;
                txtCariKodu.Tag = -1;
                txtCariIsmi.Text = txtCariKodu.Text = "";
                txtCepTelefonu.Text = txtEmail.Text = "";
                txtTelefon1.Text = "";
                txtAdres.Text = "";
                txtIl.Text = txtIlce.Text = "";
                txtVergiDairesi.Text = txtVergiNumarasi.Text = "";
                txtBelgeNo.Text = "";
                txtDurum.EditValue = null;
                txtKayitTarihi.Text = txtKayitSaati.Text = "";
                txtKayitYapan.Text = _Sirket.Ad + " " + _Sirket.Soyad;
                txtRandevuIsteyenKisi.Text = "";
                txtRandevuTarihi.Text = "";
                txtRandevuSaati.Text = "00:00";
                txtServisPersoneli.EditValue = null;
                // Lookup editors are cleared through both `EditValue` and `Text`, so that no
                // selected key and no typed text is left behind.
                txtGRupKodu1.EditValue = null;
                txtUrunMarkasi.EditValue = null;
                txtUrunModeli.EditValue = null;
                txtUrunMarkasi.Text = "";
                txtUrunModeli.Text = "";
                txtSeriNumarasi.Text = "";
                txtEmail.Text = "";
                txtSatinAlmaTarihi.Text = txtBitisTarihi.Text = "";
                txtGarantiDurumu.SelectedIndex = -1;
                txtGarantiDurumu.Text = "";
                txtGarantiKapsami.Text = "";
                txtGarantiKapsami.EditValue = null;
                txtTekrarliTamir.SelectedIndex = -1;
                txtTekrarliTamir.Text = "";
                txtGarantiHariciDurumu.Text = "";
                txtGarantiHariciDurumu.EditValue = null;
                txtAciklama1.Text = "";
                txtUrunBilgisi.Text = "";
                txtMusteriSikayeti.Text = "";
                txtFizikselDurum.Text = "";

                // Unchecks every service staff entry but keeps the loaded list, so
                // `PersonelleriGetir` does not need to run again.
                for (int i = 0; i < txtServisPersoneli.Properties.Items.Count; i++)
                    txtServisPersoneli.Properties.Items[i].CheckState = CheckState.Unchecked;

                // Default values are applied last, so whatever they set is not overwritten by the
                // resets above.
                VarsayilanParametreleriGetir();

            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(),
                                     this.ToString(), MethodBase.GetCurrentMethod().Name,
                                     Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// When the save button is enabled, asks whether to save before closing. "Yes" runs the
        /// save handler and still cancels the close, so the form stays open after saving. "Cancel"
        /// keeps the form open, and "No" lets it close.
        /// </summary>
        private void FrmServisRandevuKaydi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ykIslem.btnKaydet.Enabled)
            {
                DialogResult result = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    btnKaydet_Click(null, null);
                    e.Cancel = true;
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
            // The window state is stored on every closing attempt, even one cancelled above. It is
            // saved under the `FrmServisKaydi` menu key for the current user.
            MineTra.YKUtilss.FormDurumKaydet(MineTra.Genel.MenuIslem.FrmServisKaydi, _Sirket.KullaniciID, WindowState);
        }

        #region Cari Bulma
        /// <summary>
        /// Opens the customer lookup modally. The result is read in `btnCariBul_FormClosing` as the
        /// lookup closes, not after `ShowDialog` returns.
        /// </summary>
        private void btnCariBul_ItemClick(object sender, ItemClickEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fRehber = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            fRehber.FormClosing += new FormClosingEventHandler(btnCariBul_FormClosing);
            fRehber.KullaniciID = _Sirket.KullaniciID;
            fRehber.ShowDialog();
        }

        private void btnCariBul_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fReh = (JalmeDex.FrmRehCariRehber)sender;
            // An `ID` of 0 or less means no customer was picked, and the form is left unchanged.
            if (fReh.ID > 0)
            {
                CariBilgileriniGetir(fReh.ID);
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Loads a customer's general details by ID into the customer fields. It also stores the
        /// risk limit and the two credit-overrun flags in form fields, which other code can check.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        // All columns are copied into locals first because the reader is closed
                        // before the controls are updated. After `Close`, `Oku` can no longer be
                        // read.
                        int CariID = Convert.ToInt32(Oku["CariID"]);
                        string CariKod = Convert.ToString(Oku["CariKod"]);
                        string CariIsim = Convert.ToString(Oku["CariIsim"]);
                        string Adres = Convert.ToString(Oku["Adres"]);
                        string Telefon1 = Convert.ToString(Oku["Telefon1"]);
                        string CepTelefonu = Convert.ToString(Oku["CepTelefonu"]);
                        string VergiDairesi = Convert.ToString(Oku["VergiDairesi"]);
                        string VergiNumarasi = Convert.ToString(Oku["VergiNumarasi"]);
                        string Il = Convert.ToString(Oku["Il"]);
                        string Ilce = Convert.ToString(Oku["Ilce"]);
                        string Ulke = Convert.ToString(Oku["Ulke"]);
                        int vade = Convert.ToInt32(Oku["VadeGunu"]);
                        // `Iskonto1` is read through `Convert.ToInt32`, so a fractional discount
                        // such as 2.5 is rounded to a whole number before it is widened to
                        // decimal.
                        decimal iskonto1 = Convert.ToInt32(Oku["Iskonto1"]);
                        string MailAdresi = Convert.ToString(Oku["EMail"]);
                        riskLimiti = Convert.ToDecimal(Oku["RiskLimiti"]);
                        CariRiskAsimindaUyar = Convert.ToBoolean(Oku["KrediAsimindaUyar"]);
                        CariRiskAsimindaDurdur = Convert.ToBoolean(Oku["KrediAsimindaDurdur"]);
                        Oku.Close();
                        txtCariKodu.Tag = CariID;
                        txtCariKodu.Text = CariKod;
                        txtCariIsmi.Text = CariIsim;
                        txtAdres.Text = Adres;
                        txtTelefon1.Text = Telefon1;
                        txtCepTelefonu.Text = CepTelefonu;
                        txtVergiDairesi.Text = VergiDairesi;
                        txtVergiNumarasi.Text = VergiNumarasi;
                        txtEmail.Text = MailAdresi;
                        txtIl.Text = Il;
                        txtIlce.Text = Ilce;
                    }
                    else
                    {
                        // When no customer is found, both overrun flags are reset but `riskLimiti`
                        // keeps its previous value. `CariBulunamadi` then blanks the fields.
                        CariRiskAsimindaUyar = false;
                        CariRiskAsimindaDurdur = false;
                        CariBulunamadi();
                    }
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(),
                                     this.ToString(), MethodBase.GetCurrentMethod().Name,
                                     Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void CariBulunamadi()
        {
            txtCariIsmi.Text = txtCariKodu.Text = txtCepTelefonu.Text = txtTelefon1.Text = txtEmail.Text = txtAdres.Text = txtIl.Text = txtIlce.Text = txtVergiDairesi.Text = txtVergiNumarasi.Text = "";
            // A `Tag` of -1 marks that no customer is selected, the same value `Temizle` uses.
            txtCariKodu.Tag = -1;
        }
        #endregion Cari Bulma

        /// <summary>
        /// The button inside the customer code editor opens the same lookup as the toolbar button
        /// and shares the same closing handler.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber fRehber = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            fRehber.FormClosing += new FormClosingEventHandler(btnCariBul_FormClosing);
            fRehber.KullaniciID = _Sirket.KullaniciID;
            fRehber.ShowDialog();
        }

        private void txtDurum_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button at index 1 opens the status definitions. Other buttons on the editor
            // do nothing here.
            if (e.Button.Index == 1)
            {
                NorreMex.FrmFisDurumTanimlamaRandevu fDurum = new NorreMex.FrmFisDurumTanimlamaRandevu(Sorgu, Baglanti);
                fDurum.ShowDialog();
                // The current status text is captured before the list is rebuilt and written back
                // afterward, so the user's choice survives the reload.
                string Secili = txtDurum.Text;
                DurumlariGetir();
                txtDurum.Text = Secili;
            }
        }

        /// <summary>
        /// Fills the checked staff list with customers flagged as service staff and not deleted.
        /// Each item's value is the `CariID` as a string, its text is the name, and it starts
        /// unchecked.
        /// </summary>
        private void PersonelleriGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select CariID,CariIsim from Cariler C(NOLOCK) Where ServisPersoneli = 1 and Silindi = 0";
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                // The old items are cleared only after the query succeeds, so a failed fill throws
                // before the current list is touched.
                txtServisPersoneli.Properties.Items.Clear();

                foreach (DataRow dr in dt.Rows)
                {
                    CheckedListBoxItem item = new CheckedListBoxItem(Convert.ToString(dr["CariID"]), Convert.ToString(dr["CariIsim"]), CheckState.Unchecked);
                    txtServisPersoneli.Properties.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Rebuilds the status drop-down from the `Kod` column of `p_RandevuFisDurumulariGetir`.
        /// Only codes are added, so a status is selected and saved by its code text.
        /// </summary>
        private void DurumlariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RandevuFisDurumulariGetir";
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtDurum.Properties.Items.Clear();

                foreach (DataRow dr in dt.Rows)
                {
                    txtDurum.Properties.Items.Add(dr["Kod"]);
                }
            }
        }

        /// <summary>
        /// Binds the brand and model lookups to rows of `vw_GrupKodlari`. Each query is filtered by
        /// the `Tur` value kept in the editor's own `Tag`, so one view serves several lists.
        /// </summary>
        private void MarkaModelGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txtUrunMarkasi.Tag));

            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtUrunMarkasi.Properties.DataSource = dt;
            }

            // The parameters are cleared again before the second query. Otherwise a second `@Tur`
            // would be added and the command would fail.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txtUrunModeli.Tag));

            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtUrunModeli.Properties.DataSource = dt;
            }
        }

        /// <summary>
        /// Follows the same pattern as `MarkaModelGetir` for the warranty coverage and
        /// out-of-warranty status lookups, each filtered by its editor's `Tag`.
        /// </summary>
        private void GarantiKisimlariniGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txtGarantiKapsami.Tag));
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGarantiKapsami.Properties.DataSource = dt;
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txtGarantiHariciDurumu.Tag));

            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGarantiHariciDurumu.Properties.DataSource = dt;
            }
        }

        /// <summary>
        /// Button index 1 opens the property editor for this list, using the editor's tooltip as
        /// the title and its `Tag` as the type. Both brand and model are reloaded afterward,
        /// whichever one was changed.
        /// </summary>
        private void txtUrunMarkasi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;
            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik Ozellik = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);
                Ozellik.Baslik = txt.ToolTip;
                Ozellik.t = Convert.ToString(txt.Tag);
                Ozellik.ShowDialog();
                MarkaModelGetir();
            }
        }

        private void txtUrunModeli_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;
            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik Ozellik = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);
                Ozellik.Baslik = txt.ToolTip;
                Ozellik.t = Convert.ToString(txt.Tag);
                Ozellik.ShowDialog();
                MarkaModelGetir();
            }
        }

        /// <summary>
        /// Like the brand and model buttons, but it reloads the two warranty lists once the dialog
        /// closes.
        /// </summary>
        private void txtGarantiKapsami_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;
            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik Ozellik = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);
                Ozellik.Baslik = txt.ToolTip;
                Ozellik.t = Convert.ToString(txt.Tag);
                Ozellik.ShowDialog();
                GarantiKisimlariniGetir();
            }
        }

        private void txtGarantiHariciDurumu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;
            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik Ozellik = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);
                Ozellik.Baslik = txt.ToolTip;
                Ozellik.t = Convert.ToString(txt.Tag);
                Ozellik.ShowDialog();
                GarantiKisimlariniGetir();
            }
        }

        /// <summary>
        /// Reuses an already open appointment list, found by its form name, instead of opening a
        /// second one. Its saved window state is then restored for the current user.
        /// </summary>
        private void btnRandevular_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmServisRandevuListesi fSer = null;
            if (Application.OpenForms["FrmServisRandevuListesi"] != null)
                fSer = (FrmServisRandevuListesi)Application.OpenForms["FrmServisRandevuListesi"];
            else
                fSer = new FrmServisRandevuListesi(Sorgu, Baglanti, _Sirket, yetki);
            fSer.Show();
            fSer.BringToFront();
            MineTra.YKUtilss.FormDurumOku(fSer, MineTra.Genel.MenuIslem.FrmServisListesi, _Sirket.KullaniciID);
        }

        /// <summary>
        /// When the user leaves the customer code field, a non-blank code is looked up to set the
        /// customer ID in `Tag`. A blank code clears all customer fields and sets `Tag` to -1.
        /// </summary>
        private void txtCariKodu_Leave(object sender, EventArgs e)
        {
            if (txtCariKodu.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);
                    using (SqlDataReader Oku = Sorgu.ExecuteReader())
                    {
                        if (Oku.Read())
                        {
                            // Only the ID is refreshed here. The name, address and other customer
                            // fields are not reloaded from the code.
                            txtCariKodu.Tag = Convert.ToInt32(Oku["CariID"]);
                        }
                        else
                        {
                            // For an unknown code, the user is warned, the ID is reset to -1, and
                            // focus returns with the text selected so it can be retyped. The other
                            // customer fields keep whatever they held.
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCariKodu.Tag = -1;
                            txtCariKodu.Focus();
                            txtCariKodu.SelectAll();
                        }
                    }
                }
                catch (Exception Hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(),
                                      this.ToString(), MethodBase.GetCurrentMethod().Name,
                                      Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            else
            {
                txtCariIsmi.Text = string.Empty;
                txtAdres.Text = string.Empty;
                txtTelefon1.Text = string.Empty;
                txtCepTelefonu.Text = string.Empty;
                txtVergiDairesi.Text = string.Empty;
                txtVergiNumarasi.Text = string.Empty;
                txtIl.Text = string.Empty;
                txtIlce.Text = string.Empty;
                txtEmail.Text = string.Empty;
                txtCariKodu.Tag = -1;
            }
        }

        private void txtGRupKodu1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // Opens the group-code entry dialog for the `Gelir` type. Nothing is reloaded
                // afterward.
                NorreMex.FrmGrupKoduEkle f = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                f.tur = MineTra.Genel.GrupKoduTur.Gelir;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// When a group-code lookup closes with a non-blank `Kod`, its `ID` goes into `Tag` and its
        /// `Kod` into the text. A blank code leaves the field unchanged.
        /// </summary>
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu fRep = (JalmeDex.FrmRehGrupKodu)sender;
            if (fRep.Kod.Trim().Length > 0)
            {
                txtGRupKodu1.Tag = fRep.ID;
                txtGRupKodu1.Text = fRep.Kod;
            }
        }
    }
}
