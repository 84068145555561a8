// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Grid event arguments and handlers of GridView).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Lets a handler set the appearance a row is drawn with.</summary>
    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Lets a handler set the appearance a cell is drawn with.</summary>
    public class RowCellStyleEventArgs : RowEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle)
        {
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Arguments of CustomDrawRowIndicator: Info.DisplayText is the text drawn in the row's indicator cell.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
        {
            Graphics = graphics;
            Bounds = bounds;
            RowHandle = rowHandle;
            Info = info;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>A mouse click on a row.</summary>
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        {
            RowHandle = rowHandle;
        }
        public RowClickEventArgs(MouseEventArgs me, int rowHandle, GridHitInfo hitInfo) : this(me, rowHandle) { HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Raised before the grid's context menu opens; handlers add items to Menu.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point)
        {
            HitInfo = hitInfo;
            Point = point;
            Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(hitInfo == null ? null : hitInfo.View as GridView);
        }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Lets a handler pick the editor of one cell.</summary>
    public class CustomRowCellEditEventArgs : RowEventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem) : base(rowHandle)
        {
            Column = column;
            RepositoryItem = repositoryItem;
        }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
