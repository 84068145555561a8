// Stand-in for DevExpress DevExpress.Utils.Menu: menu items (DXMenuItem, DXMenuCheckItem, DXSubMenuItem), popup menus (DXPopupMenu) shown as a Windows Forms ContextMenuStrip, and IDXMenuManager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>What an editor's MenuManager is (a BarManager or RibbonControl).</summary>
    public interface IDXMenuManager { }

    public class DXMenuItem
    {
        public DXMenuItem() : this("") { }
        public DXMenuItem(string caption) { Caption = caption ?? ""; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        /// <summary>
        /// Never read when the Windows Forms item is built, so its colours and font do not show in
        /// this stub, unlike DevExpress menus.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DXSubMenuItem Collection { get; internal set; }
        public event EventHandler Click;
        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>The Windows Forms item shown for this menu item.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, ShortcutKeys = Shortcut, Tag = this };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
        internal override ToolStripItem CreateToolStripItem() { var t = (ToolStripMenuItem)base.CreateToolStripItem(); t.Checked = Checked; return t; }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>
    {
        readonly List<DXMenuItem> list = new List<DXMenuItem>();
        readonly DXSubMenuItem owner;
        public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
        public int Count => list.Count;
        public DXMenuItem this[int index] => list[index];
        public DXMenuItem this[string caption] => list.Find(i => i.Caption == caption);
        public int Add(DXMenuItem item) { item.Collection = owner; list.Add(item); return list.Count - 1; }
        public void Insert(int index, DXMenuItem item) { item.Collection = owner; list.Insert(index, item); }
        public void AddRange(IEnumerable<DXMenuItem> items) { foreach (var i in items) Add(i); }
        public void Remove(DXMenuItem item) { list.Remove(item); }
        public void RemoveAt(int index) { list.RemoveAt(index); }
        public void Clear() { list.Clear(); }
        public bool Contains(DXMenuItem item) => list.Contains(item);
        public int IndexOf(DXMenuItem item) => list.IndexOf(item);
        public IEnumerator<DXMenuItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() : this("") { }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption, EventHandler click) : base(caption, click) { Items = new DXMenuItemCollection(this); }
        public DXMenuItemCollection Items { get; }
        public event EventHandler BeforePopup;
        protected internal void RaiseBeforePopup() => BeforePopup?.Invoke(this, EventArgs.Empty);
        internal override ToolStripItem CreateToolStripItem()
        {
            var t = (ToolStripMenuItem)base.CreateToolStripItem();
            // This stub never raises BeforePopup for a submenu when its drop-down opens.
            // DevExpress raises it before each submenu shows, so a handler that fills items there
            // has no effect here.
            FillItems(t.DropDownItems, Items);
            return t;
        }
        internal static void FillItems(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (var i in items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.CreateToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        /// <summary>Shows the items as a context menu at the point of the control.</summary>
        public void ShowPopup(Control control, Point pos)
        {
            RaiseBeforePopup();
            // Always shown as a plain Windows Forms ContextMenuStrip, unlike DevExpress, which
            // shows its own skinned menus.
            var strip = new ContextMenuStrip();
            FillItems(strip.Items, Items);
            strip.Show(control, pos);
        }
    }
}
