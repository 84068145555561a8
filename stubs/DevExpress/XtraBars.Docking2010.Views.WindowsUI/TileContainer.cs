// Stand-in for DevExpress XtraBars.Docking2010.Views.WindowsUI: a tile container and its tiles. The tiles are shown in
// a tile control (in Items order); clicking a tile raises the container's Click with that tile. Position is the
// scroll position of the shown tiles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class TileContainer : Component, IContentContainer, ISupportInitialize
    {
        private readonly TileControl view = new TileControl();
        private readonly TileGroup group = new TileGroup();
        private int updateCount;

        public TileContainer()
        {
            Items = new TileCollection(this);
            Properties = new TileContainerProperties(this);
            // Tile checking is always off in the tile control: Properties.ItemCheckMode is only
            // stored and never passed on, whereas DevExpress lets that setting turn checking on,
            // so CheckedTiles here reports only tiles checked from code.
            view.ItemCheckMode = TileItemCheckMode.None;
            view.Groups.Add(group);
        }

        public TileContainer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event TileClickEventHandler Click;

        public string Caption { get; set; }
        public string Name { get; set; }
        public TileCollection Items { get; }
        /// <summary>The tiles the user has checked.</summary>
        public BaseTile[] CheckedTiles => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(Items, t => t.Checked == true));
        public TileContainerProperties Properties { get; }

        /// <summary>The tile control showing the tiles.</summary>
        internal TileControl View => view;

        public int Position
        {
            get { return -view.Controls.OfType<ScrollableControl>().Select(c => c.AutoScrollPosition.Y).FirstOrDefault(); }
            set
            {
                foreach (var scroller in view.Controls.OfType<ScrollableControl>())
                    scroller.AutoScrollPosition = new Point(0, Math.Max(0, value));
            }
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            Refresh();
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        /// <summary>Shows the tiles again in Items order.</summary>
        internal void Refresh()
        {
            if (updateCount > 0) return;
            view.BeginUpdate();
            group.Items.Clear();
            foreach (var tile in Items) group.Items.Add(tile.Item);
            view.EndUpdate();
        }

        internal void RaiseClick(BaseTile tile)
        {
            Click?.Invoke(this, new TileClickEventArgs(tile));
        }
    }

    /// <summary>A tile of a tile container: elements, colours, checked state and a tag; it is shown through a tile item.</summary>
    public abstract class BaseTile
    {
        protected BaseTile()
        {
            Item = new TileItem();
            Item.ItemClick += (s, e) => Container?.RaiseClick(this);
        }

        internal TileItem Item { get; }
        internal TileContainer Container { get; set; }

        public TileItemElementCollection Elements => Item.Elements;
        public TileItemAppearances Appearances => Item.AppearanceItem;
        public object Tag { get; set; }
        public string Name { get; set; }
        public TileItemSize ItemSize { get => Item.ItemSize; set => Item.ItemSize = value; }
        public bool Enabled { get => Item.Enabled; set => Item.Enabled = value; }
        public bool? Checked { get => Item.Checked; set => Item.Checked = value == true; }
        public bool Visible { get => Item.Visible; set => Item.Visible = value; }
    }

    public class Tile : BaseTile
    {
    }

    public class TileCollection : IEnumerable<BaseTile>, IEnumerable
    {
        private readonly List<BaseTile> list = new List<BaseTile>();
        private readonly TileContainer owner;

        internal TileCollection(TileContainer owner)
        {
            this.owner = owner;
        }

        public int Count => list.Count;
        public BaseTile this[int index] => list[index];

        public void Add(BaseTile tile)
        {
            tile.Container = owner;
            list.Add(tile);
            owner.Refresh();
        }

        public void AddRange(IEnumerable<BaseTile> tiles)
        {
            foreach (var tile in tiles)
            {
                tile.Container = owner;
                list.Add(tile);
            }
            owner.Refresh();
        }

        public bool Remove(BaseTile tile)
        {
            if (!list.Remove(tile)) return false;
            owner.Refresh();
            return true;
        }

        public void Clear()
        {
            list.Clear();
            owner.Refresh();
        }

        public bool Contains(BaseTile tile) => list.Contains(tile);
        public int IndexOf(BaseTile tile) => list.IndexOf(tile);

        public IEnumerator<BaseTile> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The tile container's display settings; the ones the tile control has are passed on to it.</summary>
    public class TileContainerProperties
    {
        private readonly TileContainer owner;

        internal TileContainerProperties(TileContainer owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// AllowDrag, ShowText and the other settings down to ItemCheckMode are only stored here,
        /// whereas DevExpress applies them to the shown tiles; only the settings from
        /// HorizontalContentAlignment on reach the tile control.
        /// </summary>
        public DefaultBoolean AllowDrag { get; set; }
        public DefaultBoolean AllowDragTilesBetweenGroups { get; set; }
        public DefaultBoolean ShowContextActionBarOnActivating { get; set; }
        public DefaultBoolean ShowGroupText { get; set; }
        public DefaultBoolean ShowText { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get => owner.View.HorizontalContentAlignment; set => owner.View.HorizontalContentAlignment = value; }
        public VertAlignment VerticalContentAlignment { get => owner.View.VerticalContentAlignment; set => owner.View.VerticalContentAlignment = value; }
        public int ColumnCount { get => owner.View.ColumnCount; set => owner.View.ColumnCount = value; }
        public int ItemSize { get => owner.View.ItemSize; set => owner.View.ItemSize = value; }
        public int LargeItemWidth { get => owner.View.LargeItemWidth; set => owner.View.LargeItemWidth = value; }
        public int IndentBetweenItems { get => owner.View.IndentBetweenItems; set => owner.View.IndentBetweenItems = value; }
        public Orientation Orientation { get => owner.View.Orientation; set => owner.View.Orientation = value; }
        public Padding Padding { get => owner.View.Padding; set => owner.View.Padding = value; }
    }

    public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);

    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(BaseTile tile)
        {
            Tile = tile;
        }

        public BaseTile Tile { get; }
    }
}
