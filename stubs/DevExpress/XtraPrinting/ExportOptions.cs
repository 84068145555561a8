// Stand-in for DevExpress XtraPrinting export options (kept as values; the stand-in's exports write the document's text).
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        public XlsxExportMode ExportMode { get; set; }
        public TextExportMode TextExportMode { get; set; }
        public string SheetName { get; set; }
        public bool ShowGridLines { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
    }

    public class XlsExportOptions
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        public TextExportMode TextExportMode { get; set; }
        public string SheetName { get; set; }
        public bool ShowGridLines { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public bool ConvertImagesToJpeg { get; set; }
        public string PageRange { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
        public string Producer { get; set; }
    }

    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum TextExportMode { Value, Text }
}
