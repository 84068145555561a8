// Stand-in for DevExpress XtraTab.ViewInfo: what a point of a tab header hits (a page header, the page control box, nothing).
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }

    public class BaseTabHitInfo
    {
        public BaseTabHitInfo(Point hitPoint, XtraTabHitTest hitTest, IXtraTabPage page, bool inPageControlBox)
        {
            HitPoint = hitPoint;
            HitTest = hitTest;
            Page = page;
            InPageControlBox = inPageControlBox;
        }

        public Point HitPoint { get; }
        public XtraTabHitTest HitTest { get; }
        public IXtraTabPage Page { get; }
        public bool InPageControlBox { get; }
        public bool IsValid => HitTest != XtraTabHitTest.None;
    }
}
