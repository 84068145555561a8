/*
 * Event handlers for a form that lists documents such as invoices, waybills, orders, quotes and
 * expense slips in the gvFaturalar grid view. Double-clicking a row, or pressing Return in the
 * search box, opens the document in its editing form, picked by the list's fatTru mode and the
 * row's FaturaTuru code. Printing, preview and print settings all pass the FaturaID values of the
 * rows currently in the view, plus a one-row date-range table, to the print layer with DizaynKodu.
 * Choosing an account in a picker fills the account code range, and Return or F12 refresh the list
 * through Yenile. Every database call and every error log goes through the shared Sorgu command,
 * together with _Sirket and yetki.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MineTra.Fatura;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using BRIRODOR;
using AlveRo;
using DrameRex.Fatura;

namespace DrameRex
{
    public partial class FrmFaturaListesi : Form
    {
        private void DataSource_ExceptionThrown(object sender, LinqServerModeExceptionThrownEventArgs e)
        {
        }
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the list when Escape is released while the form has the key event.
        /// </summary>
        private void FrmCariRehber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Exports the invoice grid to the file picked in the save dialog. Cancelling the dialog
        /// does nothing. Any exception is logged through YKHata.Kaydet and is not rethrown, so the
        /// user gets no error dialog from here.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";

                    // ExportToXlsx writes the grid as the view currently displays it, so active
                    // filters, sorting and column layout carry into the file.
                    grFaturalar.ExportToXlsx(saveFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the focused row's document in the matching editing form. The outer switch on
        /// fatTru says which family of documents this list shows. The inner switch on the row's
        /// FaturaTuru code picks the concrete form. If a code does not match any inner case, for
        /// example an "SI" row while fatTru is an invoice mode, nothing happens. Some callers pass
        /// null for sender and e, which is fine because neither is read.
        /// </summary>
        private void gvCariler_DoubleClick(object sender, EventArgs e)
        {
            // DevExpress uses negative row handles for group rows and special rows, so only real
            // data rows (handle 0 and up) open a document.
            if (gvFaturalar.FocusedRowHandle >= 0)
            {
                // Each group of case labels shares one inner switch. For example, a list opened as
                // SatisFaturasi can still open an "AF" row in the purchase invoice form.
                switch (fatTru)
                {
                    case FatIslem.SatisFaturasi:
                    case FatIslem.AlisFaturasi:
                    case FatIslem.MasrafFisi:
                    case FatIslem.Fatura:
                        // The row's two-letter document code decides which form and which FatIslem
                        // mode are used.
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "SF":
                                FrmFatura file;
                                // An open form with this name is reused, so only one sales-invoice
                                // window exists and it is switched to the clicked record instead
                                // of a second copy being opened.
                                if (Application.OpenForms["SatisFaturasi"] != null)
                                {
                                    file = (FrmFatura)Application.OpenForms["SatisFaturasi"];
                                }
                                else
                                {
                                    file = new FrmFatura(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                // The form is shown through WindowManager first. FaturaGetir then
                                // loads the FaturaID of the focused row into it, which replaces
                                // whatever a reused form was showing.
                                WindowManager.Context.Show(file);
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            case "AF":
                                FrmFatura file1;
                                if (Application.OpenForms["AlisFaturasi"] != null)
                                {
                                    file1 = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                                }
                                else
                                {
                                    file1 = new FrmFatura(FatIslem.AlisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file1);
                                file1.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            // Expense slips listed among invoices open in the separate
                            // expense-slip form, which loads through MasrafFisiGetir rather than
                            // FaturaGetir.
                            case "MF":
                                DrameRex.Masraf.FrmMasrafFisi file2;
                                if (Application.OpenForms["FrmMasrafFisi"] != null)
                                {
                                    file2 = (DrameRex.Masraf.FrmMasrafFisi)Application.OpenForms["FrmMasrafFisi"];
                                }
                                else
                                {
                                    file2 = new DrameRex.Masraf.FrmMasrafFisi(Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file2);
                                file2.MasrafFisiGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                    // Waybill modes: "SI" opens a sales waybill and "AI" opens a purchase waybill.
                    // Other codes, including return waybills, fall through with no action.
                    case FatIslem.SatisIrsaliyesi:
                    case FatIslem.AlisIrsaliyesi:
                    case FatIslem.IadeIrsaliyesi:
                    case FatIslem.Irsaliye:
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "SI":
                                FrmFatura file;
                                if (Application.OpenForms["SatisIrsaliyesi"] != null)
                                {
                                    file = (FrmFatura)Application.OpenForms["SatisIrsaliyesi"];
                                }
                                else
                                {
                                    file = new FrmFatura(FatIslem.SatisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file);
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            case "AI":
                                FrmFatura file1;
                                if (Application.OpenForms["AlisIrsaliyesi"] != null)
                                {
                                    file1 = (FrmFatura)Application.OpenForms["AlisIrsaliyesi"];
                                }
                                else
                                {
                                    file1 = new FrmFatura(FatIslem.AlisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file1);
                                file1.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                    // Order modes: "MO" rows open as AlinanSiparis and "SO" rows open as
                    // VerilenSiparis, each with its own reusable form.
                    case FatIslem.AlinanSiparis:
                    case FatIslem.VerilenSiparis:
                    case FatIslem.Istisna:
                    case FatIslem.Siparis:
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "MO":
                                FrmFatura file;
                                if (Application.OpenForms["AlinanSiparis"] != null)
                                {
                                    file = (FrmFatura)Application.OpenForms["AlinanSiparis"];
                                }
                                else
                                {
                                    file = new FrmFatura(FatIslem.AlinanSiparis, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file);
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            case "SO":
                                FrmFatura file1;
                                if (Application.OpenForms["VerilenSiparis"] != null)
                                {
                                    file1 = (FrmFatura)Application.OpenForms["VerilenSiparis"];
                                }
                                else
                                {
                                    file1 = new FrmFatura(FatIslem.VerilenSiparis, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file1);
                                file1.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                    // Request and quote modes: "TL" opens a Talep form and "TK" opens a Teklif
                    // form.
                    case FatIslem.Talep:
                    case FatIslem.Teklif:
                    case FatIslem.Masal:
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "TL":
                                FrmFatura file;
                                if (Application.OpenForms["Talep"] != null)
                                {
                                    file = (FrmFatura)Application.OpenForms["Talep"];
                                }
                                else
                                {
                                    file = new FrmFatura(FatIslem.Talep, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file);
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            case "TK":
                                FrmFatura file1;
                                if (Application.OpenForms["Teklif"] != null)
                                {
                                    file1 = (FrmFatura)Application.OpenForms["Teklif"];
                                }
                                else
                                {
                                    file1 = new FrmFatura(FatIslem.Teklif, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file1);
                                file1.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                    // Warehouse movement modes: "AC" opens a warehouse-exit form and "AG" opens a
                    // warehouse-entry form.
                    case FatIslem.AmbarCikis:
                    case FatIslem.AmbarGiris:
                    case FatIslem.KonsinyeAlis:
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")) )
                        {
                            case "AC":
                                FrmFatura file;
                                if (Application.OpenForms["AmbarCikis"] != null)
                                {
                                    file = (FrmFatura)Application.OpenForms["AmbarCikis"];
                                }
                                else
                                {
                                    file = new FrmFatura(FatIslem.AmbarCikis, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file);
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                            case "AG":
                                FrmFatura file1;
                                if (Application.OpenForms["AmbarGiris"] != null)
                                {
                                    file1 = (FrmFatura)Application.OpenForms["AmbarGiris"];
                                }
                                else
                                {
                                    file1 = new FrmFatura(FatIslem.AmbarGiris, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file1);
                                file1.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                    // A depot transfer opens in FrmDepoTransferi, which takes its own constructor
                    // arguments and is handled differently from the branches above.
                    case FatIslem.DepoTransfer:

                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "DT":
                                FrmDepoTransferi file;
                                if (Application.OpenForms["FrmDepoTransferi"] != null)
                                {
                                    file = (FrmDepoTransferi)Application.OpenForms["FrmDepoTransferi"];
                                }
                                else
                                {
                                    file = new FrmDepoTransferi(FatIslem.DepoTransfer, Sorgu, Baglanti, _Sirket, yetki);
                                }
                                // Unlike the other branches, this one calls the form's own Show
                                // instead of WindowManager. It then moves focus to the transfer's
                                // line grid and closes this list, so the user ends up in the
                                // transfer form.
                                file.Show();
                                file.FaturaGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                file.gvKalemler.Focus();
                                this.Close();
                                break;
                        }
                        break;
                    // In the dedicated expense mode, only "MF" rows open, and they go to the
                    // expense-slip form.
                    case FatIslem.Masraf:
                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaTuru")))
                        {
                            case "MF":
                                DrameRex.Masraf.FrmMasrafFisi file;
                                if (Application.OpenForms["FrmMasrafFisi"] != null)
                                {
                                    file = (DrameRex.Masraf.FrmMasrafFisi)Application.OpenForms["FrmMasrafFisi"];
                                }
                                else
                                {
                                    file = new DrameRex.Masraf.FrmMasrafFisi(Sorgu, Baglanti, _Sirket, yetki);
                                }
                                WindowManager.Context.Show(file);
                                file.MasrafFisiGetir(Convert.ToInt32(gvFaturalar.GetRowCellValue(gvFaturalar.FocusedRowHandle, "FaturaID")));
                                break;
                        }
                        break;
                }
            }
        }
        
        private void txtCariKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Lets the user move through the grid from the text box. Up and Down shift the focused row
        /// by one handle, and Return opens the focused document the same way a double-click does.
        /// </summary>
        private void txtIlce_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                gvFaturalar.FocusedRowHandle--;
            }
            else if (e.KeyCode == Keys.Down)
            {
                gvFaturalar.FocusedRowHandle++;
            }
            else if (e.KeyCode == Keys.Return)
            {
                gvCariler_DoubleClick(null, null);
            }
        }
        /// <summary>
        /// Public so it can be called from outside the form. Used here by the Return key in the
        /// account-code box.
        /// </summary>
        public void btnYenile_Click(object sender, EventArgs e)
        {
            Yenile();
        }
        /// <summary>
        /// F12 and Return both refresh the list. F5 opens the account picker, which calls the
        /// button handler with nulls because it ignores its arguments.
        /// </summary>
        private void FrmFaturaListesi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Yenile();
            }
            else if (e.KeyCode == Keys.Return)
            {
                Yenile();
            }
            else if (e.KeyCode == Keys.F5)
            {
                txtCariKod_ButtonClick(null, null);
            }

        }

        /// <summary>
        /// Custom painting for two columns. The FaturaTipiGercek cell gets a white bold label on a
        /// type-dependent background. The Sira column shows a running number. Every path ends in
        /// DefaultDraw in the finally block, so the cell is always painted, with or without the
        /// changed appearance.
        /// </summary>
        private void gvFaturalar_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The type label text selects the color. Most colors come from the company
                // parameters in _Sirket.Parametreler, and the last four types use fixed hex
                // values.
                if (e.Column.FieldName == "FaturaTipiGercek")
                {
                    try
                    {
                        // A ColorEdit is used only as a converter: its Text is set to a color
                        // string and its Color property is read back for the appearance.
                        DevExpress.XtraEditors.ColorEdit color = new DevExpress.XtraEditors.ColorEdit();

                        switch (Convert.ToString(gvFaturalar.GetRowCellValue(e.RowHandle, "FaturaTipiGercek")))
                        {
                            case "Siparis":
                                color.Text = _Sirket.Parametreler.RenkSiparis;
                                break;
                            case "Talep/Teklif":
                                color.Text = _Sirket.Parametreler.RenkTalep;
                                break;
                            case "Fatura":
                                color.Text = _Sirket.Parametreler.RenkFatura;
                                break;
                            case "İrsaliye":
                                color.Text = _Sirket.Parametreler.RenkIrsaliye;
                                break;
                            case "İade":
                                color.Text = _Sirket.Parametreler.RenkIade;
                                break;
                            case "Konsinye":
                                color.Text = _Sirket.Parametreler.RenkKonsinye;
                                break;
                            case "Proforma":
                                color.Text = _Sirket.Parametreler.RenkProforma;
                                break;
                            case "Hızlı Satış":
                                color.Text = _Sirket.Parametreler.RenkHizliSatis;
                                break;
                            case "Restaurant":
                                color.Text = _Sirket.Parametreler.RenkRestaurant;
                                break;
                            case "Masraf":
                                color.Text = "#2c3e50";
                                break;
                            case "Depo Transfer":
                                color.Text = "#4d4d33";
                                break;
                            case "Tevkifat":
                                color.Text = "#3366ff";
                                break;
                            case "İstisna":
                                color.Text = "#E7700D";
                                break;
                        }

                        // The same color goes into BackColor and BackColor2, so a gradient fill
                        // comes out as one flat color behind the white bold text.
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.BackColor = color.Color;
                        e.Appearance.BackColor2 = color.Color;
                        e.Appearance.ForeColor = Color.White;
                    }
                    catch (Exception ex)
                    {
                        // A failure while choosing the color is logged and the cell falls back to
                        // default drawing. The outer catch below swallows other errors without
                        // logging.
                        e.Handled = false;
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                }
                else if (e.Column.FieldName == "Sira")
                {
                    // The row number is the visible row handle plus one, so handle 0 shows "1" and
                    // handle 4 shows "5". It follows the current sort and filter, not any stored
                    // value.
                    e.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception)
            {
                e.Handled = false;
            }
            finally
            {
                // DefaultDraw paints the cell with the appearance and display text set above.
                // Because it is in finally, it also runs after an exception.
                e.DefaultDraw();
            }
        }

        /// <summary>
        /// Prints the documents currently in the view. It builds a quoted ID list and a one-row
        /// date-range table, then calls HizliMenuOnizlemeYeni with ServerMode set to true. Preview
        /// below is the same except that it passes false.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                String kisit = "";

                // RowCount and GetRowCellValue with handles 0 to RowCount-1 visit the rows as the
                // view shows them after filtering, so only visible documents are sent.
                for (int i = 0; i < gvFaturalar.RowCount; i++)
                {
                    kisit = kisit + "'" + Convert.ToString(gvFaturalar.GetRowCellValue(i, "FaturaID")) + "',";
                }
                // The closing '-1' means the list never ends in a comma and is never empty. For
                // IDs 12 and 15 the result is '12','15','-1', and for an empty grid it is just
                // '-1'.
                kisit = kisit + "'-1'";

                DataSet dsListeli = new DataSet();

                DataTable dt = new DataTable();
                dt.TableName = "Listeleme Bilgileri";
                dt.Columns.Add("BaslangicTarihi", typeof(DateTime));
                dt.Columns.Add("BitisTarihi", typeof(DateTime));
                DataRow dr = dt.NewRow();


                // If either date box is empty, both columns get Convert.ToDateTime(null), which is
                // DateTime.MinValue, instead of a partial range. Non-empty text that cannot be
                // parsed throws and lands in the catch.
                if (txtTarih1.Text == "" || txtTarih2.Text == "")
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(null);
                    dr["BitisTarihi"] = Convert.ToDateTime(null);
                }
                else
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(txtTarih1.Text);
                    dr["BitisTarihi"] = Convert.ToDateTime(txtTarih2.Text);
                }

                dt.Rows.Add(dr);

                // The table is copied into the DataSet, and the copy is what gets passed on under
                // the name "Listeleme Bilgileri".
                dsListeli.Tables.Add(dt.Copy());

                var ServerMode = true;
                YKUtilss.HizliMenuOnizlemeYeni(dsListeli, kisit, DizaynKodu, ServerMode, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID,"",1);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Preview of the same data as the print button. Only the ServerMode flag differs, and it
        /// is false here.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                String kisit = "";

                for (int i = 0; i < gvFaturalar.RowCount; i++)
                {
                    kisit = kisit + "'" + Convert.ToString(gvFaturalar.GetRowCellValue(i, "FaturaID")) + "',";
                }
                kisit = kisit + "'-1'";

                DataSet dsListeli = new DataSet();

                DataTable dt = new DataTable();
                dt.TableName = "Listeleme Bilgileri";
                dt.Columns.Add("BaslangicTarihi", typeof(DateTime));
                dt.Columns.Add("BitisTarihi", typeof(DateTime));
                DataRow dr = dt.NewRow();


                if (txtTarih1.Text == "" || txtTarih2.Text == "")
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(null);
                    dr["BitisTarihi"] = Convert.ToDateTime(null);
                }
                else
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(txtTarih1.Text);
                    dr["BitisTarihi"] = Convert.ToDateTime(txtTarih2.Text);
                }

                dt.Rows.Add(dr);

                dsListeli.Tables.Add(dt.Copy());

                var ServerMode = false;
                YKUtilss.HizliMenuOnizlemeYeni(dsListeli, kisit, DizaynKodu, ServerMode, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID,"",1);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Builds the same ID list and date table as print and preview, then opens the
        /// print-settings dialog with them instead of printing directly.
        /// </summary>
        private void btnAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                String kisit = "";

                for (int i = 0; i < gvFaturalar.RowCount; i++)
                {
                    kisit = kisit + "'" + Convert.ToString(gvFaturalar.GetRowCellValue(i, "FaturaID")) + "',";
                }
                kisit = kisit + "'-1'";

                DataSet dsListeli = new DataSet();

                DataTable dt = new DataTable();
                dt.TableName = "Listeleme Bilgileri";
                dt.Columns.Add("BaslangicTarihi", typeof(DateTime));
                dt.Columns.Add("BitisTarihi", typeof(DateTime));
                DataRow dr = dt.NewRow();


                if (txtTarih1.Text == "" || txtTarih2.Text == "")
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(null);
                    dr["BitisTarihi"] = Convert.ToDateTime(null);
                }
                else
                {
                    dr["BaslangicTarihi"] = Convert.ToDateTime(txtTarih1.Text);
                    dr["BitisTarihi"] = Convert.ToDateTime(txtTarih2.Text);
                }

                dt.Rows.Add(dr);

                dsListeli.Tables.Add(dt.Copy());


                // DizaynKodu, kisit and ds are set as properties before ShowDialog, so they are
                // already in place when the modal dialog runs.
                FrmYazdir frmYazdir = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frmYazdir.DizaynKodu = DizaynKodu;
                frmYazdir.kisit = kisit;
                frmYazdir.ds = dsListeli;
                frmYazdir.ShowDialog();
            
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the account picker modally. The selection is read in the picker's FormClosing
        /// handler, not after ShowDialog returns.
        /// </summary>
        private void txtCariKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu,_Sirket,yetki);
            // The handler runs while the picker is closing, so its ID property can still be read
            // from the sender.
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        /// <summary>
        /// A picker ID of 0 or more counts as a selection and loads that account into the code
        /// boxes. A negative ID leaves them unchanged.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            if (frm.ID >= 0)
            {
                CariBilgileriniGetir(frm.ID);
                txtCariKod.Focus();
            }

        }

        /// <summary>
        /// Loads an account's ID into Tag and its code into both ends of the code range from one
        /// stored procedure call. If no row comes back, they are left as they were.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                // Sorgu is a single command object shared by this form and the error logger. Its
                // old parameters are cleared, and its type and text reset, before every use.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                // The using block disposes the reader even when Read returns false or an exception
                // is thrown. Closing it first matters because the same command and connection are
                // used by later calls.
                using (SqlDataReader dr99 = Sorgu.ExecuteReader())
                {
                    if (dr99.Read())
                    {
                        txtCariKod.Tag = Convert.ToInt32(dr99["CariID"]);
                        // CariKod goes into both txtCariKod and txtCariKod2, so the range narrows
                        // to exactly this one account.
                        txtCariKod.Text = txtCariKod2.Text = Convert.ToString(dr99["CariKod"]);

                        dr99.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Return in the account-code box refreshes the list immediately.
        /// </summary>
        private void txtCariKod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnYenile_Click(null, null);
            }
        }

        /// <summary>
        /// Saves the layouts of the master and detail grid views under separate keys,
        /// "FaturaRehber" and "FaturaRehberDetay", for the current user ID, then confirms with a
        /// modal message.
        /// </summary>
        private void btnTasarimiKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridAyari.GridAyarKaydet(gvFaturalar, this.ToString(), "FaturaRehber", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(gvFaturaDetay, this.ToString(), "FaturaRehberDetay", Sorgu, _Sirket.KullaniciID);
            FrmTamam frm = new FrmTamam("Tasarım kayıt edildi.");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the bulk invoice printing form modally, with a closing handler attached before it
        /// is shown.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTopluFaturaYazdirma frm = new FrmTopluFaturaYazdirma();
            frm.FormClosing += Frm_FormClosing;
            frm.ShowDialog();
        }
    }
}
