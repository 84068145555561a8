// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Columns.GridColumn): a column of a grid view bound to a field of the data source.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        private string fieldName = string.Empty, caption = string.Empty;
        private int visibleIndex = -1, width = 75, sortIndex = -1;
        private DevExpress.Data.ColumnSortOrder sortOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            Summary = new GridColumnSummaryItemCollection(this);
        }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }
        internal GridColumnCollection Collection { get; set; }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        /// <summary>Caption shown in the header: the Caption, or the field name when none is set.</summary>
        internal string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? fieldName : caption;
        }

        public int AbsoluteIndex { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) VisibleIndex = -1;
                else VisibleIndex = View == null ? 0 : View.VisibleColumns.Count;
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column. Setting it moves the column and renumbers the others.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (value < -1) value = -1;
                if (View == null || View.IsInitializing) { visibleIndex = value; return; }
                var shown = new System.Collections.Generic.List<GridColumn>(View.VisibleColumns);
                shown.Remove(this);
                if (value >= 0) shown.Insert(Math.Min(value, shown.Count), this);
                visibleIndex = -1;
                for (int i = 0; i < shown.Count; i++) shown[i].visibleIndex = i;
                Changed();
            }
        }

        internal void SetVisibleIndexRaw(int value) { visibleIndex = value; }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }
        internal void SetWidthFromDisplay(int value) { width = value; }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The column's first footer summary (created on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.None, fieldName, string.Empty));
                return Summary[0];
            }
        }

        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }

        public DevExpress.Data.ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (value != DevExpress.Data.ColumnSortOrder.None && sortIndex < 0 && View != null)
                    sortIndex = View.SortedColumns.Length - 1;
                if (value == DevExpress.Data.ColumnSortOrder.None) sortIndex = -1;
                if (View != null) View.ApplySort();
            }
        }

        public int SortIndex
        {
            get { return sortIndex; }
            set
            {
                sortIndex = value;
                if (value < 0) sortOrder = DevExpress.Data.ColumnSortOrder.None;
                else if (sortOrder == DevExpress.Data.ColumnSortOrder.None) sortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                if (View != null) View.ApplySort();
            }
        }

        /// <summary>Type of the column's values as the data source reports it.</summary>
        public Type ColumnType { get { return View == null ? typeof(object) : View.GetColumnType(this); } }
        private void Changed()
        {
            if (View != null) View.LayoutChanged();
        }

        public override string ToString() { return GetCaption(); }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, DateAlt, Date, Excel }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, NotLike, Greater, GreaterOrEqual, Less, LessOrEqual }

    /// <summary>What the user may do with a column.</summary>
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool allowEdit = true, readOnly;
        internal OptionsColumn(GridColumn owner) { this.owner = owner; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;

        private void Changed()
        {
            if (owner.View != null) owner.View.LayoutChanged();
        }
    }
}
