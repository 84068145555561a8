// Stand-in for DevExpress XtraPrinting (PrintingSystemBase, LinkBase, PrintableComponentLinkBase): documents made of printable components; the stand-in's document is their data as text.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>The printing system a link builds its document in.</summary>
    public class PrintingSystemBase : Component
    {
    }

    /// <summary>A part of a printed document.</summary>
    public abstract class LinkBase : Component
    {
        public PrintingSystemBase PrintingSystemBase { get; set; }

        /// <summary>The text of this part of the document.</summary>
        internal abstract string DocumentText();

        public void ExportToXlsx(string filePath, XlsxExportOptions options) { File.WriteAllText(filePath, DocumentText(), Encoding.UTF8); }
        public void ExportToPdf(string filePath, PdfExportOptions options) { File.WriteAllText(filePath, DocumentText(), Encoding.UTF8); }
    }

    /// <summary>Prints a component: a grid, pivot grid or chart.</summary>
    public class PrintableComponentLinkBase : LinkBase
    {
        public object Component { get; set; }

        internal override string DocumentText()
        {
            object c = Component;
            if (c is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) return v.ExportText("\t");
            if (c is DevExpress.XtraPivotGrid.PivotGridControl p) return p.DataText();
            if (c is DevExpress.XtraCharts.ChartControl ch) return ch.DataText();
            return c == null ? string.Empty : c.ToString();
        }
    }

    public class LinkCollection : Collection<LinkBase>
    {
    }
}
