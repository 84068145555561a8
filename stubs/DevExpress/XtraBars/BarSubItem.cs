// Stand-in for DevExpress XtraBars: an item that opens a menu of its own links (a drop-down where shown).
using System;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(OnChanged, () => Manager);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public bool ShowNavigationHeader { get; set; }
        public bool AllowDrawArrow { get; set; } = true;

        /// <summary>
        /// In this stub Popup and CloseUp fire only when RaisePopup or RaiseCloseUp is called; in
        /// DevExpress they fire as the item's menu opens and closes.
        /// </summary>
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) ItemLinks.Add(item);
        }

        internal void RaisePopup()
        {
            Popup?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseCloseUp()
        {
            CloseUp?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BarMenuAppearance
    {
        public DevExpress.Utils.AppearanceObject HeaderItem { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Menu { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SideStrip { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
