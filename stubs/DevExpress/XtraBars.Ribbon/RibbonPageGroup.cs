// Stand-in for DevExpress XtraBars.Ribbon: a group of item links on a ribbon page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        private string text = string.Empty;
        private bool visible = true;
        private bool enabled = true;

        public RibbonPageGroup()
        {
            ItemLinks = new RibbonPageGroupItemLinkCollection(() => Page?.OnGroupsChanged(), () => Ribbon?.Manager);
        }

        public RibbonPageGroup(string text) : this()
        {
            Text = text;
        }

        public event EventHandler CaptionButtonClick;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        /// <summary>
        /// AllowMinimize is only stored in this stub, while in DevExpress it lets the group
        /// collapse to a single drop-down button when the ribbon is too narrow.
        /// </summary>
        public bool AllowMinimize { get; set; } = true;
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Page?.OnGroupsChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                Page?.OnGroupsChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                Page?.OnGroupsChanged();
            }
        }

        internal void RaiseCaptionButtonClick()
        {
            CaptionButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        internal RibbonPageGroupItemLinkCollection(Action changed, Func<BarManager> managerOf) : base(changed, managerOf) { }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>, IEnumerable
    {
        private readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public int Count => list.Count;
        public RibbonPageGroup this[int index] => list[index];
        public RibbonPageGroup this[string text] => list.FirstOrDefault(g => g.Text == text);

        public void Add(RibbonPageGroup group)
        {
            group.Page = page;
            list.Add(group);
            page.OnGroupsChanged();
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
            {
                group.Page = page;
                list.Add(group);
            }
            page.OnGroupsChanged();
        }

        public void Remove(RibbonPageGroup group)
        {
            if (list.Remove(group)) page.OnGroupsChanged();
        }

        public bool Contains(RibbonPageGroup group) => list.Contains(group);

        public IEnumerator<RibbonPageGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
