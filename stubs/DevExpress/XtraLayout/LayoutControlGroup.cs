// Stand-in for DevExpress XtraLayout: a group of layout items (its items' locations are in the group's client area);
// hiding or disabling the group hides or disables everything in it.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        private bool groupBordersVisible = true;
        private bool enabled = true;
        private bool expanded = true;
        private LayoutControl owner;

        /// <summary>How much taller than its Size the last layout showed the group, to hold its items.</summary>
        internal int Growth;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Stored only: no expand button is drawn, so Expanded changes only from code. DevExpress
        /// draws the button in the group's header.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public LayoutGroupAppearance AppearanceGroup { get; } = new LayoutGroupAppearance();
        public LayoutType DefaultLayoutType { get; set; }

        public override LayoutControl Owner => owner ?? Parent?.Owner;

        internal void SetOwner(LayoutControl layout)
        {
            owner = layout;
        }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }

        public LayoutControlItem AddItem(string text, System.Windows.Forms.Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public LayoutControlGroup AddGroup()
        {
            var group = new LayoutControlGroup();
            Items.Add(group);
            return group;
        }

        /// <summary>The offset of the group's client area inside the group.</summary>
        internal System.Drawing.Point ClientOffset
        {
            get
            {
                // The padding is fixed here, whereas DevExpress takes group indents from the skin
                // in use.
                if (groupBordersVisible) return new System.Drawing.Point(6, TextVisible ? 24 : 6);
                if (Parent == null && EnableIndentsWithoutBorders != DefaultBoolean.False) return new System.Drawing.Point(10, 10);
                return System.Drawing.Point.Empty;
            }
        }

        public IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (var item in Items)
            {
                yield return item;
                if (item is LayoutControlGroup group)
                    foreach (var inner in group.AllItems()) yield return inner;
            }
        }
    }

    public enum LayoutType { Vertical, Horizontal }

    public class LayoutGroupAppearance
    {
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>, IEnumerable
    {
        private readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
        private readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public int Count => list.Count;
        public BaseLayoutItem this[int index] => list[index];
        public BaseLayoutItem this[string name] => list.FirstOrDefault(i => i.Name == name);

        public void Add(BaseLayoutItem item)
        {
            if (list.Contains(item)) return;
            item.Parent = group;
            list.Add(item);
            group.Owner?.PerformItemLayout();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(BaseLayoutItem item)
        {
            if (!list.Remove(item)) return;
            item.Parent = null;
            group.Owner?.PerformItemLayout();
        }

        public bool Contains(BaseLayoutItem item) => list.Contains(item);

        public IEnumerator<BaseLayoutItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
