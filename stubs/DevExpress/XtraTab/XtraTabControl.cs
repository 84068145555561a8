// Stand-in for DevExpress XtraTab: a TabControl whose TabPages holds every XtraTabPage (shown or hidden): pages with
// PageVisible are the ones the underlying TabControl shows, disabled pages can't be selected, and page changes raise
// SelectedPageChanging/SelectedPageChanged with the previous and new page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Unlike DevExpress's XtraTabControl, this one derives from the WinForms TabControl, so
    /// TabControl's own members and events are reachable too.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation headerLocation;
        private XtraTabPage lastSelected;
        private bool syncing;
        private int initCount;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;

        public new XtraTabPageCollection TabPages => pages;
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>The control's own appearance, kept as values (it hides TabControl's tab style).</summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        /// <summary>
        /// These header options are stored only: no close or header buttons are drawn. DevExpress
        /// shows them as these properties say.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public PageHeaderMode PageImagePosition { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }
        public DefaultBoolean AllowHotTrack { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                switch (value)
                {
                    case TabHeaderLocation.Bottom: Alignment = TabAlignment.Bottom; break;
                    case TabHeaderLocation.Left: Alignment = TabAlignment.Left; break;
                    case TabHeaderLocation.Right: Alignment = TabAlignment.Right; break;
                    default: Alignment = TabAlignment.Top; break;
                }
            }
        }

        /// <summary>False hides the page headers (the pages switch only from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value == null || !value.PageVisible || !value.PageEnabled || !base.TabPages.Contains(value)) return;
                SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value];
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
        }

        public void MakePageVisible(XtraTabPage page)
        {
            if (page != null) page.PageVisible = true;
        }

        /// <summary>Makes the underlying TabControl show exactly the visible pages, in order.</summary>
        internal void SyncPages()
        {
            var wanted = pages.Where(p => p.PageVisible).Cast<TabPage>().ToList();
            var shown = base.TabPages.Cast<TabPage>().ToList();
            if (wanted.SequenceEqual(shown)) return;
            var selected = SelectedTab;
            syncing = true;
            SuspendLayout();
            try
            {
                foreach (var page in shown.Where(p => !wanted.Contains(p))) base.TabPages.Remove(page);
                for (int i = 0; i < wanted.Count; i++)
                {
                    int at = base.TabPages.IndexOf(wanted[i]);
                    if (at == i) continue;
                    if (at >= 0) base.TabPages.Remove(wanted[i]);
                    base.TabPages.Insert(i, wanted[i]);
                }
            }
            finally
            {
                ResumeLayout(true);
                syncing = false;
            }
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            OnSelectionMaybeChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // a page added straight to Controls joins the page list
            if (!syncing && e.Control is XtraTabPage page && !pages.Contains(page)) pages.AddExisting(page);
            OnSelectionMaybeChanged();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!syncing && e.Control is XtraTabPage page && page.PageVisible && pages.Contains(page)) pages.RemoveExisting(page);
            OnSelectionMaybeChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled)
            {
                e.Cancel = true;
                return;
            }
            if (page != lastSelected && SelectedPageChanging != null)
            {
                var args = new TabPageChangingEventArgs(lastSelected, page);
                SelectedPageChanging(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnSelectionMaybeChanged();
        }

        private void OnSelectionMaybeChanged()
        {
            var current = SelectedTab as XtraTabPage;
            if (current == lastSelected) return;
            var previous = lastSelected;
            lastSelected = current;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, current));
        }

        internal void RaiseCloseButtonClick()
        {
            CloseButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        private readonly List<XtraTabPage> list = new List<XtraTabPage>();
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count => list.Count;
        public XtraTabPage this[int index] => list[index];
        public XtraTabPage this[string name] => list.FirstOrDefault(p => p.Name == name);

        public XtraTabPage Add()
        {
            var page = new XtraTabPage();
            Add(page);
            return page;
        }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage(text);
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            Insert(list.Count, page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
            {
                if (list.Contains(page)) continue;
                page.TabControl = owner;
                list.Add(page);
            }
            owner.SyncPages();
        }

        public void Insert(int index, XtraTabPage page)
        {
            if (list.Contains(page)) return;
            page.TabControl = owner;
            list.Insert(index, page);
            owner.SyncPages();
        }

        public void Remove(XtraTabPage page)
        {
            if (!list.Remove(page)) return;
            page.TabControl = null;
            owner.SyncPages();
        }

        public void RemoveAt(int index)
        {
            Remove(list[index]);
        }

        public void Clear()
        {
            foreach (var page in list) page.TabControl = null;
            list.Clear();
            owner.SyncPages();
        }

        public bool Contains(XtraTabPage page) => list.Contains(page);
        public int IndexOf(XtraTabPage page) => list.IndexOf(page);

        internal void AddExisting(XtraTabPage page)
        {
            page.TabControl = owner;
            list.Add(page);
        }

        internal void RemoveExisting(XtraTabPage page)
        {
            list.Remove(page);
            page.TabControl = null;
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
