// Stand-in for DevExpress XtraEditors: a tile — its elements, size, colours and checked state; clicking it raises
// ItemClick on the tile and on its tile control.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TileItem : Component
    {
        private bool isChecked;
        private bool enabled = true;
        private bool visible = true;
        private TileItemSize itemSize;

        public TileItem()
        {
            Elements = new TileItemElementCollection(OnChanged);
            AppearanceItem.Normal.Changed += (s, e) => OnChanged();
        }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler CheckedChanged;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : string.Empty; }
            set
            {
                if (Elements.Count == 0) Elements.Add(new TileItemElement());
                Elements[0].Text = value;
            }
        }
        public TileItemElementCollection Elements { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemContentAlignment TextAlignment { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        /// <summary>The group holding the tile.</summary>
        public TileGroup Group { get; internal set; }
        public TileControl Control => Group?.Control;

        public TileItemSize ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; OnLayoutChanged(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new TileItemEventArgs(this));
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnLayoutChanged(); }
        }

        /// <summary>Raised when the tile's look changes.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void OnLayoutChanged()
        {
            Control?.RebuildTiles();
        }

        public void PerformItemClick()
        {
            if (!enabled) return;
            var e = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            Control?.RaiseItemClick(e);
        }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }
}
