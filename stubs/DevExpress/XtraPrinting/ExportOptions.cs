// Stand-in for DevExpress XtraPrinting export options (kept as values; the stand-in's exports write the document's text).
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public XlsxExportMode ExportMode { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }

    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
}
