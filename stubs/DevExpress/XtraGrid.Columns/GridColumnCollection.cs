// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Columns.GridColumnCollection): the columns of a view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public ColumnView View { get { return view; } }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column bound to the field (or, failing that, named so); null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        /// <summary>
        /// This is internal here, while in DevExpress ColumnByName is public.
        /// </summary>
        internal GridColumn ColumnByName(string columnName)
        {
            if (columnName == null) return null;
            foreach (GridColumn c in List) if (c.Name == columnName) return c;
            return null;
        }

        public int Add(GridColumn column) { return List.Add(column); }

        public void AddRange(GridColumn[] columns)
        {
            if (view != null) view.BeginUpdate();
            try { foreach (GridColumn c in columns) Add(c); }
            finally { if (view != null) view.EndUpdate(); }
        }

        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.Collection = this;
            c.View = view;
            if (view != null && !view.IsInitializing) view.NormalizeVisibleIndexes();
            if (view != null) view.LayoutChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.Collection = null;
            c.View = null;
            if (view != null) view.LayoutChanged();
        }

        protected override void OnClearComplete()
        {
            if (view != null) view.LayoutChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn c in List) { c.Collection = null; c.View = null; }
        }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { return InnerList.Cast<GridColumn>().GetEnumerator(); }
    }
}
