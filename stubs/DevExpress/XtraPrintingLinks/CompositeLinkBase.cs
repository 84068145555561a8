// Stand-in for DevExpress XtraPrinting (DevExpress.XtraPrintingLinks.CompositeLinkBase): one document made of several links, one after another.
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkBase : LinkBase
    {
        public LinkCollection Links { get; } = new LinkCollection();

        /// <summary>Each link starts on its own page (a blank line separates them in the text).</summary>
        public void CreatePageForEachLink() { pageForEachLink = true; }
        private bool pageForEachLink;

        internal override string DocumentText()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Links.Count; i++)
            {
                if (i > 0 && pageForEachLink) sb.AppendLine();
                sb.Append(Links[i].DocumentText());
            }
            return sb.ToString();
        }
    }
}
