/*
 * Exports a grid, a pivot grid or a chart to a file picked in a save dialog, or shows a chart in
 * print preview. Each method creates a SaveFileDialog, switches on RaporAktarTipi, and writes only
 * when the user confirms with OK. The mail option first exports a PDF to the chosen path, then
 * hands that path to an EmailSender built around the same control. Type values a method has no
 * case for do nothing.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Printing;

namespace MineTra.Rapor
{
    public class RaporAktar
    {
        /// <summary>
        /// Handles Excel, Pdf and MailGonder for a GridControl, and any other value, such as Resim,
        /// falls through without showing a dialog.
        /// </summary>
        public static void Aktar(RaporAktarTipi Tip, GridControl grid)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            switch (Tip)
            {
                case RaporAktarTipi.Excel:
                    kydt.Filter = "Excel Dosyası *.xls|*.xls";

                    // ShowDialog blocks until the dialog closes, and any result other than OK,
                    // such as Cancel, skips the export.
                    DialogResult YoluSec = kydt.ShowDialog();
                    if (YoluSec == DialogResult.OK)
                    {
                        grid.ExportToXlsx(kydt.FileName);
                    }

                    break;
                case RaporAktarTipi.Pdf:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec2 = kydt.ShowDialog();
                    if (YoluSec2 == DialogResult.OK)
                    {
                        grid.ExportToPdf(kydt.FileName);
                    }
                    break;
                // The PDF has to be written before Send because Send receives only the file path,
                // while the grid itself goes to EmailSender's constructor.
                case RaporAktarTipi.MailGonder:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec3 = kydt.ShowDialog();
                    if (YoluSec3 == DialogResult.OK)
                    {
                        grid.ExportToPdf(kydt.FileName);
                        EmailSender es = new EmailSender(grid);
                        es.Send(new string[] { kydt.FileName }, new EmailOptions());
                    }
                    break;
            }
        }

        /// <summary>
        /// Follows the same flow as the GridControl overload but for a PivotGridControl, and the
        /// compiler picks it by the control's static type.
        /// </summary>
        public static void Aktar(RaporAktarTipi Tip, PivotGridControl grid)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            switch (Tip)
            {
                case RaporAktarTipi.Excel:
                    kydt.Filter = "Excel Dosyası *.xls|*.xls";

                    DialogResult YoluSec = kydt.ShowDialog();
                    if (YoluSec == DialogResult.OK)
                    {
                        grid.ExportToXlsx(kydt.FileName);
                    }

                    break;
                case RaporAktarTipi.Pdf:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec2 = kydt.ShowDialog();
                    if (YoluSec2 == DialogResult.OK)
                    {
                        grid.ExportToPdf(kydt.FileName);
                    }
                    break;
                case RaporAktarTipi.MailGonder:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec3 = kydt.ShowDialog();
                    if (YoluSec3 == DialogResult.OK)
                    {
                        grid.ExportToPdf(kydt.FileName);
                        EmailSender es = new EmailSender(grid);
                        es.Send(new string[] { kydt.FileName }, new EmailOptions());
                    }
                    break;
            }
        }

        /// <summary>
        /// Unlike the grid overloads, it adds Resim, which opens a print preview of the chart
        /// instead of writing a file.
        /// </summary>
        public static void GrafikAktar(RaporAktarTipi Tip, ChartControl chart)
        {
            SaveFileDialog kydt = new SaveFileDialog();
            switch (Tip)
            {
                case RaporAktarTipi.Resim:
                    // The current size mode and image format are saved so that the chart's own
                    // print settings can be put back after the preview. Without this, Zoom and
                    // Metafile would carry over into later prints of the same chart.
                    PrintSizeMode sizeMode = chart.OptionsPrint.SizeMode;
                    PrintImageFormat imageFormat = chart.OptionsPrint.ImageFormat;
                    chart.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
                    chart.OptionsPrint.ImageFormat = PrintImageFormat.Metafile;
                    // The finally block restores the saved settings even if the preview throws.
                    try
                    {
                        chart.ShowPrintPreview();
                    }
                    finally
                    {
                        chart.OptionsPrint.SizeMode = sizeMode;
                        chart.OptionsPrint.ImageFormat = imageFormat;
                    }
                    break;
                case RaporAktarTipi.Pdf:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec = kydt.ShowDialog();
                    if (YoluSec == DialogResult.OK)
                    {
                        chart.ExportToPdf(kydt.FileName);
                    }
                    break;
                case RaporAktarTipi.Excel:
                    kydt.Filter = "Excel Dosyası *.xls|*.xls";

                    DialogResult YoluSec2 = kydt.ShowDialog();
                    if (YoluSec2 == DialogResult.OK)
                    {
                        chart.ExportToXlsx(kydt.FileName);
                    }
                    break;
                case RaporAktarTipi.MailGonder:
                    kydt.Filter = "Pdf Dosyası *.pdf|*.pdf";

                    DialogResult YoluSec3 = kydt.ShowDialog();
                    if (YoluSec3 == DialogResult.OK)
                    {
                        // Uses the same two-step mail path as the grids, but EmailSender is built
                        // around the chart.
                        chart.ExportToPdf(kydt.FileName);
                        EmailSender es = new EmailSender(chart);
                        es.Send(new string[] { kydt.FileName }, new EmailOptions());
                    }
                    break;
            }
        }
    }
}
