/*
 * Applies one chosen field value to every stock row in the owning form's gvStoklar grid, and
 * recalculates prices for those rows in bulk. Most editor buttons and update buttons pass a
 * control's current value, tagged with a StokAlan member, to KayitlariGuncelle, which sends the
 * StokIDs of all rows in one islemler.Stok_TopluStokGuncelle call. Lookup dialogs for the producer
 * account, parent stock and production place fill their editors when they close, querying the
 * database through the shared Sorgu command. Every handler clears and reconfigures Sorgu before
 * using it. The price handlers instead work row by row: they read each source price, adjust it and
 * write the target price one stock at a time.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRIRODOR;
using BRIRODOR.Stok;
using JalmeDex;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace MelraDor
{
    public partial class FrmStokTopluGuncelleme : Form
    {
        /// <summary>
        /// The editor has two roles. Button 0 opens the account lookup, and button 1 applies the
        /// editor's current text to all listed stocks. Any other button index does nothing.
        /// </summary>
        private void txtUreticiFirma_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
                // The handler is attached before ShowDialog so it runs while the lookup is still
                // alive and its selected ID can be read.
                frm.FormClosing += new FormClosingEventHandler(frmUretici_FormClosing);
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 1)
            {
                // The code text, not the ID held in Tag, is what goes to the bulk update.
                KayitlariGuncelle(StokAlan.Ureticifirma, txtUreticiFirma.Text);
            }
        }

        /// <summary>
        /// Runs when the account lookup closes and resolves the chosen ID into the editor. There is
        /// no check for "nothing selected": whatever ID the lookup holds is queried, and a miss
        /// clears the editor.
        /// </summary>
        private void frmUretici_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmRehCariRehber frm = (FrmRehCariRehber)sender;
                // Sorgu is shared by every handler in the form, so parameters left over from the
                // previous query are removed first; otherwise AddWithValue would add a second @ID
                // or leave unrelated parameters attached.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_CariGetirID";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // On a match, Tag holds the numeric CariID and Text holds the CariKod
                        // returned by the database, not the text that was typed or picked.
                        txtUreticiFirma.Tag = Convert.ToInt32(dr["CariID"]);
                        txtUreticiFirma.Text = Convert.ToString(dr["CariKod"]);
                    }
                    else
                    {
                        txtUreticiFirma.Text = "";
                        // A miss stores the string "-1" in Tag, not the integer -1 used for the
                        // parent stock editor below.
                        txtUreticiFirma.Tag = "-1";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database or conversion error is logged through YKHata.Kaydet with the form
                // and method name. The editor then keeps whatever it showed before.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Resolves a typed account code when focus leaves the editor. A blank or whitespace-only
        /// entry skips the lookup entirely, so Tag keeps its previous value.
        /// </summary>
        private void txtUreticiFirma_Leave(object sender, EventArgs e)
        {
            if (txtUreticiFirma.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtUreticiFirma.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtUreticiFirma.Tag = Convert.ToInt32(dr["CariID"]);
                            // Overwriting Text with the stored CariKod replaces the typed form
                            // with the code as the database returns it.
                            txtUreticiFirma.Text = Convert.ToString(dr["CariKod"]);
                        }
                        else
                        {
                            MessageBox.Show("Cari bulunamadı, lütfen tekrar deneyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtUreticiFirma.Text = "";
                            txtUreticiFirma.Tag = "-1";
                            // After a failed lookup, focus returns to the emptied editor with its
                            // content selected so the user can type again at once.
                            txtUreticiFirma.Focus();
                            txtUreticiFirma.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same two-button layout as the producer editor: button 0 opens the stock lookup, and
        /// button 1 sends the editor's text as the parent stock value for all listed stocks.
        /// </summary>
        private void txtAnaStokKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FrmRehStokRehber frm = new FrmRehStokRehber(this.Sorgu, this._Sirket, this.yetki, null, null);
                frm.FormClosing += new FormClosingEventHandler(btnStokRehber_FormClosing);
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 1)
            {
                KayitlariGuncelle(StokAlan.AnaStok_ID, txtAnaStokKod.Text);
            }
        }

        /// <summary>
        /// Fills the parent stock editor from the stock lookup when it closes. A negative ID means
        /// no selection, so the method returns early and the editor keeps its current code and Tag.
        /// </summary>
        private void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmRehStokRehber form = (FrmRehStokRehber)sender;
                if (form.ID < 0)
                    return;
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.StoredProcedure;
                this.Sorgu.CommandText = "p_StokGetir";
                this.Sorgu.Parameters.AddWithValue("@ID", form.ID);
                using (SqlDataReader dr = this.Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int ID = Convert.ToInt32(dr["StokID"]);
                        string kod = Convert.ToString(dr["StokKod"]);
                        // The values are copied into locals before the reader is closed, because a
                        // closed reader can no longer be read. The using block still disposes it
                        // afterwards.
                        dr.Close();
                        txtAnaStokKod.Text = kod;
                        txtAnaStokKod.Tag = ID;
                    }
                    else
                    {
                        txtAnaStokKod.Text = "";
                        // Unlike the producer editor, a miss stores the integer -1 in Tag here.
                        txtAnaStokKod.Tag = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Only button 1 triggers an update. No other button is handled here.
        /// </summary>
        private void cbDurum_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                KayitlariGuncelle(StokAlan.Durum, cbDurum.Text);
            }
        }

        /// <summary>
        /// Builds one quoted, comma-separated list of every grid row's StokID and hands it to
        /// islemler.Stok_TopluStokGuncelle along with the field selector and value. For example,
        /// rows with StokID 5 and 9 give "'5','9','-1'". The trailing '-1' closes the list without
        /// a dangling comma, and an empty grid yields just "'-1'".
        /// </summary>
        private void KayitlariGuncelle(StokAlan tip, object deger)
        {
            try
            {
                string StokID = "";
                for (int i = 0; i < anaForm.gvStoklar.RowCount; i++)
                {
                    // A row whose StokID cell is null throws at ToString. Because the update call
                    // comes after the loop, such an error means nothing is sent at all.
                    StokID += "'" + Convert.ToString(anaForm.gvStoklar.GetRowCellValue(i, "StokID").ToString()) + "',";
                }
                StokID += "'-1'";
                islemler.Stok_TopluStokGuncelle(StokID, tip, deger);
                // The confirmation appears only when the update returned without throwing. On an
                // exception the catch block logs it and no message is shown.
                new FrmTamam("Kayıtlar güncellenmiştir.").ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Each handler from here to the last discount and stock-limit editor sends its editor's
        /// raw text unparsed. Any conversion or validation of the text happens inside
        /// Stok_TopluStokGuncelle.
        /// </summary>
        private void txtVadeGunu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.VadeGunu, txtVadeGunu.Text);
        }

        private void txtKdvAlis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.KDVAlis, txtKdvAlis.Text);
        }

        private void txtKdvSatis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.KDVSatis, txtKdvSatis.Text);
        }

        private void txtOtv_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.OtvOran, txtOtv.Text);
        }

        private void txtOiv_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.OIVOran, txtOiv.Text);
        }

        private void txtOtvFiyat_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.OtvFiyat, txtOtvFiyat.Text);
        }

        private void txtTevkifatPayy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.TevkifatPay, txtTevkifatPayy.Text);
        }

        private void txtTevkifatPayda_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.TevkifatPayda, txtTevkifatPayda.Text);
        }

        private void txtSatisIskonto1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.SatisIskonto1, txtSatisIskonto1.Text);
        }

        private void txtSatisIskonto2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.SatisIskonto2, txtSatisIskonto2.Text);
        }

        private void txtSatisIskonto3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.SatisIskonto3, txtSatisIskonto3.Text);
        }

        private void txtSatisIskonto4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.SatisIskonto4, txtSatisIskonto4.Text);
        }

        private void txtAlisIskonto1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.AlisIskonto1, txtAlisIskonto1.Text);
        }

        private void txtAlisIskonto2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.AlisIskonto2, txtAlisIskonto2.Text);
        }

        private void txtAlisIskonto3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.AlisIskonto3, txtAlisIskonto3.Text);
        }

        private void txtAlisIskonto4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.AlisIskonto4, txtAlisIskonto4.Text);
        }

        private void txtMinimumStok_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.MinimumStok, txtMinimumStok.Text);
        }

        private void txtMaximumStok_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KayitlariGuncelle(StokAlan.MaximumStok, txtMaximumStok.Text);
        }

        /// <summary>
        /// Each flag button sends the bool from its checkbox rather than text, which
        /// KayitlariGuncelle accepts because its value parameter is object.
        /// </summary>
        private void btnLimitUyarisi_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.LimitUyarisi, cbLimitUyarisi.Checked);
        }

        private void btnEksiBakiyeUyaris_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.EksiBakiyeUyari, cbEksiBakiyeUyarisi.Checked);
        }

        private void btnLimitUyarisiDurdur_Click(object sender, EventArgs e)
        {
            // cbLimitDisindaIslemiDurdur is hidden and reset to false whenever cbLimitUyarisi is
            // off, so this sends false in that state.
            KayitlariGuncelle(StokAlan.LimitUyarisiDurdur, cbLimitDisindaIslemiDurdur.Checked);
        }

        private void btnEksiBakiyeUyarisiDurdur_Click(object sender, EventArgs e)
        {
            // Paired with cbEksiBakiyeUyarisi in the same way: while that box is off, this
            // dependent box is hidden and unchecked, so false is sent.
            KayitlariGuncelle(StokAlan.EksiBakiyeUyariDurdur, cbEksiBAkiyedeIslemiDurdur.Checked);
        }

        private void btnStokKilitle_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.StokKilitle, cbStokKilitle.Checked);
        }

        private void btnTeraziUrunu_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.TeraziUrunu, txtTeraziUrunu.Checked);
        }

        private void btnVarsayilanDepo_Click(object sender, EventArgs e)
        {
            // EditValue is passed as-is, so an editor with no selection sends whatever empty value
            // the editor holds.
            KayitlariGuncelle(StokAlan.VarsayilanDepo, txtVarsayilanDepo.EditValue);
        }

        private void btnGiristeSeriKullan_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.GiristeSeriKullan, cbGiristeSeriKullan.Checked);
        }

        private void btnCikistaSeriKullan_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.CikistaSeriKullan, cbCikistaSeriKullan.Checked);
        }

        /// <summary>
        /// Shifts the target price of every listed stock by a fixed amount, starting from that
        /// stock's source price. The source and target must be non-blank, and the amount must parse
        /// as a decimal under the current culture, before any row is touched.
        /// </summary>
        private void txtTutar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (txtKaynakFiyat.Text.Trim().Length == 0)
            {
                new MineTra.FrmTamam("Lütfen kaynak seçiniz.").ShowDialog();
            }
            else if (txtHedefFiyat.Text.Trim().Length == 0)
            {
                new MineTra.FrmTamam("Lütfen hedef seçiniz.").ShowDialog();
            }
            else
            {
                decimal tutar;
                if (!decimal.TryParse(txtTutar.Text, out tutar))
                {
                    new MineTra.FrmTamam("Lütfen geçerli bir tutar giriniz.").ShowDialog();
                    return;
                }
                // Each row goes through this sequence: map the source and target labels, read the
                // stored source price, add or subtract the amount, optionally apply VAT, then
                // write the target price and append any report text.
                for (int i = 0; i < anaForm.gvStoklar.RowCount; i++)
                {
                    decimal fiyat = 0;
                    // These defaults apply when the selector text is non-blank but matches no case
                    // below: the price falls back to 'S' with position 1.
                    char kaynak = 'S';
                    int kaynak_sira = 1;
                    char hedef = 'S';
                    int hedef_sira = 1;

                    // Each "Alış Fiyat n" label maps to tip 'A' and each "Satış Fiyat n" label to
                    // tip 'S', with n as the position from 1 to 4. The match is exact, including
                    // Turkish characters.
                    switch (txtKaynakFiyat.Text)
                    {
                        case "Alış Fiyat 1":
                            kaynak = 'A';
                            kaynak_sira = 1;
                            break;
                        case "Alış Fiyat 2":
                            kaynak = 'A';
                            kaynak_sira = 2;
                            break;
                        case "Alış Fiyat 3":
                            kaynak = 'A';
                            kaynak_sira = 3;
                            break;
                        case "Alış Fiyat 4":
                            kaynak = 'A';
                            kaynak_sira = 4;
                            break;
                        case "Satış Fiyat 1":
                            kaynak = 'S';
                            kaynak_sira = 1;
                            break;
                        case "Satış Fiyat 2":
                            kaynak = 'S';
                            kaynak_sira = 2;
                            break;
                        case "Satış Fiyat 3":
                            kaynak = 'S';
                            kaynak_sira = 3;
                            break;
                        case "Satış Fiyat 4":
                            kaynak = 'S';
                            kaynak_sira = 4;
                            break;
                    }

                    switch (txtHedefFiyat.Text)
                    {
                        case "Alış Fiyat 1":
                            hedef = 'A';
                            hedef_sira = 1;
                            break;
                        case "Alış Fiyat 2":
                            hedef = 'A';
                            hedef_sira = 2;
                            break;
                        case "Alış Fiyat 3":
                            hedef = 'A';
                            hedef_sira = 3;
                            break;
                        case "Alış Fiyat 4":
                            hedef = 'A';
                            hedef_sira = 4;
                            break;
                        case "Satış Fiyat 1":
                            hedef = 'S';
                            hedef_sira = 1;
                            break;
                        case "Satış Fiyat 2":
                            hedef = 'S';
                            hedef_sira = 2;
                            break;
                        case "Satış Fiyat 3":
                            hedef = 'S';
                            hedef_sira = 3;
                            break;
                        case "Satış Fiyat 4":
                            hedef = 'S';
                            hedef_sira = 4;
                            break;
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // ISNULL turns a stored NULL price into 0. When no row matches at all,
                    // ExecuteScalar returns null and Convert.ToDecimal turns that into 0 as well,
                    // so a missing source price counts as zero.
                    Sorgu.CommandText = "select ISNULL(Fiyat,0) Fiyat from StokFiyatlar (NOLOCK) Where StokID = @StokID and Tip = @Tip and Sira = @Sira";
                    Sorgu.Parameters.AddWithValue("@StokID", anaForm.gvStoklar.GetRowCellValue(i, "StokID"));
                    Sorgu.Parameters.AddWithValue("@Tip", kaynak);
                    Sorgu.Parameters.AddWithValue("@Sira", kaynak_sira);
                    fiyat = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    // Nothing keeps the result at or above zero. For example, a source price of 5
                    // with an amount of 10 and the increase box cleared gives -5.
                    if (txtFiyatArtir.Checked)
                        fiyat += tutar;
                    else
                        fiyat -= tutar;

                    // VAT is applied after the amount, using the row's rate for the target's side:
                    // KdvSatis for 'S' and KdvAlis for 'A'. For example, a source price of 100
                    // plus 10 with KdvSatis 18 gives 110 × 1.18 = 129.8.
                    if (txtKdvEkle.Checked)
                    {
                        if (hedef == 'S')
                        {
                            fiyat *= (decimal)1.0 + (Convert.ToDecimal(anaForm.gvStoklar.GetRowCellValue(i, "KdvSatis")) / Convert.ToDecimal(100));
                        }
                        else if (hedef == 'A')
                        {
                            fiyat *= (decimal)1.0 + (Convert.ToDecimal(anaForm.gvStoklar.GetRowCellValue(i, "KdvAlis")) / Convert.ToDecimal(100));
                        }
                    }
                    // The target and source tip and position are both passed along with the
                    // computed price. The per-stock call returns a text report.
                    string rapor = islemler.Stok_TopluStokGuncelle(_Sirket.KullaniciAdi, Convert.ToInt32(anaForm.gvStoklar.GetRowCellValue(i, "StokID")), StokAlan.HesaplamaIleFiyatGuncelleme, hedef, hedef_sira, fiyat, kaynak, kaynak_sira);
                    // Only non-blank reports are appended, each on a new line, so
                    // txtIslemSonuclari accumulates the results of every row in this run after any
                    // earlier content.
                    if (!string.IsNullOrWhiteSpace(rapor.Trim()))
                        txtIslemSonuclari.Text += Environment.NewLine + rapor;
                }
                // The confirmation is shown once, after all rows. A database error on any row
                // leaves the rows before it already updated.
                new FrmTamam("Kayıtlar Güncellenmiştir.").ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the amount-based update, except the source price is scaled by a percentage
        /// instead of shifted by a fixed amount.
        /// </summary>
        private void txtOran_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (txtKaynakFiyat.Text.Trim().Length == 0)
            {
                new MineTra.FrmTamam("Lütfen kaynak seçiniz.").ShowDialog();
            }
            else if (txtHedefFiyat.Text.Trim().Length == 0)
            {
                new MineTra.FrmTamam("Lütfen hedef seçiniz.").ShowDialog();
            }
            else
            {
                decimal oran;
                if (!decimal.TryParse(txtOran.Text, out oran))
                {
                    new MineTra.FrmTamam("Lütfen geçerli bir oran giriniz.").ShowDialog();
                    return;
                }
                for (int i = 0; i < anaForm.gvStoklar.RowCount; i++)
                {
                    decimal fiyat = 0;
                    char kaynak = 'S';
                    int kaynak_sira = 1;
                    char hedef = 'S';
                    int hedef_sira = 1;

                    switch (txtKaynakFiyat.Text)
                    {
                        case "Alış Fiyat 1":
                            kaynak = 'A';
                            kaynak_sira = 1;
                            break;
                        case "Alış Fiyat 2":
                            kaynak = 'A';
                            kaynak_sira = 2;
                            break;
                        case "Alış Fiyat 3":
                            kaynak = 'A';
                            kaynak_sira = 3;
                            break;
                        case "Alış Fiyat 4":
                            kaynak = 'A';
                            kaynak_sira = 4;
                            break;
                        case "Satış Fiyat 1":
                            kaynak = 'S';
                            kaynak_sira = 1;
                            break;
                        case "Satış Fiyat 2":
                            kaynak = 'S';
                            kaynak_sira = 2;
                            break;
                        case "Satış Fiyat 3":
                            kaynak = 'S';
                            kaynak_sira = 3;
                            break;
                        case "Satış Fiyat 4":
                            kaynak = 'S';
                            kaynak_sira = 4;
                            break;
                    }

                    switch (txtHedefFiyat.Text)
                    {
                        case "Alış Fiyat 1":
                            hedef = 'A';
                            hedef_sira = 1;
                            break;
                        case "Alış Fiyat 2":
                            hedef = 'A';
                            hedef_sira = 2;
                            break;
                        case "Alış Fiyat 3":
                            hedef = 'A';
                            hedef_sira = 3;
                            break;
                        case "Alış Fiyat 4":
                            hedef = 'A';
                            hedef_sira = 4;
                            break;
                        case "Satış Fiyat 1":
                            hedef = 'S';
                            hedef_sira = 1;
                            break;
                        case "Satış Fiyat 2":
                            hedef = 'S';
                            hedef_sira = 2;
                            break;
                        case "Satış Fiyat 3":
                            hedef = 'S';
                            hedef_sira = 3;
                            break;
                        case "Satış Fiyat 4":
                            hedef = 'S';
                            hedef_sira = 4;
                            break;
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select ISNULL(Fiyat,0) Fiyat from StokFiyatlar (NOLOCK) Where StokID = @StokID and Tip = @Tip and Sira = @Sira";
                    Sorgu.Parameters.AddWithValue("@StokID", anaForm.gvStoklar.GetRowCellValue(i, "StokID"));
                    Sorgu.Parameters.AddWithValue("@Tip", kaynak);
                    Sorgu.Parameters.AddWithValue("@Sira", kaynak_sira);
                    fiyat = Convert.ToDecimal(Sorgu.ExecuteScalar());

                    // The percentage is taken from the source price itself. For example, 200 with
                    // a rate of 5 gives 210 when increasing and 190 when decreasing. A rate above
                    // 100 in decrease mode produces a negative price.
                    if (txtFiyatArtir.Checked)
                        fiyat = fiyat + (fiyat * (oran / Convert.ToDecimal(100)));
                    else
                        fiyat = fiyat - (fiyat * (oran / Convert.ToDecimal(100)));

                    // VAT is multiplied in after the percentage change. For example, 210 with
                    // KdvAlis 8 and an 'A' target gives 210 × 1.08 = 226.8.
                    if (txtKdvEkle.Checked)
                    {
                        if (hedef == 'S')
                        {
                            fiyat *= (decimal)1.0 + (Convert.ToDecimal(anaForm.gvStoklar.GetRowCellValue(i, "KdvSatis")) / Convert.ToDecimal(100));
                        }
                        else if (hedef == 'A')
                        {
                            fiyat *= (decimal)1.0 + (Convert.ToDecimal(anaForm.gvStoklar.GetRowCellValue(i, "KdvAlis")) / Convert.ToDecimal(100));
                        }
                    }

                    // The text returned by this call is not collected, so txtIslemSonuclari is
                    // left unchanged by rate-based updates.
                    islemler.Stok_TopluStokGuncelle(_Sirket.KullaniciAdi, Convert.ToInt32(anaForm.gvStoklar.GetRowCellValue(i, "StokID")), StokAlan.HesaplamaIleFiyatGuncelleme, hedef, hedef_sira, fiyat, kaynak, kaynak_sira);
                }
                new FrmTamam("Kayıtlar Güncellenmiştir.").ShowDialog();
            }
        }

        /// <summary>
        /// The stop-outside-limit box is shown only while the limit warning is on, and it is reset
        /// to unchecked in both branches. Toggling the warning therefore always clears the
        /// dependent choice.
        /// </summary>
        private void cbLimitUyarisi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLimitUyarisi.Checked)
            {
                cbLimitDisindaIslemiDurdur.Visible = true;
                cbLimitDisindaIslemiDurdur.Checked = false;
            }
            else
            {
                cbLimitDisindaIslemiDurdur.Visible = false;
                cbLimitDisindaIslemiDurdur.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for the negative-balance pair: the dependent stop box appears only while its
        /// warning is on, and it always starts unchecked after a toggle.
        /// </summary>
        private void cbEksiBakiyeUyarisi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEksiBakiyeUyarisi.Checked)
            {
                cbEksiBAkiyedeIslemiDurdur.Visible = true;
                cbEksiBAkiyedeIslemiDurdur.Checked = false;
            }
            else
            {
                cbEksiBAkiyedeIslemiDurdur.Visible = false;
                cbEksiBAkiyedeIslemiDurdur.Checked = false;
            }
        }

        /// <summary>
        /// This editor has three buttons. Button 1 opens a production-place form without reading
        /// anything back, button 0 opens the production-place lookup, and button 2 sends the ID
        /// held in Tag. The returns after each dialog prevent a later index check from running.
        /// </summary>
        private void btnEdYerliUretimAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmUretimYeri frm = new FrmUretimYeri(Sorgu, _Sirket.KullaniciAdi);
                frm.ShowDialog();
                return;
            }
            if (e.Button.Index == 0)
            {
                FrmUretimYerleriRehber frm2 = new FrmUretimYerleriRehber(Sorgu);
                frm2.FormClosing += new FormClosingEventHandler(FrmYerliUretim_Closing);
                frm2.ShowDialog();
                return;
            }
            if (e.Button.Index == 2)
            {
                // Tag is set only by the lookup's closing handler, so sending before any selection
                // passes whatever Tag holds, which may be null.
                KayitlariGuncelle(StokAlan.YerliUretimID, btnEdYerliUretimAdi.Tag);
            }
        }

        /// <summary>
        /// Updates the editor only when the lookup returns a non-blank name. Closing the lookup
        /// without choosing therefore leaves the previous name and ID in place.
        /// </summary>
        private void FrmYerliUretim_Closing(object sender, FormClosingEventArgs e)
        {
            FrmUretimYerleriRehber frm = (FrmUretimYerleriRehber)sender;
            if (frm.Isim.Trim().Length > 0)
            {
                btnEdYerliUretimAdi.Text = frm.Isim;
                btnEdYerliUretimAdi.Tag = frm.ID;
            }
        }

        private void btnYerliUretimGuncelle_Click(object sender, EventArgs e)
        {
            KayitlariGuncelle(StokAlan.YerliUretimMi, chBYerliUretim.Checked);
        }

        /// <summary>
        /// Releases the designer's components container when disposing is true and it exists, then
        /// lets the base Form release its own resources.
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
