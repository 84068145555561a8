// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.GridSummaryItem and its column/group kinds): a total computed over the view's rows.
using System;
using System.Collections;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat) { Tag = tag; }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The view whose rows the summary is computed over.</summary>
        protected virtual ColumnView OwnerView { get { return null; } }
        protected virtual string OwnerFieldName { get { return FieldName; } }

        /// <summary>The summary over all data rows of the view (Sum, Count, Average, Min, Max); null for Custom/None.</summary>
        public virtual object SummaryValue
        {
            get
            {
                ColumnView view = OwnerView;
                if (view == null) return null;
                string fieldName = string.IsNullOrEmpty(FieldName) ? OwnerFieldName : FieldName;
                return Compute(view, fieldName, SummaryType);
            }
        }

        internal static object Compute(ColumnView view, string field, SummaryItemType type)
        {
            if (type == SummaryItemType.Count) return view.DataRowCount;
            // A Custom summary always gives null here, because this stub does not raise the view's
            // CustomSummaryCalculate event; in DevExpress, handlers of that event supply the value
            // of a Custom summary.
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            decimal sum = 0;
            int n = 0;
            object min = null, max = null;
            for (int h = 0; h < view.DataRowCount; h++)
            {
                object v = view.GetRowCellValue(h, field);
                if (v == null || v is DBNull) continue;
                if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    var c = v as IComparable;
                    if (c == null) continue;
                    if (min == null || c.CompareTo(min) < 0) min = v;
                    if (max == null || c.CompareTo(max) > 0) max = v;
                    n++;
                    continue;
                }
                try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        /// <summary>The summary value written with DisplayFormat ("{0:n2}", "Toplam: {0}", or a plain format string).</summary>
        public virtual string GetDisplayText(object value, bool isExporting)
        {
            if (value == null) return string.Empty;
            string f = DisplayFormat;
            if (string.IsNullOrEmpty(f)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (f.Contains("{")) return string.Format(CultureInfo.CurrentCulture, f, value);
                if (value is IFormattable fm) return fm.ToString(f, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A summary shown in a column's footer.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }

        internal GridColumn Column { get; set; }
        protected override ColumnView OwnerView { get { return Column == null ? null : Column.View; } }
        protected override string OwnerFieldName { get { return Column == null ? FieldName : Column.FieldName; } }
    }

    /// <summary>A summary of the view's group rows (the view shows no groups; kept as a value).</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        private readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public GridColumnSummaryItem this[int index] { get { return (GridColumnSummaryItem)List[index]; } }
        public int Add(GridColumnSummaryItem item) { return List.Add(item); }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
        public GridColumnSummaryItem Add(SummaryItemType summaryType)
        {
            var item = new GridColumnSummaryItem(summaryType, column == null ? null : column.FieldName, null);
            Add(item);
            return item;
        }
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
            {
                var ci = i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag);
                Add(ci);
            }
        }
        public void Remove(GridColumnSummaryItem item) { List.Remove(item); }

        protected override void OnInsertComplete(int index, object value) { ((GridColumnSummaryItem)value).Column = column; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridGroupSummaryItem this[int index] { get { return (GridGroupSummaryItem)List[index]; } }
        public int Add(GridGroupSummaryItem item) { return List.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) List.Add(i); }
        public void Remove(GridGroupSummaryItem item) { List.Remove(item); }
    }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
}
