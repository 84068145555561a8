// Stand-in for DevExpress XtraPrinting: the preview window of a printable document, shown as a plain form with the document's text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Opens a plain, non-modal window that shows the text of what would be printed.</summary>
    internal static class PrintPreviewWindow
    {
        internal static Form Create(string title, string text)
        {
            var form = new Form { Text = string.IsNullOrEmpty(title) ? "Print Preview" : title, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n") };
            form.Controls.Add(box);
            return form;
        }

        internal static void Show(string title, string text) { Create(title, text).Show(); }
    }
}
