// Stand-in for DevExpress XtraBars: a popup menu of item links, shown as a ContextMenuStrip at the given point.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(() => { }, () => Manager ?? Ribbon?.Manager);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            Manager = manager;
        }

        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event CancelEventHandler BeforePopup;

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public bool Visible => menu != null && menu.Visible;

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) ItemLinks.Add(item);
        }

        /// <summary>
        /// The popup here is a plain WinForms ContextMenuStrip built anew on each call, and
        /// MenuAppearance is not applied, while DevExpress shows its own skinned bar menu.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            var cancel = new CancelEventArgs();
            BeforePopup?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            HidePopup();
            menu = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                menu.Items.Add(new ToolStripLabel(MenuCaption));
                menu.Items.Add(new ToolStripSeparator());
            }
            foreach (var link in ItemLinks)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(BarStrips.CreateItem(link, StripKind.Menu, true));
            }
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (manager != null) Manager = manager;
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            if (menu == null) return;
            var old = menu;
            menu = null;
            old.Close();
            old.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HidePopup();
            base.Dispose(disposing);
        }
    }
}
