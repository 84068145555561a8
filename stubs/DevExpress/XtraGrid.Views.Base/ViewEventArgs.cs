// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Base event arguments and handlers).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) : base(rowHandle)
        {
            Column = column;
            Value = value;
        }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, int listSourceRowIndex, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            ListSourceRowIndex = listSourceRowIndex;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        /// <summary>
        /// The stub has only IsGetData, while DevExpress also exposes IsSetData, so here a request
        /// to store a value shows only as IsGetData being false.
        /// </summary>
        public bool IsGetData { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>Arguments of CustomDrawCell: the cell, its value and text, and the appearance used to paint it.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, DevExpress.Utils.AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }

        internal Action<RowCellCustomDrawEventArgs> DefaultDrawAction { get; set; }
        private bool drawn;

        /// <summary>Draws the cell now the default way (with the current Appearance and DisplayText) and marks the event handled.</summary>
        public void DefaultDraw()
        {
            // Without a DefaultDrawAction this stub paints nothing yet still sets Handled, whereas
            // DevExpress draws the cell; drawn is set even then, so no later call paints.
            if (!drawn && DefaultDrawAction != null) DefaultDrawAction(this);
            drawn = true;
            Handled = true;
        }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>The filter of a view.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public string Expression { get { return view.ActiveFilterString; } }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }
        public void Clear() { view.ClearColumnsFilter(); }
    }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
