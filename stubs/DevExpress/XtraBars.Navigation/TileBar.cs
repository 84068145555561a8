// Stand-in for DevExpress XtraBars.Navigation: the tile bar — a one-row tile control whose wide tiles take WideTileWidth.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public class TileBar : TileControl
    {
        private int wideTileWidth;

        public TileBar()
        {
            Orientation = System.Windows.Forms.Orientation.Vertical;
            ItemSize = 60;
        }

        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        /// <summary>
        /// AllowDrag, AllowItemHover and ShowGroupText are only stored in this stub, while in
        /// DevExpress TileBar they turn tile dragging, hover highlighting and group captions on or
        /// off.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool AllowItemHover { get; set; }
        public bool ShowGroupText { get; set; }
        public int MaxId { get; set; }

        public int WideTileWidth
        {
            get { return wideTileWidth; }
            set { wideTileWidth = value; LargeItemWidth = value; RebuildTiles(); }
        }
    }

    public class TileBarGroup : TileGroup
    {
    }

    public class TileBarItem : TileItem
    {
        private TileBarItemSize itemSize;

        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        /// <summary>
        /// DropDownControl is only stored in this stub, while DevExpress TileBar shows it in a
        /// drop-down under the item when the item is clicked.
        /// </summary>
        public System.Windows.Forms.Control DropDownControl { get; set; }

        public new TileBarItemSize ItemSize
        {
            get { return itemSize; }
            set
            {
                itemSize = value;
                base.ItemSize = value == TileBarItemSize.Wide ? TileItemSize.Wide : value == TileBarItemSize.Medium ? TileItemSize.Medium : TileItemSize.Default;
            }
        }
    }

    public enum TileBarItemSize { Default, Medium, Wide }

    public class TileBarDropDownOptions
    {
        public DefaultBoolean AutoHeight { get; set; }
        public Color BeakColor { get; set; }
        public int Height { get; set; }
    }
}
