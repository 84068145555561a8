// Stand-in for DevExpress XtraBars.Ribbon: galleries — groups of items a gallery bar item offers; picking one raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }

        public GalleryItem(Image image, string caption, string description)
        {
            ImageOptions.Image = image;
            Caption = caption;
            Description = description;
        }

        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        public GalleryItemGroup GalleryGroup { get; internal set; }
    }

    public class GalleryItemCollection : IEnumerable<GalleryItem>, IEnumerable
    {
        private readonly List<GalleryItem> list = new List<GalleryItem>();
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            this.group = group;
        }

        public int Count => list.Count;
        public GalleryItem this[int index] => list[index];

        public void Add(GalleryItem item)
        {
            item.GalleryGroup = group;
            list.Add(item);
        }

        public void AddRange(GalleryItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(GalleryItem item) => list.Remove(item);
        public void Clear() => list.Clear();

        public IEnumerator<GalleryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; }
    }

    public class GalleryItemGroupCollection : IEnumerable<GalleryItemGroup>, IEnumerable
    {
        private readonly List<GalleryItemGroup> list = new List<GalleryItemGroup>();

        public int Count => list.Count;
        public GalleryItemGroup this[int index] => list[index];
        public GalleryItemGroup this[string caption] => list.FirstOrDefault(g => g.Caption == caption);

        public void Add(GalleryItemGroup group) => list.Add(group);

        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }

        public void Remove(GalleryItemGroup group) => list.Remove(group);
        public void Clear() => list.Clear();

        public IEnumerator<GalleryItemGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(object gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public object Gallery { get; }
        public GalleryItem Item { get; }
    }

    /// <summary>The gallery of a gallery bar item.</summary>
    public class InRibbonGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public bool AllowHoverImages { get; set; }
        /// <summary>
        /// ColumnCount, RowCount, ShowItemText, ImageSize and the hover settings are only stored in
        /// this stub, while a DevExpress gallery uses them to lay out and draw its items.
        /// </summary>
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool ShowItemText { get; set; }
        public Size ImageSize { get; set; }
        public bool FixedHoverImageSize { get; set; }

        public event GalleryItemClickEventHandler ItemClick;

        public IEnumerable<GalleryItem> GetAllItems()
        {
            return Groups.SelectMany(g => g.Items);
        }

        internal void OnItemClick(GalleryItem item)
        {
            foreach (var other in GetAllItems()) other.Checked = other == item;
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }
    }
}
