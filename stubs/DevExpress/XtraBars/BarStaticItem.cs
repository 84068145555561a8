// Stand-in for DevExpress XtraBars: a text item (a label where shown) and the header item of a menu.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        /// <summary>Spring makes the item take the bar's free width.</summary>
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
    }

    public class BarHeaderItem : BarItem
    {
        public int MultiColumn { get; set; }
    }
}
