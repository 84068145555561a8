// Stand-in for DevExpress XtraBars: holds the bars and items of a form and shows them — each bar becomes a ToolStrip
// (MenuStrip for the main menu, StatusStrip for the status bar) in the BarDockControl of its side, or on the form.
// Clicking a shown link raises the item's ItemClick (sender: this manager) and the manager's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private Control form;
        private Bar mainMenu;
        private Bar statusBar;
        private int initCount;
        private bool built;
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarManagerItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowCustomization and the other Allow and Show options are only kept here, and this
        /// stub offers no customization, quick customization or toolbars popup, all of which
        /// DevExpress provides.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowItemAnimatedHighlighting { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowShortcutInScreenTips { get; set; } = true;
        public bool TransparentEditors { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Control DockingManager { get; set; }

        /// <summary>The link whose click is being handled.</summary>
        public BarItemLink PressedLink { get; private set; }

        public Control Form
        {
            get { return form; }
            set
            {
                if (form == value) return;
                if (form != null) form.HandleCreated -= OnFormHandleCreated;
                RemoveStrips();
                form = value;
                if (form != null) form.HandleCreated += OnFormHandleCreated;
                if (initCount == 0 && form != null) Build();
            }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; if (value != null) value.Manager = this; Relayout(); }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; if (value != null) value.Manager = this; Relayout(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Build();
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        public void ForceInitialize()
        {
            Build();
        }

        public void ForceLinkCreate()
        {
            Build();
        }

        public Bar GetBarByName(string name)
        {
            return Bars[name];
        }

        internal virtual void RaiseItemClick(ItemClickEventArgs e)
        {
            var previous = PressedLink;
            PressedLink = e.Link ?? e.Item.Links.FirstOrDefault();
            try
            {
                ItemPress?.Invoke(this, e);
                ItemClick?.Invoke(this, e);
            }
            finally
            {
                PressedLink = previous;
            }
        }

        /// <summary>The item's own handlers get this manager as sender, with PressedLink set.</summary>
        internal void RaiseItemHandlers(ItemClickEventHandler handlers, ItemClickEventArgs e)
        {
            var previous = PressedLink;
            PressedLink = e.Link ?? e.Item.Links.FirstOrDefault();
            try
            {
                handlers?.Invoke(this, e);
            }
            finally
            {
                PressedLink = previous;
            }
        }

        internal void Relayout()
        {
            if (built) Build();
        }

        private void OnFormHandleCreated(object sender, EventArgs e)
        {
            if (!built && initCount == 0) Build();
        }

        private void RemoveStrips()
        {
            foreach (var strip in strips)
            {
                strip.Parent?.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            foreach (var bar in Bars) bar.Strip = null;
            built = false;
        }

        private void Build()
        {
            if (form == null || initCount > 0) return;
            RemoveStrips();
            built = true;
            foreach (var side in new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right })
            {
                // A bar whose DockStyle is None or Standalone is shown at the top here, while
                // DevExpress floats a None bar at its FloatLocation and puts a Standalone bar in a
                // standalone bar dock control.
                var bars = Bars.Where(b => b.DockStyle == side || (side == BarDockStyle.Top && (b.DockStyle == BarDockStyle.None || b.DockStyle == BarDockStyle.Standalone)))
                               .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                if (bars.Count == 0) continue;
                var made = bars.Select(b => b.CreateStrip()).ToList();
                strips.AddRange(made);
                var dock = ToDockStyle(side);
                var host = DockControls.FirstOrDefault(d => (d.Manager == null || d.Manager == this) && d.Dock == dock);
                if (host != null)
                {
                    host.SetStrips(made, bars);
                }
                else
                {
                    // no dock control: the strips go straight onto the form, the first one outermost
                    form.SuspendLayout();
                    // Each strip here takes a row of its own, while in DevExpress bars that share
                    // a DockRow sit side by side in one row, ordered by DockCol.
                    foreach (var strip in made)
                    {
                        strip.Dock = dock;
                        form.Controls.Add(strip);
                    }
                    form.ResumeLayout(true);
                }
                var menu = made.OfType<MenuStrip>().FirstOrDefault();
                if (menu != null && form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = menu;
            }
        }

        private static DockStyle ToDockStyle(BarDockStyle side)
        {
            switch (side)
            {
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                default: return DockStyle.Top;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (form != null) form.HandleCreated -= OnFormHandleCreated;
                RemoveStrips();
            }
            base.Dispose(disposing);
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> list = new List<Bar>();
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count => list.Count;
        public Bar this[int index] => list[index];
        public Bar this[string name] => list.FirstOrDefault(b => b.BarName == name);

        public void Add(Bar bar)
        {
            if (list.Contains(bar)) return;
            bar.Manager = manager;
            list.Add(bar);
            manager.Relayout();
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }

        public void Remove(Bar bar)
        {
            if (list.Remove(bar)) manager.Relayout();
        }

        public IEnumerator<Bar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class BarManagerItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> list = new List<BarItem>();
        private readonly BarManager manager;

        internal BarManagerItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count => list.Count;
        public BarItem this[int index] => list[index];
        public BarItem this[string name] => list.FirstOrDefault(i => i.Name == name);

        public void Add(BarItem item)
        {
            if (item == null || list.Contains(item)) return;
            item.Manager = manager;
            list.Add(item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(BarItem item)
        {
            if (list.Remove(item) && item.Manager == manager) item.Manager = null;
        }

        public bool Contains(BarItem item) => list.Contains(item);

        public BarItem FindById(int id) => list.FirstOrDefault(i => i.Id == id);

        public IEnumerator<BarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> list = new List<BarDockControl>();
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count => list.Count;
        public BarDockControl this[int index] => list[index];

        public void Add(BarDockControl control)
        {
            if (list.Contains(control)) return;
            if (control.Manager == null) control.Manager = manager;
            list.Add(control);
        }

        public IEnumerator<BarDockControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
