// Stand-in for DevExpress DevExpress.XtraEditors.GridLookUpEditBase/GridLookUpEdit: a lookup whose popup is a grid of the DataSource rows; the chosen row's ValueMember becomes EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        public GridLookUpEditBase() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;

        protected override bool KeepPopupControl => true;

        protected override Control CreatePopupControl()
        {
            var grid = Properties.Grid;
            grid.Size = new Size(Math.Max(Width, 300), 250);
            grid.Visible = true;
            HookGrid(grid);
            FocusCurrentRow();
            return grid;
        }

        bool hooked;
        void HookGrid(GridControl grid)
        {
            if (hooked) return;
            hooked = true;
            Properties.View.DoubleClick += (s, e) => ClosePopup();
            Properties.View.Click += (s, e) => ClosePopup();
            Properties.View.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
        }

        void FocusCurrentRow()
        {
            int i = Properties.GetIndexByKeyValue(EditValue);
            if (i >= 0) Properties.View.FocusedRowHandle = i;
        }

        protected override void OnPopupReopen(Control popup) => FocusCurrentRow();

        protected override object GetPopupValue(Control popup)
        {
            var row = Properties.View.GetFocusedRow();
            return row == null ? EditValue : ListDataHelper.GetValue(row, Properties.KeyMember);
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public GridLookUpEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }
}
