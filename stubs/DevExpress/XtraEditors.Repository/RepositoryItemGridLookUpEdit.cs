// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase/RepositoryItemGridLookUpEdit: a lookup whose rows are shown by a grid view (View), bound to the DataSource as soon as it is set.
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView view;
        GridControl grid;

        public RepositoryItemGridLookUpEditBase() { }
        public override string EditorTypeName => "GridLookUpEditBase";

        /// <summary>The view of the rows in the popup; it reads the DataSource even while the popup is closed.</summary>
        public GridView View
        {
            get { if (view == null) { view = new GridView(); Bind(); } return view; }
            set { view = value; Bind(); }
        }
        public ColumnView PopupView { get => View; set { if (value is GridView g) View = g; } }

        /// <summary>The grid control that holds View (hidden until the popup shows it).</summary>
        protected internal GridControl Grid { get { if (grid == null) { grid = new GridControl(); Bind(); } return grid; } }

        void Bind()
        {
            if (grid == null || view == null) return;
            if (grid.MainView != view) grid.MainView = view;
            if (grid.DataSource != DataSource) grid.DataSource = DataSource;
        }

        protected override void OnDataSourceChanged()
        {
            if (grid == null) { var g = Grid; } else Bind();
            if (view == null) { var v = View; }
            Bind();
            base.OnDataSourceChanged();
        }

        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();

        protected override void Dispose(bool disposing)
        {
            if (disposing && grid != null && !grid.IsDisposed) grid.Dispose();
            base.Dispose(disposing);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase g) { view = g.View; Bind(); }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
    }
}
