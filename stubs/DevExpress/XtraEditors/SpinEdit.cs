// Stand-in for DevExpress DevExpress.XtraEditors.BaseSpinEdit/SpinEdit: a numeric editor whose EditValue is a decimal; up/down keys, the mouse wheel and its buttons step it by Increment within MinValue..MaxValue.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        static readonly EditorButton upButton = new EditorButton(ButtonPredefines.SpinUp) { Width = 16 };
        static readonly EditorButton downButton = new EditorButton(ButtonPredefines.SpinDown) { Width = 16 };
        public BaseSpinEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();

        /// <summary>The default (combo/ellipsis) button is drawn as an up and a down arrow.</summary>
        protected override IEnumerable<EditorButton> GetShownButtons()
        {
            foreach (EditorButton b in ((RepositoryItemButtonEdit)base.Properties).Buttons)
            {
                if (!b.Visible) continue;
                if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Ellipsis || b.Kind == ButtonPredefines.DropDown) { yield return upButton; yield return downButton; }
                else yield return b;
            }
        }

        public override void PerformClick(EditorButton button)
        {
            if (button == upButton) { OnSpin(true); return; }
            if (button == downButton) { OnSpin(false); return; }
            base.PerformClick(button);
        }

        /// <summary>
        /// OnSpin does nothing in this stub and raises no Spin event, unlike DevExpress, whose
        /// BaseSpinEdit raises Spin when the value is spun.
        /// </summary>
        protected virtual void OnSpin(bool up) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { OnSpin(e.KeyCode == Keys.Up); e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (((RepositoryItem)base.Properties).AllowMouseWheel && e.Delta != 0) OnSpin(e.Delta > 0);
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { base.EditValue = 0m; MaskBox.MouseWheel += (s, e) => { if (Properties.AllowMouseWheel && e.Delta != 0 && MaskBox.Focused) OnSpin(e.Delta > 0); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;


        /// <summary>The value as a decimal (0 when empty).</summary>
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set => EditValue = Properties.Fit(value);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                object v = value;
                if (v != null && !(v is DBNull) && !(v is decimal))
                { try { v = Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { } }
                base.EditValue = v;
            }
        }


        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Properties.ParseValue(this, Properties.AllowNullInput == DevExpress.Utils.DefaultBoolean.True ? null : (object)0m);
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return Properties.ParseValue(this, d);
            return Properties.ParseValue(this, EditValue);
        }

        protected override void OnSpin(bool up)
        {
            if (Properties.ReadOnly) return;
            SetEditValue(Properties.Fit(Value + (up ? Properties.Increment : -Properties.Increment)), true);
            UpdateDisplay();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (EditValue is decimal d && Properties.Fit(d) != d) EditValue = Properties.Fit(d);
            base.OnLeave(e);
        }
    }
}
