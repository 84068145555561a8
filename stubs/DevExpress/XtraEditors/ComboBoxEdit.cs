// Stand-in for DevExpress DevExpress.XtraEditors.ComboBoxEdit: a text editor whose popup lists Properties.Items; the chosen item becomes EditValue.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;

        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        /// <summary>The position of EditValue in Items (-1 when it is none of them); setting it chooses that item.</summary>
        public int SelectedIndex
        {
            get
            {
                var v = EditValue;
                if (v == null) return -1;
                int i = Properties.Items.IndexOf(v);
                if (i >= 0) return i;
                for (int k = 0; k < Properties.Items.Count; k++) if (Equals(Convert.ToString(Properties.Items[k]), Convert.ToString(v))) return k;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
            Properties.RaiseSelectedValueChanged(this);
        }

        IEnumerable<object> SortedItems() { var items = Properties.Items.Cast<object>(); return Properties.Sorted ? items.OrderBy(o => Convert.ToString(o)) : items; }

        protected override Control CreatePopupControl()
        {
            var lb = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = MaskBox.Font };
            foreach (var o in SortedItems()) lb.Items.Add(o);
            lb.SelectedItem = SelectedItem;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, lb.Items.Count)));
            lb.Size = new Size(Math.Max(Width, 60), rows * lb.ItemHeight + 4);
            lb.MouseClick += (s, e) => { if (lb.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return lb;
        }

        protected override object GetPopupValue(Control popup) => ((ListBox)popup).SelectedItem ?? EditValue;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Alt && !IsPopupOpen && !Properties.ReadOnly && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && Properties.Items.Count > 0)
            {
                var items = SortedItems().ToList();
                int i = items.IndexOf(SelectedItem);
                i = e.KeyCode == Keys.Down ? Math.Min(items.Count - 1, i + 1) : Math.Max(0, i - 1);
                SetEditValue(items[i], true); UpdateDisplay(); MaskBox.SelectAll();
                e.Handled = true; return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.CycleOnDblClick && Properties.TextEditStyle != TextEditStyles.Standard && Properties.Items.Count > 0 && !Properties.ReadOnly)
            { var items = SortedItems().ToList(); SetEditValue(items[(items.IndexOf(SelectedItem) + 1) % items.Count], true); UpdateDisplay(); }
        }
    }
}
