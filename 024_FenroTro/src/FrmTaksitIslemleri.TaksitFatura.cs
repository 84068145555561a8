/*
 * Handles printing, exporting and the opening of installment and invoice child forms for one
 * customer on the installment screen. Almost every handler reads the customer ID from
 * txtCarikodu.Tag and passes the shared Sorgu command, Baglanti, _Sirket and yetki to the form it
 * opens. Most child forms get frmOdeme_FormClosing attached before they are shown. The
 * return-invoice flow runs in two steps: btnFaturaIade_Click stores the chosen invoice in
 * FaturaIptalID, and btnFatura_FormClosing reads it later when that invoice form closes. Print and
 * export errors are logged through YKHata.Kaydet, and the handler then returns normally.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using BRIRODOR;
using static MineTra.YKUtilss;
using MineTra;
using MineTra.Fatura;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using MineTra.Hata;
using Genel = MineTra.Genel;

namespace FenroTro
{
    public partial class FrmTaksitIslemleri : System.Windows.Forms.Form
    {
        #region Yazdırma
        //Taksit Fişi Yazdırma
        void TahsilatYazdir(int CariHareketleriID)
        {
            // Prints one customer transaction receipt with design "CalraBexHareketi". The true
            // argument matches the print handler below; the preview handler passes false.
            try
            {
                YKUtilss.HizliMenuOnizleme(Convert.ToString(CariHareketleriID), "CalraBexHareketi", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {
                // The exception is logged with the current time, the form, the method name and the
                // product version, and it is not rethrown, so the caller carries on even when
                // printing failed.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the print designer for the "IDTaksitListesi" design, so the user can set up the
        /// layout that the preview and print handlers below use.
        /// </summary>
        private void btnDetayListesiAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MineTra.FrmYazdir Frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                Frm.DizaynKodu = "IDTaksitListesi";
                // The customer ID from txtCarikodu.Tag is handed over as kisit, so the designer
                // works against this customer's data.
                Frm.kisit = Convert.ToString(txtCarikodu.Tag);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Previews the "IDTaksitListesi" design for the current customer; false selects preview
        /// mode, while the print handler below passes true with the same arguments.
        /// </summary>
        private void btnDetayListesiÖnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MineTra.YKUtilss.HizliMenuOnizleme(Convert.ToString(txtCarikodu.Tag), "IDTaksitListesi", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        private void btnDetayListesiYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MineTra.YKUtilss.HizliMenuOnizleme(Convert.ToString(this.txtCarikodu.Tag), "IDTaksitListesi", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion
        #region Taksit-Fatura
        /// <summary>
        /// Opens a new sales invoice for the current customer unless the displayed account status
        /// reads "Kilitli". The check compares the label text exactly, so any other text lets the
        /// invoice open.
        /// </summary>
        private void btnSatisFaturasi_Click(object sender, EventArgs e)
        {
            if (txtCariDurumu.Text == "Kilitli")
            {
                FrmTamam frm = new FrmTamam("Cari Durumu Kilitli İşlem Yapamazsınız !!!");
                frm.ShowDialog();
            }
            else
            {
                DrameRex.FrmFatura frm = new DrameRex.FrmFatura(FatIslem.Ekleme, Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                // The payment plan tab and the three btnSenet buttons are made visible here
                // because this invoice is being created from the installment screen.
                frm.tabOdemePlani.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                frm.CariBilgileriniGetir(Convert.ToInt32(txtCarikodu.Tag));
                frm.btnSenetAyarlari.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                frm.btnSenetOnizleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                frm.btnSenetYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                WindowManager.Context.Show(frm);
                // The installment data is reloaded as soon as the Show call returns. Closing the
                // invoice also goes through the frmOdeme_FormClosing hook attached above.
                CariTaksitGetir();
            }

        }
        /// <summary>
        /// Disables the editing panels, the refresh and receipt-print buttons and the three bar
        /// sub-menus. DuzenlemeAc must list the same controls, or a control disabled here stays
        /// disabled.
        /// </summary>
        public void DuzenlemeKapat()
        {
            tableLayoutPanel3.Enabled = false;
            groupControl3.Enabled = false;
            grIslemler.Enabled = false;
            panelControl2.Enabled = false;
            groupControl1.Enabled = false;
            btnYenile.Enabled = false;
            btnTahsilatYazdir.Enabled = false;
            barSubItem1.Enabled = false;
            barSubItem2.Enabled = false;
            barSubItem3.Enabled = false;
        }
        /// <summary>
        /// Re-enables exactly the controls that DuzenlemeKapat turns off.
        /// </summary>
        public void DuzenlemeAc()
        {
            tableLayoutPanel3.Enabled = true;
            groupControl3.Enabled = true;
            grIslemler.Enabled = true;
            panelControl2.Enabled = true;
            groupControl1.Enabled = true;
            btnYenile.Enabled = true;
            btnTahsilatYazdir.Enabled = true;
            barSubItem1.Enabled = true;
            barSubItem2.Enabled = true;
            barSubItem3.Enabled = true;

        }
        /// <summary>
        /// Opens the payment form modally for the current customer. The form receives this screen's
        /// interest-day and interest-rate values so it can work with the same settings.
        /// </summary>
        private void btnTaksitOde_Click(object sender, EventArgs e)
        {
            FrmTaksitOdeme frm = new FrmTaksitOdeme(Sorgu, Baglanti, _Sirket);
            frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
            frm.CariID = Convert.ToInt32(txtCarikodu.Tag);
            frm.TaksitFaizGunu = TaksitFaizGunu;
            frm.TaksitFaizOrani = TaksitFaizOrani;
            frm.ShowDialog();
        }
        /// <summary>
        /// Lets the user pick an installment sale. A FaturaID above zero means a sale was chosen;
        /// zero or less ends the method without doing anything.
        /// </summary>
        private void btnFaturaIade_Click(object sender, EventArgs e)
        {
            FrmTaksitliSatisListesi frm = new FrmTaksitliSatisListesi(Sorgu, Baglanti, _Sirket);
            frm.CariID = Convert.ToInt32(txtCarikodu.Tag);
            frm.ShowDialog();
            if (frm.FaturaID > 0)
            {
                SelveNia.LoadingShow("Fatura İade Hazırlanıyor...");
                // The return invoice is opened in FatIslem.Iade mode. Its closing is routed to
                // btnFatura_FormClosing rather than frmOdeme_FormClosing, so the installment
                // return step can follow.
                DrameRex.FrmFatura frm2 = new DrameRex.FrmFatura(FatIslem.Iade, Sorgu, Baglanti, _Sirket, yetki);
                frm2.FormClosing += new FormClosingEventHandler(btnFatura_FormClosing);
                // Form.Show does not block, so the customer details and the cancelled invoice's
                // lines are loaded into the form after it is already on screen.
                frm2.Show();
                frm2.CariBilgileriniGetir(Convert.ToInt32(txtCarikodu.Tag));
                frm2.TaksitliFaturaIptalKalemGetir(frm.FaturaID);
                frm2.Iade = true;
                // Index 1 of txtFaturaTipi is selected for the return.
                frm2.txtFaturaTipi.SelectedIndex = 1;
                // Stored so that btnFatura_FormClosing knows which invoice's installments to
                // return when the user later closes frm2.
                FaturaIptalID = frm.FaturaID;
                IslemlerYukle();
                SelveNia.LoadingHide();
                // Convert.ToInt32 turns a null Tag into 0, so kontrol is 0 when the invoice form
                // has set no Tag.
                kontrol = Convert.ToInt32(frm2.Tag);
            }
        }
        /// <summary>
        /// Runs when the return invoice opened by btnFaturaIade_Click closes. It reads the approval
        /// flag through the DrameRex.FrmFatura type itself, not through the closing form instance.
        /// </summary>
        public void btnFatura_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (DrameRex.FrmFatura.TaksitliFaturaIadeOnay == true)
            {
                FrmTaksitIade frm = new FrmTaksitIade(Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                // The installments are loaded for the invoice saved in FaturaIptalID. This relies
                // on btnFaturaIade_Click having set that field before the invoice form was closed.
                frm.IadeTaksitleriGetir(Convert.ToInt32(txtCarikodu.Tag), FaturaIptalID);
                frm.CariId = Convert.ToInt32(txtCarikodu.Tag);
                // The "FaturaIade" value of acilis tells FrmTaksitIade it was opened from an
                // invoice return, unlike "TaksitIade" and "AvukatIslemleri" used elsewhere.
                frm.acilis = "FaturaIade";
                frm.ShowDialog();
            }
        }
        private void gvTaksitDetayliListe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        private void gvTaksitDetayliListe_RowStyle(object sender, RowStyleEventArgs e)
        {

        }
        /// <summary>
        /// Loads the payment records of the focused installment into grOdemeBilgisi through the
        /// p_CariTaksitOdemeBilgisiGetir stored procedure.
        /// </summary>
        private void gvTaksitDetayliListe_DoubleClick(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Sorgu is shared with other queries, so its parameters and command type are reset
            // before each use to keep earlier calls from affecting this one.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariTaksitOdemeBilgisiGetir";
            Sorgu.Parameters.AddWithValue("@TaksitID", Convert.ToInt32(gvTaksitDetayliListe.GetRowCellValue(gvTaksitDetayliListe.FocusedRowHandle, "Id")));
            SqlDataAdapter dr = new SqlDataAdapter(Sorgu);
            // A new DataTable is filled on every double-click, so the grid shows only the rows of
            // the installment just chosen.
            dr.Fill(dt);
            grOdemeBilgisi.DataSource = dt;
        }
        private void btnTaksitIade_Click(object sender, EventArgs e)
        {
            // Opens the installment return form in "TaksitIade" mode. Unlike the invoice-return
            // path, no installments are loaded in advance.
            FrmTaksitIade frm = new FrmTaksitIade(Sorgu, Baglanti, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
            frm.CariId = Convert.ToInt32(txtCarikodu.Tag);
            frm.acilis = "TaksitIade";
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the debt restructuring form for the customer, with the same "Kilitli" status-text
        /// check as the sales invoice button.
        /// </summary>
        private void btnCariBorcYapilandirma_Click(object sender, EventArgs e)
        {
            if (txtCariDurumu.Text == "Kilitli")
            {
                FrmTamam frm = new FrmTamam("Cari Durumu Kilitli İşlem Yapamazsınız !!!");
                frm.ShowDialog();
            }
            else
            {
                FrmCariTaksit frm = new FrmCariTaksit(Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                frm.CariID = Convert.ToInt32(txtCarikodu.Tag);
                frm.ShowDialog();
            }
        }
        private void btnTaksitYapilandirma_Click(object sender, EventArgs e)
        {
            FrmTaksitYapilandirma frmcari = new FrmTaksitYapilandirma(Sorgu, Baglanti, _Sirket, yetki);
            frmcari.CariID = Convert.ToInt32(txtCarikodu.Tag);
            frmcari.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
            frmcari.ShowDialog();

        }
        /// <summary>
        /// Both the key-down and key-up handlers call btnYeniMusteri_ItemClick with null sender and
        /// null args, so that handler must not depend on either.
        /// </summary>
        private void FrmTaksitIslemleri_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5)
            {
                btnYeniMusteri_ItemClick(null, null);
            }

        }

        private void FrmTaksitIslemleri_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnYeniMusteri_ItemClick(null, null);
            }
        }
        private void btnAvukatOdemesi_Click(object sender, EventArgs e)
        {
            // Shows the AvukatIslemleri popup menu at the current cursor position, whose items
            // include btnAvukataVer.
            AvukatIslemleri.ShowPopup(Control.MousePosition);
        }
        private void btnAvukataVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmTaksitIade frm = new FrmTaksitIade(Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                // The "AvukatIslemleri" value of acilis sets the mode, and the overdue
                // installments for this customer are loaded before the form opens.
                frm.acilis = "AvukatIslemleri";
                frm.CariId = Convert.ToInt32(txtCarikodu.Tag);
                frm.Text = "Avukat İşlemleri";
                frm.VadesiGecenTaksitListesi(Convert.ToInt32(txtCarikodu.Tag));
                frm.ShowDialog();
                // After the modal form closes, the customer details are reloaded so changes made
                // there show on this screen. If any step throws, the rest, including this refresh,
                // is skipped.
                MusteriBilgileriGetir(Convert.ToInt32(txtCarikodu.Tag));
            }
            catch (Exception)
            {

            }

        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnTaksitBirleştirme_Click(object sender, EventArgs e)
        {
            FrmTaksitBirlestirme frm = new FrmTaksitBirlestirme(Sorgu, Baglanti, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
            // The merge form is filled with the customer in "CariSecim" mode and with that
            // customer's installment list before it is shown modally.
            frm.MusteriBilgileriGetir(Convert.ToInt32(txtCarikodu.Tag), "CariSecim");
            frm.TaksitListesiGetir(Convert.ToInt32(txtCarikodu.Tag));
            frm.ShowDialog();
        }

        private void gvIslemler_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Paints cells of rows whose Yapilandirma column is true in green with black text, so
            // restructured entries stand out in the transactions grid.
            if (Convert.ToBoolean(gvIslemler.GetRowCellValue(e.RowHandle, "Yapilandirma")) == true)
            {
                //Background color
                e.Appearance.BackColor = ColorTranslator.FromHtml("#66ff00");
                // BackColor2 gets the same color as BackColor, so a gradient fill still shows as
                // one solid color.
                e.Appearance.BackColor2 = ColorTranslator.FromHtml("#66ff00");
                e.Appearance.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Opens a different form depending on the focused row's Tip column: "CariHareket",
        /// "Fatura" or "BorcYapilandirma". Any other value does nothing.
        /// </summary>
        private void gvIslemler_DoubleClick(object sender, EventArgs e)
        {
            string Tip = Convert.ToString(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "Tip"));
            if (Tip == "CariHareket")
            {
                FrmCariTaksit frm = new FrmCariTaksit(Sorgu, Baglanti, _Sirket, yetki);
                frm.CariID = Convert.ToInt32(txtCarikodu.Tag);
                // The row's Id is given both as CariTaksitID and as TaksitID.
                frm.CariTaksitID = Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "Id"));
                frm.TaksitID = Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "Id"));
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                frm.ShowDialog();
            }
            else if (Tip == "Fatura")
            {
                DrameRex.FrmFatura frm = new DrameRex.FrmFatura(FatIslem.Ekleme, Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                frm.tabOdemePlani.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                frm.btnSenetAyarlari.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                frm.btnSenetOnizleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                frm.btnSenetYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                WindowManager.Context.Show(frm);
                // The invoice is loaded after the form is shown, by the row's FaturaID. The same
                // value is stored in TaksitID, and the installment layout group is enabled.
                frm.FaturaGetir(Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "FaturaID")));
                frm.TaksitID = Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "FaturaID"));
                frm.LY_Taksitlendirme.Enabled = true;
            }
            else if (Tip == "BorcYapilandirma")
            {
                FrmTaksitBirlestirme frm = new FrmTaksitBirlestirme(Sorgu, Baglanti, _Sirket, yetki);
                frm.FormClosing += new FormClosingEventHandler(frmOdeme_FormClosing);
                // For restructuring rows, the row's Id identifies the restructuring whose
                // installments are loaded, and it is also stored as TaksitID.
                frm.YapilandirmaTaksitGetir(Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "Id")));
                frm.TaksitID = Convert.ToInt32(gvIslemler.GetRowCellValue(gvIslemler.FocusedRowHandle, "Id"));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Exports the detailed installment grid to Excel. The file name is cleared first so the
        /// shared saveFileDialog1 does not offer the previous name.
        /// </summary>
        private void btnDetayliListeExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = null;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // DefaultExt is set after ShowDialog has returned, so it only affects later
                    // openings of saveFileDialog1. The ".xlsx" extension is appended by hand to
                    // whatever name the dialog returned.
                    saveFileDialog1.DefaultExt = "Liste";
                    gvTaksitDetayliListe.ExportToXlsx(saveFileDialog1.FileName + ".xlsx");
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same flow as the Excel export, but writes the detailed installment grid as a PDF with
        /// ".pdf" appended to the chosen name.
        /// </summary>
        private void btnDetayliListePdfAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = null;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    this.gvTaksitDetayliListe.ExportToPdf(saveFileDialog1.FileName + ".pdf");
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Exports the transactions grid (gvIslemler) to Excel, following the same save-dialog
        /// steps as the detailed-list export.
        /// </summary>
        private void btnIslemlerListeExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = null;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    gvIslemler.ExportToXlsx(saveFileDialog1.FileName + ".xlsx");
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Exports the transactions grid to PDF, following the same save-dialog steps as the other
        /// exports.
        /// </summary>
        private void btnIslemlerListePdfAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = null;
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    gvIslemler.ExportToPdf(saveFileDialog1.FileName + ".pdf");
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Saves the layouts of the four grids for the current user, keyed by this form's name and
        /// "Taksit". The reset handler below must name the same grids and key.
        /// </summary>
        private void btnTasarimKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Genel.GridAyari.GridAyarKaydet(gvIslemler, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarKaydet(gvTaksitDetayliListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarKaydet(gvOdemeBilgisi, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarKaydet(gvTaksitOzetListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            FrmTamam frm = new FrmTamam("Tasarım Kayıt Edildi...");
            frm.Show();
        }

        /// <summary>
        /// Deletes the saved layouts of the same four grids under the same key, so they fall back
        /// to their default layout.
        /// </summary>
        private void btnTasarimSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Genel.GridAyari.GridAyarSil(gvIslemler, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarSil(gvTaksitDetayliListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarSil(gvOdemeBilgisi, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            Genel.GridAyari.GridAyarSil(gvTaksitOzetListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            FrmTamam frm = new FrmTamam("Tasarım Sıfırlandı...");
            frm.Show();
        }

        private void btnAvukataVerilenTaksitListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the report of installments handed to a lawyer, pre-filled with the customer's
            // displayed name and code text rather than the ID in Tag.
            IDRapor.Taksit.FrmAvukataVerilenTaksitListesi frm = new IDRapor.Taksit.FrmAvukataVerilenTaksitListesi(Sorgu, _Sirket, Baglanti, yetki);
            frm.txtCariIsim.Text = txtCariAdi.Text;
            frm.txtCariKodu.Text = txtCarikodu.Text;

            // Yenile is called before ShowDialog so the report already holds its data when it
            // opens.
            frm.Yenile();
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Standard form cleanup: the designer's components container is disposed only on an
        /// explicit dispose, and the base form is disposed in every case.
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
