// Stand-in for DevExpress XtraTabbedMdi: shows the MDI children of its MdiParent as tabs. It tracks the children
// (a page per child, removed when the child closes), keeps the tab strip and the active child in step
// (SelectedPage), raises PageAdded/PageRemoved/SelectedPageChanged, and raises MouseDown for clicks on the tab strip —
// a middle click on a page header closes that child unless the handler marks the DXMouseEventArgs Handled.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private TabControl strip;
        private XtraMdiTabPage selectedPage;
        private bool syncing;

        public XtraTabbedMdiManager()
        {
            Pages = new XtraMdiTabPageCollection();
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        public XtraMdiTabPageCollection Pages { get; }
        /// <summary>
        /// ClosePageButtonShowMode, the Float settings, HeaderButtons, AllowDragDrop, ShowToolTips
        /// and UseFormIconAsPageImage are only stored in this stub and never read. In DevExpress,
        /// they change how the tab headers look and behave.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public FloatPageDragMode FloatPageDragMode { get; set; }
        public float PreviewPageZoomRatio { get; set; } = 0.5f;
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public DefaultBoolean UseFormIconAsPageImage { get; set; }
        public DefaultBoolean AllowDragDrop { get; set; }
        public object Images { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    foreach (var page in Pages.ToList()) RemovePage(page);
                    if (strip != null)
                    {
                        mdiParent.Controls.Remove(strip);
                        strip.Dispose();
                        strip = null;
                    }
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
                    foreach (var child in mdiParent.MdiChildren) AddPage(child);
                }
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value?.MdiChild == null || value.MdiChild.IsDisposed) return;
                value.MdiChild.Activate();
                SetSelected(value);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>What a point (in the tab strip's coordinates) hits.</summary>
        public BaseTabHitInfo CalcHitInfo(Point point)
        {
            if (strip != null)
            {
                for (int i = 0; i < strip.TabPages.Count; i++)
                {
                    if (!strip.GetTabRect(i).Contains(point)) continue;
                    var page = Pages.FirstOrDefault(p => p.Tab == strip.TabPages[i]);
                    return new BaseTabHitInfo(point, XtraTabHitTest.PageHeader, page, false);
                }
                if (strip.ClientRectangle.Contains(point))
                    return new BaseTabHitInfo(point, XtraTabHitTest.PageHeaderButtons, null, true);
            }
            return new BaseTabHitInfo(point, XtraTabHitTest.None, null, false);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            foreach (var child in mdiParent.MdiChildren)
                if (Pages[child] == null && !child.IsDisposed) AddPage(child);
            var active = mdiParent.ActiveMdiChild;
            if (active != null) SetSelected(Pages[active]);
        }

        private void AddPage(Form child)
        {
            var page = new XtraMdiTabPage(child);
            Pages.Add(page);
            EnsureStrip();
            page.Tab = new TabPage(child.Text);
            syncing = true;
            strip.TabPages.Add(page.Tab);
            syncing = false;
            child.TextChanged += OnChildTextChanged;
            child.FormClosed += OnChildClosed;
            if (child.WindowState != FormWindowState.Maximized && child.Visible) child.WindowState = FormWindowState.Maximized;
            else child.Shown += OnChildShown;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void OnChildShown(object sender, EventArgs e)
        {
            var child = (Form)sender;
            child.Shown -= OnChildShown;
            if (!child.IsDisposed) child.WindowState = FormWindowState.Maximized;
        }

        private void RemovePage(XtraMdiTabPage page)
        {
            page.MdiChild.TextChanged -= OnChildTextChanged;
            page.MdiChild.FormClosed -= OnChildClosed;
            page.MdiChild.Shown -= OnChildShown;
            Pages.Remove(page);
            if (strip != null && page.Tab != null)
            {
                syncing = true;
                strip.TabPages.Remove(page.Tab);
                syncing = false;
                page.Tab.Dispose();
                strip.Visible = strip.TabPages.Count > 0;
            }
            if (selectedPage == page) SetSelected(mdiParent?.ActiveMdiChild != null ? Pages[mdiParent.ActiveMdiChild] : null);
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            var page = Pages[(Form)sender];
            if (page?.Tab != null) page.Tab.Text = page.Text;
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            var page = Pages[(Form)sender];
            if (page != null) RemovePage(page);
        }

        private void SetSelected(XtraMdiTabPage page)
        {
            if (page != null && strip != null && page.Tab != null && strip.SelectedTab != page.Tab)
            {
                syncing = true;
                strip.SelectedTab = page.Tab;
                syncing = false;
            }
            if (selectedPage == page) return;
            selectedPage = page;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void EnsureStrip()
        {
            if (strip != null)
            {
                strip.Visible = true;
                return;
            }
            // HeaderLocation is read only here, when the strip is first made, so changing it later
            // has no effect in this stub. DevExpress moves the headers when the property changes.
            strip = new TabControl { Dock = HeaderLocation == TabHeaderLocation.Bottom ? DockStyle.Bottom : DockStyle.Top, Height = 24 };
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (syncing) return;
                var page = Pages.FirstOrDefault(p => p.Tab == strip.SelectedTab);
                if (page != null) SelectedPage = page;
            };
            strip.MouseDown += OnStripMouseDown;
            strip.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            mdiParent.Controls.Add(strip);
            // the strip docks just outside the MDI client area (inside ribbons and bars)
            strip.BringToFront();
            foreach (Control c in mdiParent.Controls)
                if (c is MdiClient client) client.BringToFront();
        }

        private void OnStripMouseDown(object sender, MouseEventArgs e)
        {
            var args = DXMouseEventArgs.GetMouseArgs(e);
            MouseDown?.Invoke(this, args);
            if (args.Handled || e.Button != MouseButtons.Middle) return;
            var hit = CalcHitInfo(e.Location);
            if (hit.Page is XtraMdiTabPage page && !hit.InPageControlBox) page.MdiChild.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiParent = null;
            base.Dispose(disposing);
        }
    }

    public enum FloatPageDragMode { Default, FullWindow, Preview }

    public class XtraMdiTabPage : IXtraTabPage
    {
        internal XtraMdiTabPage(Form child)
        {
            MdiChild = child;
        }

        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
        public Image Image { get; set; }
        public string Tooltip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        /// <summary>
        /// PageEnabled, PageVisible, Image, Tooltip and ShowCloseButton are only stored in this
        /// stub, so the tab always shows as enabled and visible, with no image, tooltip or close
        /// button. DevExpress applies these settings to the page header.
        /// </summary>
        public bool PageEnabled { get; set; } = true;
        public bool PageVisible { get; set; } = true;
        public PageAppearance Appearance { get; } = new PageAppearance();
        internal TabPage Tab { get; set; }
    }

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>, IEnumerable
    {
        private readonly List<XtraMdiTabPage> list = new List<XtraMdiTabPage>();

        public int Count => list.Count;
        public XtraMdiTabPage this[int index] => list[index];
        public XtraMdiTabPage this[Form child] => list.FirstOrDefault(p => p.MdiChild == child);
        public int IndexOf(XtraMdiTabPage page) => list.IndexOf(page);

        internal void Add(XtraMdiTabPage page) => list.Add(page);
        internal void Remove(XtraMdiTabPage page) => list.Remove(page);

        public IEnumerator<XtraMdiTabPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page)
        {
            Page = page;
        }

        public XtraMdiTabPage Page { get; }
    }
}
