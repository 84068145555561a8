// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Tile.TileView): a view that shows each row as a tile (drawn here as a row of the grid).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : ColumnView
    {
        public TileView() { }
        public TileView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        internal override GridColumn CreateColumn() { return new TileViewColumn(); }

        /// <summary>Each shown row is a tile: ItemCustomize sets its appearance, which the row is drawn with.</summary>
        internal override void ApplyDisplayStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            if (ItemCustomize == null) return;
            var item = new TileViewItem(rowHandle, IsRowSelected(rowHandle));
            ItemCustomize(this, new TileViewItemCustomizeEventArgs(rowHandle, item));
            AppearanceObject normal = item.AppearanceItem.Normal;
            if (normal.Options.UseBackColor) appearance.BackColor = normal.BackColor;
            if (normal.Options.UseForeColor) appearance.ForeColor = normal.ForeColor;
            if (normal.Options.UseFont) appearance.Font = normal.Font;
        }

        internal override void OnDisplayRowClick(MouseEventArgs e, int rowHandle)
        {
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(rowHandle, IsRowSelected(rowHandle))));
        }
    }

    public class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; } = new Size(248, 120);
    }

    /// <summary>The tile of one row.</summary>
    public class TileViewItem
    {
        public TileViewItem(int rowHandle, bool isChecked)
        {
            RowHandle = rowHandle;
            Checked = isChecked;
        }
        public int RowHandle { get; }
        public bool Checked { get; set; }
        public TileViewItemAppearances AppearanceItem { get; } = new TileViewItemAppearances();
        public List<TileViewItemElement> Elements { get; } = new List<TileViewItemElement> { new TileViewItemElement(), new TileViewItemElement(), new TileViewItemElement(), new TileViewItemElement() };
    }

    public class TileViewItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileViewItemElement
    {
        public int Width { get; set; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item)
        {
            RowHandle = rowHandle;
            Item = item;
        }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);
}
