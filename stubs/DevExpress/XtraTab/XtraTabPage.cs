// Stand-in for DevExpress XtraTab: a tab page (a TabPage) that can be hidden (PageVisible) or disabled (PageEnabled).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage, IXtraTabPage
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        public XtraTabPage(string text) : this()
        {
            Text = text;
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
        public string TooltipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int TabPageWidth { get; set; }
        public bool AllowTouchScroll { get; set; }

        public Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        /// <summary>The tab control the page belongs to, shown or not.</summary>
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                TabControl?.SyncPages();
            }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set
            {
                // In this stub, only Control.Enabled changes, so a page whose PageEnabled is false
                // can still have its tab selected. In DevExpress, a disabled page cannot be
                // activated.
                pageEnabled = value;
                Enabled = value;
            }
        }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
