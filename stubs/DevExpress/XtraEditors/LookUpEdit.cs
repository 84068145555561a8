// Stand-in for DevExpress DevExpress.XtraEditors.LookUpEditBase/LookUpEdit: shows the DisplayMember of the DataSource row whose ValueMember equals EditValue; the popup lists the rows and a choice sets EditValue to its ValueMember.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class LookUpEditBase : PopupBaseEdit
    {
        string search = "";
        DateTime lastKey;

        protected LookUpEditBase()
        {
            MaskBox.KeyPress += MaskBox_KeyPress;
        }

        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        /// <summary>The DataSource row of the current value (null when none).</summary>
        public object GetColumnValue(string fieldName) => ListDataHelper.GetValue(Properties.GetDataSourceRowByKeyValue(EditValue), fieldName);
        public int ItemIndex
        {
            get => Properties.GetIndexByKeyValue(EditValue);
            set => EditValue = Properties.GetKeyValue(value);
        }

        protected override string GetText(bool editing) => Properties.GetDisplayText(EditValue);
        /// <summary>A key with no row in the DataSource shows NullText like an empty value.</summary>
        protected override bool IsNullValue => base.IsNullValue || Properties.DataSource != null && Properties.GetIndexByKeyValue(EditValue) < 0;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null) return;
            MaskBox.ReadOnly = true;
            if (Properties.Appearance.BackColor.IsEmpty) MaskBox.BackColor = Enabled && !Properties.ReadOnly ? SystemColors.Window : SystemColors.Control;
        }

        /// <summary>Typing searches the display texts and chooses the first row that starts with what was typed.</summary>
        void MaskBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Properties.ReadOnly || char.IsControl(e.KeyChar)) return;
            if ((DateTime.Now - lastKey).TotalSeconds > 1.5) search = "";
            lastKey = DateTime.Now;
            search += e.KeyChar;
            var list = Properties.GetList();
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                string t = Convert.ToString(ListDataHelper.GetValue(list[i], Properties.TextMember));
                if (t != null && t.StartsWith(search, StringComparison.CurrentCultureIgnoreCase)) { SetEditValue(Properties.GetKeyValue(i), true); UpdateDisplay(); break; }
            }
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && !IsPopupOpen && !e.Alt)
            {
                var list = Properties.GetList();
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && list != null && list.Count > 0)
                {
                    int i = ItemIndex;
                    i = e.KeyCode == Keys.Down ? Math.Min(list.Count - 1, i + 1) : Math.Max(0, i - 1);
                    SetEditValue(Properties.GetKeyValue(i), true); UpdateDisplay(); e.Handled = true; return;
                }
                if (e.KeyCode == Keys.Delete && Properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False) { SetEditValue(null, true); UpdateDisplay(); e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var list = p.GetList();
            var lv = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, BorderStyle = BorderStyle.None, Font = MaskBox.Font };
            var cols = p.Columns.Where(c => c.Visible).ToList();
            // With no visible columns this stub shows a single TextMember column. DevExpress
            // LookUpEdit with an empty Columns collection creates a column for each data source
            // field.
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(p.TextMember, p.TextMember));
            // The header is hidden for a single column even when ShowHeader is on, unlike
            // DevExpress, which shows it.
            lv.HeaderStyle = p.ShowHeader && cols.Count > 1 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            int total = Math.Max(Width, 80);
            int widthSum = cols.Sum(c => Math.Max(20, c.Width));
            foreach (var c in cols) lv.Columns.Add(c.Caption, Math.Max(20, c.Width) * (total - 4) / Math.Max(1, widthSum));
            int current = ItemIndex;
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                {
                    var texts = cols.Select(c =>
                    {
                        var v = ListDataHelper.GetValue(list[i], c.FieldName);
                        if (v == null || v is DBNull) return "";
                        return string.IsNullOrEmpty(c.FormatString) || !(v is IFormattable f) ? Convert.ToString(v) : f.ToString(c.FormatString, null);
                    }).ToArray();
                    var item = new ListViewItem(texts) { Tag = i };
                    lv.Items.Add(item);
                    if (i == current) { item.Selected = true; item.Focused = true; }
                }
            int rows = Math.Max(1, Math.Min(p.DropDownRows, Math.Max(1, lv.Items.Count)));
            lv.Size = new Size(total, (rows + (lv.HeaderStyle == ColumnHeaderStyle.None ? 0 : 1)) * (MaskBox.Font.Height + 6) + 4);
            lv.MouseClick += (s, e) => { if (lv.GetItemAt(e.X, e.Y) != null) ClosePopup(); };
            lv.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return lv;
        }

        protected override object GetPopupValue(Control popup)
        {
            var lv = (ListView)popup;
            if (lv.SelectedItems.Count == 0) return EditValue;
            return Properties.GetKeyValue((int)lv.SelectedItems[0].Tag);
        }
    }
}
