using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace TorraVik
{
    /// <summary>
    /// Shows an e-invoice as its XSLT renders it: the invoice XML transformed by the counter's
    /// XSLT, in a browser control.
    /// </summary>
    public partial class FrmPdfGoruntuleme : Form
    {
        private string Xslt;

        private string Xml;

        public FrmPdfGoruntuleme(string Xslt, string Xml)
        {
            InitializeComponent();
            this.Xslt = Xslt;
            this.Xml = Xml;
        }

        private void FrmPdfGoruntuleme_Load(object sender, EventArgs e)
        {
            webFatura.DocumentText = Html(Xslt, Xml);
        }

        /// <summary>
        /// The XML transformed by the XSLT.
        /// </summary>
        public static string Html(string xslt, string xml)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader xsltReader = XmlReader.Create(new StringReader(xslt)))
                transform.Load(xsltReader);
            using (XmlReader xmlReader = XmlReader.Create(new StringReader(xml)))
            using (StringWriter html = new StringWriter())
            {
                transform.Transform(xmlReader, null, html);
                return html.ToString();
            }
        }
    }
}
