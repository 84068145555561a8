/*
 * Exports the stock list form's grids to PDF and runs the bulk-stock grid (TopluStok) that is
 * filled by barcode scanning. A scanned code is first matched against the main barcode in Stoklar.
 * If that fails, it is matched against StokBirim and resolved back to its Stoklar row, and the
 * item is appended once to the TopluStok table. The lookup reuses the shared command Sorgu and
 * writes into the shared fields StokID, StokKod, StokIsim, Barkod and Miktar before the row is
 * built from them. The other handlers delete or clear grid rows, highlight positive quantities and
 * dispose designer components.
 */
namespace MelraDor.Listeler
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using MineTra.Genel;
    using MineTra.Hata;
    using MineTra.Stok;
    using MineTra;
    using JalmeDex;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public partial class FrmStokListe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one composite print link whose member grids depend on islem, lets the user pick a
        /// target file, then writes the PDF and shows a completion dialog.
        /// </summary>
        private void btnPdfAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog Excel = new SaveFileDialog())
            {
                Excel.Filter = "Pdf (.pdf)|*.pdf";
                // The suggested file name is the form caption plus today's date, formatted with
                // the current culture's short date pattern.
                Excel.FileName = this.Text + " " + DateTime.Now.ToShortDateString();

                if (Excel.ShowDialog() == DialogResult.OK)
                {
                    PrintingSystemBase ps = new PrintingSystemBase();
                    CompositeLinkBase compositeLink = new CompositeLinkBase();
                    compositeLink.PrintingSystemBase = ps;

                    // Links are appended in order, so in the PDF the stock grid comes first and
                    // any totals grids follow it.
                    switch (islem)
                    {
                        case StokListesiIslem.StokListesi:
                        case StokListesiIslem.StokKartlari:
                        case StokListesiIslem.FiyatListesi:
                        case StokListesiIslem.Emanet_StokListesi:
                        case StokListesiIslem.Serili_StokListesi:
                            {
                                PrintableComponentLinkBase pcLinkStoklar = new PrintableComponentLinkBase();
                                pcLinkStoklar.Component = grStoklar;
                                compositeLink.Links.Add(pcLinkStoklar);
                            }
                            break;
                        // Inventory mode prints three grids in sequence: stocks, totals, then
                        // carry-over totals.
                        case StokListesiIslem.StokEnvanter:
                            {
                                PrintableComponentLinkBase pcLinkStoklar = new PrintableComponentLinkBase();
                                pcLinkStoklar.Component = grStoklar;
                                PrintableComponentLinkBase pcLinkToplamlar = new PrintableComponentLinkBase();
                                pcLinkToplamlar.Component = grToplamlar;
                                PrintableComponentLinkBase pcLinkDevirToplamlari = new PrintableComponentLinkBase();
                                pcLinkDevirToplamlari.Component = grDevirToplamlari;
                                compositeLink.Links.Add(pcLinkStoklar);
                                compositeLink.Links.Add(pcLinkToplamlar);
                                compositeLink.Links.Add(pcLinkDevirToplamlari);
                            }
                            break;
                        // The KDV list prints the stock grid followed by its totals grid.
                        case StokListesiIslem.KDVListesi:
                            {
                                PrintableComponentLinkBase pcLinkStoklar = new PrintableComponentLinkBase();
                                pcLinkStoklar.Component = grStoklar;
                                PrintableComponentLinkBase pcLinkToplamlar = new PrintableComponentLinkBase();
                                pcLinkToplamlar.Component = grToplamlar;
                                compositeLink.Links.Add(pcLinkStoklar);
                                compositeLink.Links.Add(pcLinkToplamlar);
                            }
                            break;
                    }

                    PdfExportOptions pdfExportOptions = new PdfExportOptions();
                    // The PDF's Application metadata is filled with the user name from _Sirket
                    // rather than a program name.
                    pdfExportOptions.DocumentOptions.Application = _Sirket.KullaniciAdi.ToString();
                    pdfExportOptions.DocumentOptions.Author = "Example Software";
                    pdfExportOptions.DocumentOptions.Keywords = this.Text + ", Reporting, PDF, Rapor";
                    pdfExportOptions.DocumentOptions.Subject = this.Text;
                    // Path.Combine with a single argument returns it unchanged, so the title is
                    // just the chosen file name without its extension, e.g. "Stok Listesi
                    // 01.02.2024".
                    pdfExportOptions.DocumentOptions.Title = Path.Combine(Path.GetFileNameWithoutExtension(Excel.FileName));

                    // Writes directly to the path chosen in the dialog; if the dialog was
                    // cancelled, nothing is built or written.
                    compositeLink.ExportToPdf(Excel.FileName, pdfExportOptions);

                    new FrmTamam("Pdf Aktarım Tamamlandı.").ShowDialog();
                }
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Negative row handles mean no data row is focused, for example on an empty grid, so
            // nothing is deleted then.
            if (gvTopluStok.FocusedRowHandle > -1)
            {
                // Deleting through the view removes the row from the bound TopluStok table as
                // well.
                gvTopluStok.DeleteRow(gvTopluStok.FocusedRowHandle);
            }
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // Clear removes the rows but keeps the columns, so the next scan can add to the same
            // table; re-assigning DataSource refreshes the grid.
            TopluStok.Clear();
            grTopluStok.DataSource = TopluStok;
        }

        private void gvTopluStok_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the Miktar column is styled; a row with Miktar 3 is drawn bold white on dark
            // blue, while 0 keeps the default look.
            if (e.Column.FieldName == "Miktar")
            {
                if (Convert.ToDecimal(gvTopluStok.GetRowCellValue(e.RowHandle, "Miktar")) > 0)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#2c3e50");
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        private void txtBarkodOkuma_KeyPress(object sender, KeyPressEventArgs e)
        {
            Boolean bulundu = false;
            // Only the Enter key triggers a lookup; every other keystroke just types into the box.
            if (e.KeyChar == (char)(Keys.Return))
            {
                try
                {
                    // Blank or whitespace-only input is cleared without querying the database.
                    if (txtBarkodOkuma.Text.Trim().Length == 0)
                    {
                        txtBarkodOkuma.Text = "";
                        return;
                    }

                    // Sorgu is shared across queries, so its parameters are cleared before each
                    // reuse; otherwise a second @Barkod would be added and the command would fail.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The first lookup matches the main barcode, only on rows with Silindi = 0 and
                    // Hizmet = 0.
                    Sorgu.CommandText = "select StokID,StokKod,StokIsim,Barkod from Stoklar (NOLOCK) Where Silindi = 0 and Hizmet = 0 and Barkod = @Barkod";
                    Sorgu.Parameters.AddWithValue("@Barkod", txtBarkodOkuma.Text.Trim());

                    using (SqlDataReader read = Sorgu.ExecuteReader())
                    {
                        if (read.Read())
                        {
                            StokID = Convert.ToString(read["StokID"]);
                            StokKod = Convert.ToString(read["StokKod"]);
                            StokIsim = Convert.ToString(read["StokIsim"]);
                            Barkod = Convert.ToString(read["Barkod"]);
                            read.Close();
                        }
                        else
                        {
                            // The first reader is closed before the command runs again, because a
                            // connection without MARS cannot execute while a reader is still open.
                            read.Close();
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The fallback matches unit barcodes in StokBirim and takes only the
                            // StokID of the first row found.
                            Sorgu.CommandText = "select S.StokID from StokBirim S(NOLOCK) Where Barkod = @Barkod";
                            Sorgu.Parameters.AddWithValue("@Barkod", txtBarkodOkuma.Text.Trim());

                            using (SqlDataReader read2 = Sorgu.ExecuteReader())
                            {
                                if (read2.Read())
                                {
                                    Int32 id = Convert.ToInt32(read2["StokID"]);
                                    read2.Close();

                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;
                                    // The second step loads the item from Stoklar with the same
                                    // Silindi and Hizmet filters. Barkod is then set to the item's
                                    // main barcode, not to the unit barcode that was scanned.
                                    Sorgu.CommandText = "select StokID,StokKod,StokIsim,Barkod from Stoklar (NOLOCK) Where Silindi = 0 and Hizmet = 0 and StokID = @ID";
                                    Sorgu.Parameters.AddWithValue("@ID", id);

                                    using (SqlDataReader read3 = Sorgu.ExecuteReader())
                                    {
                                        if (read3.Read())
                                        {
                                            StokID = Convert.ToString(read3["StokID"]);
                                            StokKod = Convert.ToString(read3["StokKod"]);
                                            StokIsim = Convert.ToString(read3["StokIsim"]);
                                            Barkod = Convert.ToString(read3["Barkod"]);
                                            read3.Close();
                                        }
                                        else
                                        {
                                            // A unit barcode whose stock row is excluded by the
                                            // filters gets the same "not found" warning as an
                                            // unknown barcode.
                                            read3.Close();
                                            txtBarkodOkuma.Text = "";
                                            MessageBox.Show("Sistemde böyle bir stok bulunamadı, lütfen tekrar deneyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            txtBarkodOkuma.Focus();
                                            txtBarkodOkuma.Select();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    read2.Close();
                                    txtBarkodOkuma.Text = "";
                                    MessageBox.Show("Sistemde böyle bir stok bulunamadı, lütfen tekrar deneyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    txtBarkodOkuma.Focus();
                                    txtBarkodOkuma.Select();
                                    return;
                                }
                            }
                        }
                    }

                    // Compares StokID as strings across the grid's rows; a repeated scan sets
                    // bulundu, so the existing row is left as is and its quantity is not
                    // increased.
                    for (int i = 0; i < gvTopluStok.RowCount; i++)
                    {
                        if (Convert.ToString(gvTopluStok.GetRowCellValue(i, "StokID")) == StokID)
                        {
                            bulundu = true;
                        }
                    }

                    if (!bulundu)
                    {
                        // When txtMiktarSor is checked, a modal dialog asks for an integer
                        // quantity that starts at 1, and Miktar takes the dialog's miktar value.
                        if (txtMiktarSor.Checked == true)
                        {
                            FrmRehStokMiktar FrmStokMiktar = new FrmRehStokMiktar();
                            FrmStokMiktar.txtMiktar.Text = "1";
                            FrmStokMiktar.txtMiktar.Properties.Mask.EditMask = "N0";
                            FrmStokMiktar.Beklet = true;
                            FrmStokMiktar.ShowDialog();
                            Miktar = Convert.ToString(FrmStokMiktar.miktar);
                        }
                        // When the dialog is not shown, Miktar keeps whatever value it already
                        // held; only null or "0" is replaced, so a dialog result of 0 becomes "1".
                        if (Miktar == null || Miktar == "0")
                        {
                            Miktar = "1";
                        }

                        // The new row is built from the shared fields set by the lookup above,
                        // with an empty BarkodAciklama.
                        DataRow row = TopluStok.NewRow();
                        row["StokID"] = StokID;
                        row["StokKod"] = StokKod;
                        row["StokIsim"] = StokIsim;
                        row["Miktar"] = Miktar;
                        row["BarkodAciklama"] = "";
                        row["Barkod"] = Barkod;
                        TopluStok.Rows.Add(row);
                    }

                    // Rebinding refreshes the grid; clearing and refocusing the box readies it for
                    // the next scan without a mouse click.
                    grTopluStok.DataSource = TopluStok;
                    txtBarkodOkuma.Text = "";
                    txtBarkodOkuma.Focus();
                    txtBarkodOkuma.Select();
                }
                catch (Exception Ex)
                {
                    // Any failure in the lookup or row creation is passed to YKHata.Kaydet with
                    // the command, time, form, method name, version and exception text; no message
                    // is shown to the user here.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
                }
            }
        }

        /// <summary>
        /// This is the standard designer disposal; the components container is released only on
        /// explicit disposal, not when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
