// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Grid.GridView): the table view of a grid.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsCustomization = new GridOptionsCustomization(this);
        }

        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        private int indicatorWidth = -1, rowHeight = -1;
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public string GroupPanelText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        internal override bool MultiSelectEnabled { get { return OptionsSelection.MultiSelect; } }

        internal override NewItemRowPosition NewItemRowShown
        {
            get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly ? OptionsView.NewItemRowPosition : NewItemRowPosition.None; }
        }

        internal override bool CanEditColumn(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEditColumn(column);
        }

        // ---------------------------------------------------------------- events of the table view
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowClickEventHandler RowClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal bool HasCustomDrawRowIndicator { get { return CustomDrawRowIndicator != null; } }

        internal override void ApplyDisplayStyle(int rowHandle, GridColumn column, DevExpress.Utils.AppearanceObject appearance)
        {
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), appearance));
        }

        internal override void OnDisplayRowClick(MouseEventArgs e, int rowHandle)
        {
            RaiseRowClick(new RowClickEventArgs(e, rowHandle, CalcHitInfo(e.Location)));
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }

        internal void RaiseRowClick(RowClickEventArgs e)
        {
            RowClick?.Invoke(this, e);
        }

        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); }

        // ---------------------------------------------------------------- hit testing and visibility
        /// <summary>What lies under a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, View = this };
            if (GridControl == null) return hi;
            GridControl.Display.HitTestCell(pt, out int rowIndex, out int colIndex, out DataGridViewHitTestType type);
            switch (type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.RowHandle = DisplayIndexToHandle(rowIndex);
                    hi.Column = GridControl.Display.ShownColumn(colIndex);
                    hi.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hi.RowHandle = DisplayIndexToHandle(rowIndex);
                    hi.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.Column = GridControl.Display.ShownColumn(colIndex);
                    hi.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hi.HitTest = GridHitTest.ColumnPanel;
                    break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    hi.HitTest = GridHitTest.HScrollBar;
                    break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    hi.HitTest = GridHitTest.VScrollBar;
                    break;
                default:
                    hi.HitTest = GridControl.Display.ClientRectangle.Contains(pt) ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Whether the row is on screen.</summary>
        public RowVisibleState IsRowVisible(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || GridControl == null) return RowVisibleState.Hidden;
            int di = HandleToDisplayIndex(rowHandle);
            if (!GridControl.Display.IsHandleCreated) return RowVisibleState.Hidden;
            return GridControl.Display.Rows[di].Displayed ? RowVisibleState.Visible : RowVisibleState.Hidden;
        }

        // ---------------------------------------------------------------- child rows (the view shows no groups) and layout
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return GridControl.InvalidRowHandle; }

        /// <summary>Sizes each shown column to its widest text.</summary>
        public void BestFitColumns()
        {
            if (GridControl == null) return;
            var display = GridControl.Display;
            if (display.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            foreach (DataGridViewColumn dc in display.Columns)
            {
                if (!(dc.Tag is GridColumn c)) continue;
                int w = dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                if (w > 0) { dc.Width = w; c.SetWidthFromDisplay(w); }
            }
        }

    }
}
