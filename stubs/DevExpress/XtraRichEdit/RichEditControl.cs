// Stand-in for DevExpress XtraRichEdit.RichEditControl: a rich-edit renderer, here a plain text box whose HtmlText is
// the document's markup kept and edited as text.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : TextBox
    {
        public RichEditControl()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            AcceptsReturn = true;
        }

        public string HtmlText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
