// Stand-in for DevExpress XtraEditors: a group of tiles in a tile control.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class TileGroup : Component
    {
        private bool visible = true;

        public TileGroup()
        {
            Items = new TileItemCollection(this);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.RebuildTiles(); }
        }
    }

    public class TileItemCollection : IEnumerable<TileItem>, IEnumerable
    {
        private readonly List<TileItem> list = new List<TileItem>();
        private readonly TileGroup group;

        internal TileItemCollection(TileGroup group)
        {
            this.group = group;
        }

        public int Count => list.Count;
        public TileItem this[int index] => list[index];
        public TileItem this[string name] => list.FirstOrDefault(i => i.Name == name);

        public void Add(TileItem item)
        {
            Insert(list.Count, item);
        }

        public void AddRange(TileItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Insert(int index, TileItem item)
        {
            item.Group = group;
            list.Insert(index, item);
            group.Control?.RebuildTiles();
        }

        public void Remove(TileItem item)
        {
            if (!list.Remove(item)) return;
            item.Group = null;
            group.Control?.RebuildTiles();
        }

        public void Clear()
        {
            foreach (var item in list) item.Group = null;
            list.Clear();
            group.Control?.RebuildTiles();
        }

        public bool Contains(TileItem item) => list.Contains(item);
        public int IndexOf(TileItem item) => list.IndexOf(item);

        public IEnumerator<TileItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class TileGroupCollection : IEnumerable<TileGroup>, IEnumerable
    {
        private readonly List<TileGroup> list = new List<TileGroup>();
        private readonly TileControl control;

        internal TileGroupCollection(TileControl control)
        {
            this.control = control;
        }

        public int Count => list.Count;
        public TileGroup this[int index] => list[index];
        public TileGroup this[string name] => list.FirstOrDefault(g => g.Name == name);

        public void Add(TileGroup group)
        {
            group.Control = control;
            list.Add(group);
            control.RebuildTiles();
        }

        public void AddRange(TileGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }

        public void Remove(TileGroup group)
        {
            if (!list.Remove(group)) return;
            group.Control = null;
            control.RebuildTiles();
        }

        public void Clear()
        {
            foreach (var group in list) group.Control = null;
            list.Clear();
            control.RebuildTiles();
        }

        public IEnumerator<TileGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
