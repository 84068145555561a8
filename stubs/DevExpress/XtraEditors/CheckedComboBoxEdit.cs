// Stand-in for DevExpress DevExpress.XtraEditors.CheckedComboBoxEdit: a popup of checkable items; EditValue is the checked values joined by the separator ("1, 3").
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override void OnEditValueSet(bool byUser)
        {
            Properties.CheckByValueText(EditValue);
            base.OnEditValueSet(byUser);
        }

        protected override string GetText(bool editing) => Properties.GetDisplayText(EditValue);
        protected override bool IsNullValue => base.IsNullValue || Convert.ToString(EditValue).Length == 0;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null) return;
            MaskBox.ReadOnly = true;
            if (Properties.Appearance.BackColor.IsEmpty) MaskBox.BackColor = Enabled && !Properties.ReadOnly ? SystemColors.Window : SystemColors.Control;
        }

        /// <summary>Sets EditValue from the items' check states.</summary>

        protected override Control CreatePopupControl()
        {
            // This popup has no Select All item and no OK or Cancel buttons, unlike the default
            // DevExpress CheckedComboBoxEdit popup, which shows both. Enter or a click outside
            // accepts the checks here, and Escape cancels them.
            var clb = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None, Font = MaskBox.Font };
            foreach (CheckedListBoxItem i in Properties.Items) clb.Items.Add(i, i.CheckState);
            int rows = Math.Max(1, Math.Min(Math.Max(Properties.DropDownRows, 7), Math.Max(1, clb.Items.Count)));
            clb.Size = new Size(Math.Max(Width, 80), rows * (clb.ItemHeight + 2) + 6);
            clb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return clb;
        }

        protected override object GetPopupValue(Control popup)
        {
            var clb = (CheckedListBox)popup;
            for (int k = 0; k < clb.Items.Count; k++) ((CheckedListBoxItem)clb.Items[k]).CheckState = clb.GetItemCheckState(k);
            string v = Properties.GetCheckedValueText();
            return v.Length == 0 ? null : v;
        }

        protected override bool AcceptOnOuterClick => true;
    }
}
