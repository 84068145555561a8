// Stand-in for DevExpress XtraBars: an item that shows an editor (from its repository item) and keeps its EditValue.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;

        public BarEditItem() { }

        public BarEditItem(BarManager manager, RepositoryItem edit)
        {
            Edit = edit;
            if (manager != null) manager.Items.Add(this);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; OnChanged(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool CanOpenEdit { get; set; } = true;
    }
}
