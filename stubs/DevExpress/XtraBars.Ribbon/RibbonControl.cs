// Stand-in for DevExpress XtraBars.Ribbon: the ribbon. It holds its items, pages and groups and shows them as a
// TabControl (one tab per visible page) whose tabs each carry a ToolStrip of the page's groups and item links;
// clicking a link raises the item's ItemClick (sender: the ribbon's manager) and the ribbon's ItemClick. Minimized,
// it shows only the page headers: a click on one drops that page's groups down under the headers, and a double-click
// on one (or Ctrl+F1 on its RibbonForm) minimizes or restores it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly TabControl tabs;
        private readonly Dictionary<RibbonPage, TabPage> shownPages = new Dictionary<RibbonPage, TabPage>();
        private int initCount;
        private bool minimized;
        private bool rebuilding;
        private PagePopup popup;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
            PageHeaderItemLinks = new BarItemLinkCollection(() => { }, () => Manager);
            QuickToolbarItemLinks = new BarItemLinkCollection(() => { });
            ExpandCollapseItem = new RibbonExpandCollapseItem(this);
            Items.Add(ExpandCollapseItem);
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!rebuilding) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            };
            tabs.MouseUp += (s, e) =>
            {
                if (minimized && e.Button == MouseButtons.Left && e.Clicks < 2) ShowPagePopup(PageAt(e.Location));
            };
            tabs.MouseDoubleClick += (s, e) =>
            {
                // A double-click on a page header toggles Minimized without checking
                // AllowMinimizeRibbon, and so does the expand/collapse item. This differs from
                // DevExpress, where setting AllowMinimizeRibbon to false keeps the ribbon from
                // being minimized.
                if (e.Button == MouseButtons.Left && PageAt(e.Location) != null) Minimized = !Minimized;
            };
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = HeaderHeight + 76;
        }

        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        public event EventHandler MinimizedChanged;

        public RibbonBarManager Manager { get; }
        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RepositoryItemCollection RepositoryItems => Manager.RepositoryItems;
        public BarItem ExpandCollapseItem { get; }
        public BarItemImageOptions ApplicationButtonImageOptions { get; } = new BarItemImageOptions();
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowToolbarCustomizeItem { get; set; }
        public bool ShowCategoryInCaption { get; set; } = true;
        public ShowItemCaptionsInPageHeader ShowItemCaptionsInPageHeader { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AllowKeyTips { get; set; } = true;
        public bool ShowSearchItem { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public bool Minimized
        {
            get { return minimized; }
            set
            {
                if (minimized == value) return;
                minimized = value;
                popup?.Dismiss();
                UpdateHeight();
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RibbonPage SelectedPage
        {
            get
            {
                var tab = tabs.SelectedTab;
                return tab == null ? null : shownPages.FirstOrDefault(p => p.Value == tab).Key;
            }
            set
            {
                if (value != null && shownPages.TryGetValue(value, out var tab)) tabs.SelectedTab = tab;
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Rebuild();
        }

        public void ForceInitialize()
        {
            Rebuild();
        }

        public RibbonPage GetPageByText(string text)
        {
            return Pages[text];
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        internal void OnPagesChanged()
        {
            if (initCount == 0) Rebuild();
        }

        internal void OnPageChanged(RibbonPage page)
        {
            if (initCount > 0) return;
            if (shownPages.TryGetValue(page, out var tab))
            {
                tab.Text = page.Text;
                FillPage(page, tab);
                UpdateHeight();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (shownPages.Count == 0 && initCount == 0) Rebuild();
        }

        private void Rebuild()
        {
            rebuilding = true;
            var selected = SelectedPage;
            tabs.SuspendLayout();
            foreach (var tab in shownPages.Values.ToList())
            {
                tabs.TabPages.Remove(tab);
                foreach (Control c in tab.Controls.Cast<Control>().ToList())
                {
                    tab.Controls.Remove(c);
                    c.Dispose();
                }
                tab.Dispose();
            }
            shownPages.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tab = new TabPage(page.Text) { Name = page.Name };
                FillPage(page, tab);
                shownPages[page] = tab;
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout(true);
            rebuilding = false;
            if (selected != null && shownPages.ContainsKey(selected)) SelectedPage = selected;
            UpdateHeight();
        }

        private void FillPage(RibbonPage page, TabPage tab)
        {
            var strip = tab.Controls.OfType<ToolStrip>().FirstOrDefault();
            if (strip == null)
            {
                strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                tab.Controls.Add(strip);
            }
            FillItems(page, strip.Items);
        }

        private static void FillItems(RibbonPage page, ToolStripItemCollection items)
        {
            BarStrips.Clear(items);
            foreach (var group in page.Groups)
            {
                if (!group.Visible) continue;
                // Groups are set apart only by separators, and a group's Text is never shown. This
                // differs from the DevExpress ribbon, which draws each group's caption under its
                // items.
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                foreach (var link in group.ItemLinks)
                {
                    if (link.Item == null) continue;
                    if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                    var shown = BarStrips.CreateItem(link, StripKind.Ribbon, false);
                    if (!group.Enabled) shown.Enabled = false;
                    items.Add(shown);
                }
            }
        }

        /// <summary>The shown page whose header is at the point (tab control coordinates), or null.</summary>
        private RibbonPage PageAt(Point p)
        {
            for (int i = 0; i < tabs.TabCount; i++)
                if (tabs.GetTabRect(i).Contains(p)) return shownPages.FirstOrDefault(x => x.Value == tabs.TabPages[i]).Key;
            return null;
        }

        /// <summary>Drops the page's groups down under the headers of the minimized ribbon; a click on an item closes it.</summary>
        private void ShowPagePopup(RibbonPage page)
        {
            if (page == null) return;
            if (popup == null) popup = new PagePopup { LayoutStyle = ToolStripLayoutStyle.Flow, ImageScalingSize = new Size(32, 32) };
            popup.Dismiss();
            FillItems(page, popup.Items);
            popup.Show(this, new Point(0, Height));
        }

        /// <summary>The drop-down of a minimized ribbon's page. Dismiss closes it as the Escape key does, which under Mono
        /// also gives the keyboard back (after Close alone the hidden drop-down keeps taking the keys).</summary>
        private sealed class PagePopup : ToolStripDropDown
        {
            internal void Dismiss() => ProcessDialogKey(Keys.Escape);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) popup?.Dispose();
            base.Dispose(disposing);
        }

        private void UpdateHeight()
        {
            if (Dock != DockStyle.Top && Dock != DockStyle.Bottom && Dock != DockStyle.None) return;
            int content = 0;
            foreach (var tab in shownPages.Values)
                foreach (var strip in tab.Controls.OfType<ToolStrip>())
                    content = Math.Max(content, strip.PreferredSize.Height);
            Height = HeaderHeight + (minimized ? 0 : Math.Max(content, 60) + 8);
        }

        protected override Size DefaultSize => new Size(800, HeaderHeight + 76);
    }

    /// <summary>The ribbon's own bar manager: its items' clicks are raised through it and then on the ribbon.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon)
        {
            Ribbon = ribbon;
        }

        public RibbonControl Ribbon { get; }

        internal override void RaiseItemClick(ItemClickEventArgs e)
        {
            base.RaiseItemClick(e);
            Ribbon.RaiseItemClick(e);
        }
    }

    /// <summary>The ribbon's items; adding an item makes the ribbon's manager its manager.</summary>
    public class RibbonBarItems : IEnumerable<BarItem>, IEnumerable
    {
        private readonly RibbonControl ribbon;

        internal RibbonBarItems(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public int Count => ribbon.Manager.Items.Count;
        public BarItem this[int index] => ribbon.Manager.Items[index];
        public BarItem this[string name] => ribbon.Manager.Items[name];

        public void Add(BarItem item)
        {
            ribbon.Manager.Items.Add(item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(BarItem item)
        {
            ribbon.Manager.Items.Remove(item);
        }

        public bool Contains(BarItem item) => ribbon.Manager.Items.Contains(item);

        public BarItem FindById(int id) => ribbon.Manager.Items.FindById(id);

        public BarButtonItem CreateButton(string caption)
        {
            var item = new BarButtonItem { Caption = caption, Id = ++ribbon.MaxItemId };
            Add(item);
            return item;
        }

        public IEnumerator<BarItem> GetEnumerator() => ribbon.Manager.Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The ribbon's expand/collapse button: clicking it toggles Minimized.</summary>
    public class RibbonExpandCollapseItem : BarButtonItem
    {
        private readonly RibbonControl ribbon;

        internal RibbonExpandCollapseItem(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        internal override void OnClick(BarItemLink link)
        {
            ribbon.Minimized = !ribbon.Minimized;
            base.OnClick(link);
        }
    }
}
