// Stand-in for DevExpress XtraBars.Ribbon: the ribbon form's status bar, shown as a StatusStrip of its item links.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip;

        public RibbonStatusBar()
        {
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Controls.Add(strip);
            ItemLinks = new BarItemLinkCollection(Refill, () => Ribbon?.Manager);
            Dock = DockStyle.Bottom;
            Height = strip.PreferredSize.Height;
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// ShowSizeGrip is only stored, because the strip's SizingGrip is always false. In
        /// DevExpress, true shows a size grip.
        /// </summary>
        public bool ShowSizeGrip { get; set; }

        private void Refill()
        {
            BarStrips.Fill(strip.Items, ItemLinks, StripKind.Status, false);
        }

        protected override Size DefaultSize => new Size(800, 24);
    }
}
