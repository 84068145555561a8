// Stand-in for DevExpress XtraEditors: a tile's element — a text and/or image placed on the tile by its alignment and
// offset, with its own appearance.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        private string text = string.Empty;

        public TileItemElement() { }

        public TileItemElement(string text)
        {
            Text = text;
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Notify?.Invoke(); }
        }

        public TileItemContentAlignment TextAlignment { get; set; } = TileItemContentAlignment.Default;
        public Point TextLocation { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();

        public Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        /// <summary>Tells the tile holding the element to repaint.</summary>
        internal System.Action Notify { get; set; }
    }

    public class TileItemElementImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; } = TileItemContentAlignment.Default;
        public Point ImageLocation { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TileItemElementCollection : IEnumerable<TileItemElement>, IEnumerable
    {
        private readonly List<TileItemElement> list = new List<TileItemElement>();
        private readonly System.Action changed;

        public TileItemElementCollection() { }

        internal TileItemElementCollection(System.Action changed)
        {
            this.changed = changed;
        }

        public int Count => list.Count;
        public TileItemElement this[int index] => list[index];

        public void Add(TileItemElement element)
        {
            element.Notify = changed;
            list.Add(element);
            changed?.Invoke();
        }

        public void AddRange(TileItemElement[] elements)
        {
            foreach (var element in elements) Add(element);
        }

        public void Remove(TileItemElement element)
        {
            if (list.Remove(element)) changed?.Invoke();
        }

        public void Clear()
        {
            list.Clear();
            changed?.Invoke();
        }

        public IEnumerator<TileItemElement> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemCheckMode { Default, None, Single, Multiple }
    public enum TileItemBorderVisibility { Auto, Always, Never }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
}
