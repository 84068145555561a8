// Stand-in for DevExpress XtraBars: the base bar item. It keeps its caption, state and images, and raises ItemClick when clicked
// (through a link shown by a BarManager, a RibbonControl, a PopupMenu, or PerformClick).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    [DefaultEvent("ItemClick")]
    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarItemLinkAlignment alignment;
        private BarItemPaintStyle paintStyle;
        private BarManager manager;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
            ItemAppearance = new StateAppearances();
            Links = new BarItemLinkCollection(null);
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raised when anything shown changes, so that the strips showing the item update.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// A SuperTip is only stored here, and the shown item's tooltip comes from Hint alone,
        /// while DevExpress shows the SuperTip as the item's screen tip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public int LargeWidth { get; set; }
        public int Width { get; set; }
        public int MergeOrder { get; set; }
        /// <summary>
        /// ImageIndex and LargeImageIndex pick no image here, so only Glyph and LargeGlyph are
        /// shown, while DevExpress takes the image at that index from the manager's Images or
        /// LargeImages.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; } = Ribbon.RibbonItemStyles.All;
        /// <summary>
        /// ItemAppearance and ItemInMenuAppearance are kept here but never reach the shown strip
        /// items, while DevExpress draws the item with their fonts and colors.
        /// </summary>
        public StateAppearances ItemAppearance { get; }
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public BarItemImageOptions ImageOptions { get; }
        public BarItemLinkCollection Links { get; }
        public Guid CategoryGuid { get; set; }

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnChanged(); }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; OnChanged(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return paintStyle; }
            set { paintStyle = value; OnChanged(); }
        }

        public Image Glyph
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        public Image LargeGlyph
        {
            get { return ImageOptions.LargeImage; }
            set { ImageOptions.LargeImage = value; }
        }

        [Browsable(false)]
        public virtual BarManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        /// <summary>True where the item is shown at run time.</summary>
        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public void PerformClick()
        {
            OnClick(null);
        }

        public virtual void Refresh()
        {
            OnChanged();
        }

        public void ResetSuperTip()
        {
            SuperTip = null;
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link ?? Links.FirstOrDefault());
            if (manager == null)
            {
                ItemPress?.Invoke(this, e);
                ItemClick?.Invoke(this, e);
                return;
            }
            // the item's handlers get the manager as sender, with its PressedLink set to the clicked link
            manager.RaiseItemHandlers(ItemPress, e);
            manager.RaiseItemHandlers(ItemClick, e);
            manager.RaiseItemClick(e);
        }

        internal void RaiseDoubleClick(BarItemLink link)
        {
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }
}
