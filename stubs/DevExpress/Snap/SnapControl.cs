// Stand-in for DevExpress Snap (DevExpress.Snap.SnapControl): a report-document editor, here a rich text box whose content is the document.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Snap.Core.API;

namespace DevExpress.Snap
{
    public class SnapControl : UserControl
    {
        private readonly RichTextBox editor = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };

        public SnapControl()
        {
            Document = new SnapDocument();
            Controls.Add(editor);
            editor.TextChanged += (s, e) => Modified = true;
        }

        /// <summary>The document shown, with its data sources and list events.</summary>
        public SnapDocument Document { get; }

        /// <summary>Whether the document changed since it was loaded or last marked saved.</summary>
        public bool Modified { get; set; }

        /// <summary>Writes the document (its rich text) to the stream.</summary>
        public void SaveDocument(Stream stream)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(editor.Rtf ?? string.Empty);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Reads a document written by SaveDocument.</summary>
        public void LoadDocument(Stream stream, SnapDocumentFormat format)
        {
            string content;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true)) content = reader.ReadToEnd();
            if (content.StartsWith("{\\rtf", StringComparison.Ordinal)) editor.Rtf = content;
            else editor.Text = content;
            Modified = false;
        }
    }
}
