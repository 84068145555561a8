// Stand-in for DevExpress XtraBars: the links of a bar, sub menu, popup menu or ribbon group, in their order.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable<BarItemLink>, IEnumerable
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly Action changed;
        private readonly Func<BarManager> managerOf;

        public BarItemLinkCollection() { }

        internal BarItemLinkCollection(Action changed) : this(changed, null) { }

        /// <summary>managerOf gives the manager of the links' holder: an item linked there without a manager joins it.</summary>
        internal BarItemLinkCollection(Action changed, Func<BarManager> managerOf)
        {
            this.changed = changed;
            this.managerOf = managerOf;
        }

        public int Count => links.Count;

        public BarItemLink this[int index] => links[index];

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item);
            link.BeginGroup = beginGroup;
            return AddLink(link);
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            var link = new BarItemLink(item) { KeyTip = keyTip };
            return AddLink(link);
        }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            var link = new BarItemLink(item) { KeyTip = keyTip };
            link.BeginGroup = beginGroup;
            return AddLink(link);
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = new BarItemLink(item);
            link.Owner = this;
            JoinManager(item);
            links.Insert(index, link);
            if (changed != null && item != null) item.Links.links.Add(link);
            OnChanged();
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        internal BarItemLink AddLink(BarItemLink link)
        {
            link.Owner = this;
            JoinManager(link.Item);
            links.Add(link);
            // an item's own Links collection lists where it is shown
            if (changed != null && link.Item != null) link.Item.Links.links.Add(link);
            OnChanged();
            return link;
        }

        private void JoinManager(BarItem item)
        {
            if (item == null || item.Manager != null || managerOf == null) return;
            managerOf()?.Items.Add(item);
        }

        public void Remove(BarItemLink link)
        {
            if (links.Remove(link))
            {
                link.Item?.Links.links.Remove(link);
                OnChanged();
            }
        }

        public void Remove(BarItem item)
        {
            foreach (var link in links.ToArray())
                if (link.Item == item) Remove(link);
        }

        public void RemoveAt(int index)
        {
            Remove(links[index]);
        }

        public void Clear()
        {
            foreach (var link in links) link.Item?.Links.links.Remove(link);
            links.Clear();
            OnChanged();
        }

        public bool Contains(BarItem item)
        {
            return links.Exists(l => l.Item == item);
        }

        internal void OnChanged()
        {
            changed?.Invoke();
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }
}
