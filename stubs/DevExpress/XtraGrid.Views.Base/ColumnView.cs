// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Base.ColumnView): a view with columns over the rows of its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Reads and writes the rows of its data source (DataTable/DataView/DataSet member/IList/BindingSource).
    /// A row handle is the position of a data row in the view's order (the source order, or the order of the sorted columns);
    /// a row added by AddNewRow and not yet posted has the handle GridControl.NewItemRowHandle.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private IList list;
        private IBindingList bindingList;
        private PropertyDescriptorCollection props;
        private List<int> order = new List<int>();   // handle -> list index
        private int newItemIndex = -1;               // list index of a row added and not yet posted
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly List<int> selected = new List<int>();
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();
        private string activeFilterString = string.Empty;
        private string findFilterText = string.Empty;
        private bool suppressListChanged;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get { return columns; } }

        /// <summary>Visible columns in display order.</summary>
        internal IList<GridColumn> VisibleColumns
        {
            get
            {
                return columns.Cast<GridColumn>().Where(c => c.VisibleIndex >= 0)
                    .OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();
            }
        }

        /// <summary>Renumbers the shown columns 0..n-1 in the order of their visible indexes.</summary>
        internal void NormalizeVisibleIndexes()
        {
            IList<GridColumn> shown = VisibleColumns;
            for (int i = 0; i < shown.Count; i++) shown[i].SetVisibleIndexRaw(i);
        }

        internal GridColumn[] SortedColumns
        {
            get
            {
                return columns.Cast<GridColumn>().Where(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    .OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex).ThenBy(c => c.AbsoluteIndex).ToArray();
            }
        }

        // ---------------------------------------------------------------- events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        /// <summary>Raised when an edited row is left or a new row is posted.</summary>
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler RowCountChanged;
        /// <summary>Raised before the rows are sorted anew.</summary>
        public event EventHandler StartSorting;
        /// <summary>Raised when the grid scrolls to another first visible row.</summary>
        public event EventHandler TopRowChanged;
        internal void RaiseTopRowChanged() { TopRowChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>Raised before a cell's editor opens; a handler cancels it to keep the cell read-only.</summary>
        public event CancelEventHandler ShowingEditor;
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        /// <summary>Raised when the grid scrolls sideways.</summary>
        public event EventHandler LeftCoordChanged;
        internal void RaiseLeftCoordChanged() { LeftCoordChanged?.Invoke(this, EventArgs.Empty); }
        private int modifiedRowHandle = GridControl.InvalidRowHandle;

        // ---------------------------------------------------------------- data source
        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
            if (GridControl != null && !IsInitializing) BindData();
        }

        internal protected override void OnDataSourceChanged()
        {
            BindData();
            base.OnDataSourceChanged();
        }

        public override void EndInit()
        {
            bool wasInit = IsInitializing;
            if (wasInit) NormalizeVisibleIndexes();
            base.EndInit();
            if (wasInit && !IsInitializing && GridControl != null) BindData();
        }

        /// <summary>The list the view reads (null without a data source).</summary>
        internal IList DataList { get { return list; } }

        private void BindData()
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            bindingList = null;
            list = null;
            props = null;
            newItemIndex = -1;
            unboundValues.Clear();
            object ds = DataSource;
            if (ds != null)
            {
                object l = ListBindingHelper.GetList(ds);
                list = l as IList;
                if (list == null && l is IEnumerable en && !(l is string))
                    list = en.Cast<object>().ToList();
                if (list != null)
                {
                    props = ListBindingHelper.GetListItemProperties(list);
                    if ((props == null || props.Count == 0) && list.Count > 0 && list[0] != null)
                        props = TypeDescriptor.GetProperties(list[0]);
                    bindingList = list as IBindingList;
                    if (bindingList != null) bindingList.ListChanged += OnListChanged;
                }
            }
            if (list != null && columns.Count == 0 && AutoPopulateColumns) PopulateColumns();
            int prev = focusedRowHandle;
            selected.Clear();
            BuildOrder();
            focusedRowHandle = order.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (focusedRowHandle >= 0 && MultiSelectEnabled) selected.Add(0);
            LayoutChanged();
            if (prev != focusedRowHandle || list != null) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Whether columns are created from the data source when the view has none.</summary>
        protected virtual bool AutoPopulateColumns { get { return true; } }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressListChanged) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ListBindingHelper.GetListItemProperties(list);
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (GridControl != null) GridControl.InvalidateDisplay();
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemDeleted && newItemIndex >= 0)
            {
                if (e.NewIndex == newItemIndex) newItemIndex = -1;
                else if (e.NewIndex < newItemIndex) newItemIndex--;
            }
            if (e.ListChangedType == ListChangedType.Reset && newItemIndex >= list.Count) newItemIndex = -1;
            RefreshRows();
        }

        /// <summary>Re-reads the rows after the list changed, keeping the focus on a valid row.</summary>
        private void RefreshRows()
        {
            int prev = focusedRowHandle;
            int oldCount = order.Count;
            BuildOrder();
            selected.RemoveAll(h => h >= order.Count);
            if (focusedRowHandle != GridControl.NewItemRowHandle || newItemIndex < 0)
            {
                if (order.Count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
                else if (focusedRowHandle < 0 || focusedRowHandle >= order.Count)
                    focusedRowHandle = focusedRowHandle >= order.Count ? order.Count - 1 : 0;
            }
            LayoutChanged();
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Builds the shown row order; raises RowCountChanged when the number of rows changed.</summary>
        private void BuildOrder()
        {
            int before = order == null ? 0 : order.Count;
            BuildOrderCore();
            if (order.Count != before) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildOrderCore()
        {
            order = new List<int>();
            if (list == null) return;
            Func<int, bool> filter = BuildActiveFilter();
            for (int i = 0; i < list.Count; i++)
                if (i != newItemIndex && (filter == null || filter(i)) && PassesFilter(i)) order.Add(i);
            GridColumn[] sorted = SortedColumns;
            if (sorted.Length > 0)
            {
                int[] arr = order.ToArray();
                var keys = arr.Select((idx, pos) => new { idx, pos }).ToList();
                keys.Sort((a, b) =>
                {
                    foreach (GridColumn c in sorted)
                    {
                        int r = CompareValues(GetListValue(a.idx, c), GetListValue(b.idx, c));
                        if (r != 0) return c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.pos.CompareTo(b.pos);
                });
                order = keys.Select(k => k.idx).ToList();
            }
        }

        /// <summary>The test of ActiveFilterString ("[Field] = 'value'"): a DataView row filter over tables, a criteria predicate over objects.</summary>
        private Func<int, bool> BuildActiveFilter()
        {
            if (!ActiveFilterEnabled || string.IsNullOrWhiteSpace(activeFilterString) || list == null) return null;
            try
            {
                DataView dv = list as DataView ?? (list as BindingSource)?.List as DataView;
                if (dv != null)
                {
                    var passing = new HashSet<DataRow>(new DataView(dv.Table, activeFilterString, string.Empty, DataViewRowState.CurrentRows).Cast<DataRowView>().Select(r => r.Row));
                    return i => list[i] is DataRowView r && passing.Contains(r.Row);
                }
                Type t = ListBindingHelper.GetListItemType(list);
                DevExpress.Data.Filtering.CriteriaOperator criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilterString);
                if (criteria == null || t == null || t == typeof(object)) return null;
                var row = System.Linq.Expressions.Expression.Parameter(t, "row");
                Delegate test = System.Linq.Expressions.Expression.Lambda(criteria.ToExpression(row), row).Compile();
                return i => list[i] != null && true.Equals(test.DynamicInvoke(list[i]));
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is FormatException || ex is InvalidOperationException || ex is ArgumentException)
            {
                return null;
            }
        }

        private bool PassesFilter(int listIndex)
        {
            if (!string.IsNullOrEmpty(findFilterText))
            {
                string find = findFilterText.Trim();
                if (find.Length > 0)
                {
                    bool any = false;
                    foreach (GridColumn c in VisibleColumns)
                    {
                        string text = FormatValue(c, GetListValue(listIndex, c));
                        if (text != null && text.IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0) { any = true; break; }
                    }
                    if (!any) return false;
                }
            }
            return true;
        }

        private static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && IsNumeric(a) && IsNumeric(b))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        private static bool IsNumeric(object v)
        {
            return v is byte || v is short || v is int || v is long || v is decimal || v is double || v is float || v is sbyte || v is ushort || v is uint || v is ulong;
        }

        /// <summary>Creates a column for each field of the data source.</summary>
        public virtual void PopulateColumns()
        {
            if (props == null) return;
            BeginUpdate();
            try
            {
                columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in props)
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    GridColumn c = CreateColumn();
                    c.FieldName = p.Name;
                    c.Caption = p.DisplayName;
                    c.Name = "col" + p.Name;
                    columns.Add(c);
                    c.VisibleIndex = i++;
                }
            }
            finally { EndUpdate(); }
        }

        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        internal PropertyDescriptor FindProperty(string fieldName)
        {
            if (props == null || string.IsNullOrEmpty(fieldName)) return null;
            return props.Find(fieldName, true);
        }

        internal Type GetColumnType(GridColumn column)
        {
            if (column == null) return typeof(object);
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound) return UnboundClrType(column.UnboundType);
            PropertyDescriptor p = FindProperty(column.FieldName);
            return p == null ? typeof(object) : p.PropertyType;
        }

        private static Type UnboundClrType(DevExpress.Data.UnboundColumnType t)
        {
            switch (t)
            {
                case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                case DevExpress.Data.UnboundColumnType.Decimal: return typeof(decimal);
                case DevExpress.Data.UnboundColumnType.DateTime: return typeof(DateTime);
                case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                default: return typeof(object);
            }
        }

        // ---------------------------------------------------------------- row handles
        public int RowCount { get { return order.Count; } }
        /// <summary>
        /// Same as RowCount, since this stub has no group rows; in a DevExpress grid view RowCount
        /// also counts group rows and DataRowCount does not.
        /// </summary>
        public int DataRowCount { get { return order.Count; } }
        /// <summary>
        /// Always 0, because this stub has no grouping, while a DevExpress grid view counts the
        /// columns it is grouped by.
        /// </summary>
        public virtual int GroupCount { get { return 0; } }

        /// <summary>Where the view shows its new-item row, into which a user types a new row (None: not shown).</summary>
        internal virtual DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowShown { get { return DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None; } }

        /// <summary>Rows shown: the data rows plus the new-item row (a row added and not yet posted, or the empty one the view shows).</summary>
        internal int DisplayRowCount { get { return order.Count + (newItemIndex >= 0 || NewItemRowShown != DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None ? 1 : 0); } }

        /// <summary>The new-item row is shown first when its position is Top, else after the data rows.</summary>
        private int TopRows { get { return NewItemRowShown == DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top ? 1 : 0; } }

        internal int DisplayIndexToHandle(int displayIndex)
        {
            if (displayIndex >= 0 && displayIndex == HandleToDisplayIndex(GridControl.NewItemRowHandle)) return GridControl.NewItemRowHandle;
            displayIndex -= TopRows;
            if (displayIndex >= 0 && displayIndex < order.Count) return displayIndex;
            return GridControl.InvalidRowHandle;
        }

        internal int HandleToDisplayIndex(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < order.Count) return rowHandle + TopRows;
            if (rowHandle == GridControl.NewItemRowHandle && DisplayRowCount > order.Count) return TopRows == 1 ? 0 : order.Count;
            return -1;
        }

        internal int GetDataSourceRowIndex(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < order.Count) return order[rowHandle];
            if (rowHandle == GridControl.NewItemRowHandle && newItemIndex >= 0) return newItemIndex;
            return GridControl.InvalidRowHandle;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            if (dataSourceIndex >= 0 && dataSourceIndex == newItemIndex) return GridControl.NewItemRowHandle;
            int h = order.IndexOf(dataSourceIndex);
            return h >= 0 ? h : GridControl.InvalidRowHandle;
        }
        internal bool IsValidRowHandle(int rowHandle) { return GetDataSourceRowIndex(rowHandle) >= 0; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }

        // ---------------------------------------------------------------- rows and cells
        public object GetRow(int rowHandle)
        {
            int idx = GetDataSourceRowIndex(rowHandle);
            return idx >= 0 && list != null && idx < list.Count ? list[idx] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        internal object GetListValue(int listIndex, GridColumn column)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count || column == null) return null;
            return GetValue(list[listIndex], listIndex, column);
        }

        private static object RowKey(object row)
        {
            return row is DataRowView drv ? drv.Row : row;
        }

        private object GetValue(object row, int listIndex, GridColumn column)
        {
            if (row == null) return null;
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || FindProperty(column.FieldName) == null)
            {
                object stored = null;
                if (unboundValues.TryGetValue(RowKey(row), out var d)) d.TryGetValue(column.FieldName ?? string.Empty, out stored);
                if (CustomUnboundColumnData != null && column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                {
                    var e = new CustomColumnDataEventArgs(column, listIndex, row, stored, true);
                    CustomUnboundColumnData(this, e);
                    return e.Value;
                }
                return stored;
            }
            return FindProperty(column.FieldName).GetValue(row);
        }

        private object GetValue(object row, int listIndex, string fieldName)
        {
            if (row == null) return null;
            GridColumn c = columns.ColumnByFieldName(fieldName);
            if (c != null) return GetValue(row, listIndex, c);
            PropertyDescriptor p = FindProperty(fieldName);
            return p == null ? null : p.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            return row == null || column == null ? null : GetValue(row, GetDataSourceRowIndex(rowHandle), column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : GetValue(row, GetDataSourceRowIndex(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null) return;
            PropertyDescriptor p = FindProperty(column.FieldName);
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || p == null)
            {
                if (!unboundValues.TryGetValue(RowKey(row), out var d)) unboundValues[RowKey(row)] = d = new Dictionary<string, object>();
                d[column.FieldName ?? string.Empty] = value;
                if (CustomUnboundColumnData != null && column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                    CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
            }
            else
            {
                suppressListChanged = true;
                try { p.SetValue(row, ConvertTo(value, p.PropertyType)); }
                finally { suppressListChanged = false; }
            }
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
            if (GridControl != null) GridControl.InvalidateDisplay();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            object row = GetRow(rowHandle);
            PropertyDescriptor p = FindProperty(fieldName);
            if (row == null || p == null) return;
            suppressListChanged = true;
            try { p.SetValue(row, ConvertTo(value, p.PropertyType)); }
            finally { suppressListChanged = false; }
            if (GridControl != null) GridControl.InvalidateDisplay();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }

        /// <summary>Converts a value to the field's type the way a data row accepts it.</summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                if (type == typeof(object) || !type.IsValueType || Nullable.GetUnderlyingType(type) != null) return value is DBNull && type != typeof(object) && !typeof(DataRowView).IsAssignableFrom(type) ? null : value;
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(object) || target.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && target != typeof(string))
                return Nullable.GetUnderlyingType(type) != null ? null : value;
            if (target.IsEnum)
                return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            TypeConverter tc = TypeDescriptor.GetConverter(target);
            if (tc.CanConvertFrom(value.GetType())) return tc.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return value;
        }

        /// <summary>The text a cell shows: the column's display format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, GetDataSourceRowIndex(rowHandle), column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = columns.ColumnByFieldName(fieldName);
            if (c == null) return Convert.ToString(GetRowCellValue(rowHandle, fieldName), CultureInfo.CurrentCulture) ?? string.Empty;
            return GetRowCellDisplayText(rowHandle, c);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }

        internal string GetDisplayText(int rowHandle, int listIndex, GridColumn column, object value)
        {
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, listIndex, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (column != null && column.DisplayFormat != null) return column.DisplayFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // ---------------------------------------------------------------- focus
        public virtual int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.NewItemRowHandle && !IsValidRowHandle(value))
                {
                    if (value >= order.Count && order.Count > 0) value = order.Count - 1;
                    else if (value != GridControl.InvalidRowHandle && order.Count > 0 && value >= 0) value = 0;
                    else if (value < 0) value = GridControl.InvalidRowHandle;
                }
                if (value == focusedRowHandle) return;
                int prev = focusedRowHandle;
                if (prev == GridControl.NewItemRowHandle && value != GridControl.NewItemRowHandle) PostNewRow();
                focusedRowHandle = value;
                if (!MultiSelectEnabled || selected.Count <= 1)
                {
                    selected.Clear();
                    if (value >= 0) selected.Add(value);
                }
                if (GridControl != null) GridControl.SyncFocusFromView();
                RaiseFocusedRowChanged(prev, value);
            }
        }

        /// <summary>Called by the display when the user moves the current row.</summary>
        internal void SetFocusedRowFromDisplay(int rowHandle, IEnumerable<int> selectedHandles)
        {
            int prev = focusedRowHandle;
            if (prev == GridControl.NewItemRowHandle && rowHandle != prev) PostNewRow();
            focusedRowHandle = rowHandle;
            bool selectionChanged = false;
            if (selectedHandles != null)
            {
                var now = selectedHandles.Where(h => h >= 0).Distinct().OrderBy(h => h).ToList();
                if (!now.SequenceEqual(selected.OrderBy(h => h)))
                {
                    selected.Clear();
                    selected.AddRange(now);
                    selectionChanged = true;
                }
            }
            if (prev != rowHandle) RaiseFocusedRowChanged(prev, rowHandle);
            if (selectionChanged) RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        internal void RaiseFocusedRowChanged(int prev, int focused)
        {
            if (prev != focused && prev == modifiedRowHandle && prev >= 0)
            {
                modifiedRowHandle = GridControl.InvalidRowHandle;
                int idx = GetDataSourceRowIndex(prev);
                if (idx >= 0 && list != null && idx < list.Count) RowUpdated?.Invoke(this, new RowObjectEventArgs(prev, list[idx]));
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        public virtual GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                GridColumn prev = focusedColumn;
                // No FocusedColumnChanged event is raised here, unlike DevExpress, which raises it
                // when the focused column changes.
                focusedColumn = value;
                if (GridControl != null) GridControl.SyncFocusFromView();
            }
        }

        internal void SetFocusedColumnFromDisplay(GridColumn column)
        {
            if (focusedColumn == column) return;
            GridColumn prev = focusedColumn;
            focusedColumn = column;
        }

        /// <summary>Value of the focused cell.</summary>
        public object FocusedValue { get { return focusedColumn == null ? null : GetRowCellValue(focusedRowHandle, focusedColumn); } }
        public void MoveLast() { if (order.Count > 0) FocusedRowHandle = order.Count - 1; }
        public void MoveNext() { if (focusedRowHandle >= 0 && focusedRowHandle < order.Count - 1) FocusedRowHandle = focusedRowHandle + 1; }
        // ---------------------------------------------------------------- selection
        internal virtual bool MultiSelectEnabled { get { return false; } }

        public int SelectedRowsCount { get { return selected.Count; } }

        public int[] GetSelectedRows()
        {
            if (selected.Count == 0 && !MultiSelectEnabled && focusedRowHandle != GridControl.InvalidRowHandle)
                return new[] { focusedRowHandle };
            return selected.OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            return selected.Contains(rowHandle) || (!MultiSelectEnabled && rowHandle == focusedRowHandle && rowHandle != GridControl.InvalidRowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selected.Contains(rowHandle)) return;
            if (!MultiSelectEnabled) selected.Clear();
            selected.Add(rowHandle);
            if (GridControl != null) GridControl.SyncSelectionFromView();
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            if (GridControl != null) GridControl.SyncSelectionFromView();
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public virtual void SelectAll()
        {
            if (!MultiSelectEnabled) return;
            selected.Clear();
            for (int h = 0; h < order.Count; h++) selected.Add(h);
            if (GridControl != null) GridControl.SyncSelectionFromView();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            if (GridControl != null) GridControl.SyncSelectionFromView();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        internal void RaiseSelectionChanged(CollectionChangeAction action, int controllerRow)
        {
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, controllerRow));
        }

        // ---------------------------------------------------------------- adding and deleting rows
        /// <summary>Adds a row to the data source and focuses it as the new item row until it is posted.</summary>
        public virtual void AddNewRow()
        {
            if (list == null) return;
            PostNewRow();
            suppressListChanged = true;
            try
            {
                if (bindingList != null && bindingList.AllowNew)
                {
                    object item = bindingList.AddNew();
                    newItemIndex = list.IndexOf(item);
                    if (newItemIndex < 0) newItemIndex = list.Count - 1;
                }
                else
                {
                    Type t = ListBindingHelper.GetListItemType(list);
                    object item = t != null && t != typeof(object) ? Activator.CreateInstance(t) : new object();
                    newItemIndex = list.Add(item);
                }
            }
            finally { suppressListChanged = false; }
            BuildOrder();
            int prev = focusedRowHandle;
            focusedRowHandle = GridControl.NewItemRowHandle;
            LayoutChanged();
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Commits the row added by AddNewRow to its source; it becomes an ordinary data row.</summary>
        internal bool PostNewRow()
        {
            if (newItemIndex < 0 || list == null) return true;
            object row = newItemIndex < list.Count ? list[newItemIndex] : null;
            int idx = newItemIndex;
            newItemIndex = -1;
            suppressListChanged = true;
            try
            {
                if (row is IEditableObject eo) eo.EndEdit();
                if (list is ICancelAddNew can) can.EndNew(idx);
            }
            finally { suppressListChanged = false; }
            BuildOrder();
            if (focusedRowHandle == GridControl.NewItemRowHandle)
            {
                int h = row == null ? -1 : FindHandleOf(row);
                focusedRowHandle = h >= 0 ? h : (order.Count > 0 ? order.Count - 1 : GridControl.InvalidRowHandle);
            }
            LayoutChanged();
            if (row != null) RowUpdated?.Invoke(this, new RowObjectEventArgs(FindHandleOf(row), row));
            return true;
        }

        private int FindHandleOf(object row)
        {
            for (int h = 0; h < order.Count; h++)
                if (object.ReferenceEquals(list[order[h]], row) || object.Equals(RowKey(list[order[h]]), RowKey(row))) return h;
            return -1;
        }

        /// <summary>Drops the row added by AddNewRow.</summary>
        private void CancelUpdateCurrentRow()
        {
            if (newItemIndex < 0) return;
            int idx = newItemIndex;
            newItemIndex = -1;
            suppressListChanged = true;
            try
            {
                if (list is ICancelAddNew can) can.CancelNew(idx);
                else if (idx < list.Count) list.RemoveAt(idx);
            }
            finally { suppressListChanged = false; }
            int prev = focusedRowHandle;
            BuildOrder();
            focusedRowHandle = order.Count > 0 ? order.Count - 1 : GridControl.InvalidRowHandle;
            LayoutChanged();
            RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Removes the row from its data source.</summary>
        public virtual void DeleteRow(int rowHandle)
        {
            int idx = GetDataSourceRowIndex(rowHandle);
            if (idx < 0 || list == null) return;
            object row = list[idx];
            if (rowHandle == GridControl.NewItemRowHandle) { CancelUpdateCurrentRow(); return; }
            suppressListChanged = true;
            try
            {
                if (newItemIndex > idx) newItemIndex--;
                list.RemoveAt(idx);
            }
            finally { suppressListChanged = false; }
            selected.Remove(rowHandle);
            for (int i = 0; i < selected.Count; i++) if (selected[i] > rowHandle) selected[i]--;
            RefreshRows();
        }

        public virtual void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            object[] items = rows.Select(GetRow).Where(r => r != null).ToArray();
            foreach (object item in items)
            {
                int h = FindHandleOf(item);
                if (h >= 0) DeleteRow(h);
            }
        }

        // ---------------------------------------------------------------- editing
        private bool editing;
        public bool IsEditing { get { return editing; } }

        public virtual void ShowEditor()
        {
            if (GridControl != null) GridControl.BeginEditFromView();
        }
        public virtual void CloseEditor() { if (GridControl != null) GridControl.EndEditFromView(true); }
        public virtual bool ValidateEditor() { return GridControl == null || GridControl.ValidateEditFromView(); }

        internal void SetEditing(bool value) { editing = value; }

        /// <summary>Runs ValidatingEditor; returns the value to post or reports the error text.</summary>
        internal bool RaiseValidatingEditor(ref object value, out string errorText)
        {
            errorText = null;
            if (ValidatingEditor == null) return true;
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            errorText = e.ErrorText;
            return e.Valid;
        }
        internal void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            if (e.RowHandle == focusedRowHandle && e.RowHandle >= 0) modifiedRowHandle = e.RowHandle;
            CellValueChanged?.Invoke(this, e);
        }

        /// <summary>Whether the user may edit the column's cells in this view.</summary>
        internal virtual bool CanEditColumn(GridColumn column)
        {
            return column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>Lets the view's handlers set the appearance a shown cell is drawn with.</summary>
        internal virtual void ApplyDisplayStyle(int rowHandle, GridColumn column, DevExpress.Utils.AppearanceObject appearance) { }

        /// <summary>A mouse click on a shown row.</summary>
        internal virtual void OnDisplayRowClick(MouseEventArgs e, int rowHandle) { }

        // ---------------------------------------------------------------- sorting and filtering
        public void ClearSorting()
        {
            BeginUpdate();
            foreach (GridColumn c in columns) { c.SortOrder = DevExpress.Data.ColumnSortOrder.None; }
            EndUpdate();
            ApplySort();
        }

        internal void ApplySort()
        {
            if (IsInitializing || IsLockUpdate) return;
            StartSorting?.Invoke(this, EventArgs.Empty);
            object focusedRow = GetFocusedRow();
            BuildOrder();
            selected.Clear();
            if (focusedRow != null)
            {
                int h = FindHandleOf(focusedRow);
                if (h >= 0) { focusedRowHandle = h; selected.Add(h); }
            }
            LayoutChanged();
        }

        /// <summary>The filter the rows pass, in the criteria language ("[BelgeDurumu] = 'Beklemede'"); rows that fail it are not shown.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? string.Empty;
                RefreshRows();
            }
        }

        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria
        {
            get { return DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilterString); }
            set { ActiveFilterString = DevExpress.Data.Filtering.CriteriaOperator.ToString(value); }
        }

        /// <summary>
        /// Private and fixed at true here; in DevExpress ActiveFilterEnabled is a public property
        /// that switches the filter off without clearing ActiveFilterString.
        /// </summary>
        private bool ActiveFilterEnabled { get { return true; } }

        /// <summary>The view's filter; Clear() drops it.</summary>
        public ViewFilter ActiveFilter { get { return activeFilter ?? (activeFilter = new ViewFilter(this)); } }
        private ViewFilter activeFilter;

        public void ClearColumnsFilter()
        {
            ActiveFilterString = string.Empty;
        }

        /// <summary>Text of the find panel: rows whose shown text contains it stay visible.</summary>
        public string FindFilterText
        {
            get { return findFilterText; }
            set
            {
                findFilterText = value ?? string.Empty;
                RefreshRows();
            }
        }

        public override void RefreshData()
        {
            if (list != null && props == null) props = ListBindingHelper.GetListItemProperties(list);
            RefreshRows();
        }

        // ---------------------------------------------------------------- layout and export
        public override void SaveLayoutToXml(string xmlFile)
        {
            // Writes only each column's name, field, visible index, width and sort, while
            // DevExpress saves the view's layout in its own serialized format with many more
            // settings, so a DevExpress layout file has no Column elements for ApplyLayout to
            // find.
            new XDocument(BuildLayout()).Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            ApplyLayout(XDocument.Load(xmlFile).Root);
        }

        public override void SaveLayoutToStream(Stream stream) { new XDocument(BuildLayout()).Save(stream); }
        public override void RestoreLayoutFromStream(Stream stream) { ApplyLayout(XDocument.Load(stream).Root); }

        private XElement BuildLayout()
        {
            return new XElement("Layout",
                columns.Cast<GridColumn>().Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name ?? string.Empty), new XAttribute("FieldName", c.FieldName ?? string.Empty),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                    new XAttribute("SortOrder", c.SortOrder.ToString()), new XAttribute("SortIndex", c.SortIndex))));
        }

        private void ApplyLayout(XElement root)
        {
            if (root == null) return;
            BeginUpdate();
            try
            {
                foreach (XElement e in root.Elements("Column"))
                {
                    string name = (string)e.Attribute("Name"), field = (string)e.Attribute("FieldName");
                    GridColumn c = (!string.IsNullOrEmpty(name) ? columns.ColumnByName(name) : null) ?? columns.ColumnByFieldName(field);
                    if (c == null) continue;
                    c.Width = (int?)e.Attribute("Width") ?? c.Width;
                    c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                    if (Enum.TryParse((string)e.Attribute("SortOrder"), out DevExpress.Data.ColumnSortOrder so)) c.SortOrder = so;
                    c.SortIndex = (int?)e.Attribute("SortIndex") ?? c.SortIndex;
                }
            }
            finally { EndUpdate(); }
            ApplySort();
        }

        /// <summary>The view's rows as text: a header line of captions, then one line per row of display texts.</summary>
        internal string ExportText(string separator)
        {
            var sb = new StringBuilder();
            IList<GridColumn> cols = VisibleColumns;
            sb.AppendLine(string.Join(separator, cols.Select(c => Quote(c.GetCaption(), separator))));
            for (int h = 0; h < order.Count; h++)
                sb.AppendLine(string.Join(separator, cols.Select(c => Quote(GetRowCellDisplayText(h, c), separator))));
            return sb.ToString();
        }

        private static string Quote(string s, string separator)
        {
            s = s ?? string.Empty;
            if (separator == "," && (s.Contains(",") || s.Contains("\"") || s.Contains("\n")))
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }

        /// <summary>Writes the rows (captions and display texts) to the file.</summary>
        internal void ExportToFile(string filePath, string separator)
        {
            File.WriteAllText(filePath, ExportText(separator), Encoding.UTF8);
        }

        internal void ExportToStream(Stream stream, string separator)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(ExportText(separator));
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Both methods write UTF-8 tab-separated text under the given path rather than an XLSX
        /// workbook or a PDF document as DevExpress does, whatever the file's extension.
        /// </summary>
        public void ExportToXlsx(string filePath) { ExportToFile(filePath, "\t"); }
        public void ExportToPdf(string filePath) { ExportToFile(filePath, "\t"); }

        /// <summary>
        /// The four layout methods have empty bodies here, so a view that does not override them
        /// writes and reads nothing; in DevExpress every view saves and restores its layout.
        /// </summary>
        public void ShowPrintPreview() { DevExpress.XtraPrinting.PrintPreviewWindow.Show(ViewCaption ?? Name, ExportText("\t")); }
        /// <summary>
        /// Opens the same preview as ShowPrintPreview, without the ribbon that DevExpress shows
        /// around it.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        /// <summary>
        /// Opens the preview instead of sending the view to a printer as DevExpress does.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
    }
}
