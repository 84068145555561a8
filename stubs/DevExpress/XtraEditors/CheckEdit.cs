// Stand-in for DevExpress DevExpress.XtraEditors.CheckEdit and ToggleSwitch: a Windows Forms CheckBox; EditValue is true/false, Checked/IsOn follow it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool updating;
        bool lastChecked;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true };
            box.CheckStateChanged += (s, e) =>
            {
                if (updating) return;
                object v = box.CheckState == CheckState.Checked;
                if (!SetEditValue(v, true)) UpdateDisplay();
            };
            HookInner(box);
            Controls.Add(box);
            base.EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }

        /// <summary>The check state EditValue stands for.</summary>
        public CheckState CheckState
        {
            get
            {
                var v = EditValue;
                // EditValue maps only to Checked or Unchecked here: true or 1 checks, and anything
                // else, null and DBNull included, unchecks. DevExpress CheckEdit instead compares
                // against Properties.ValueChecked and ValueUnchecked, and can report Indeterminate
                // when AllowGrayed is set.
                if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
                if (v == null || v is DBNull) return CheckState.Unchecked;
                return ListValueEquals(v, true) || ListValueEquals(v, 1) ? CheckState.Checked : CheckState.Unchecked;
            }
            // Indeterminate is stored as false in this stub, while DevExpress keeps a grayed state
            // when AllowGrayed is on.
            set => EditValue = value == CheckState.Checked;
        }

        static bool ListValueEquals(object a, object b) => ListDataHelper.KeysEqual(a, b);

        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public override string DisplayText => Properties.Caption;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            bool c = Checked;
            if (c != lastChecked) { lastChecked = c; Properties.RaiseCheckedChanged(this); OnCheckedChangedCore(); }
        }
        protected virtual void OnCheckedChangedCore() { }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            updating = true;
            try { box.CheckState = CheckState; box.Text = Properties.Caption; } finally { updating = false; }
            base.UpdateDisplay();
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            base.OnPropertiesChanged();
            var ap = Properties.Appearance;
            if (ap.Options.UseFont || ap.HasFont) box.Font = ap.GetFont();
            if (!ap.ForeColor.IsEmpty) box.ForeColor = ap.ForeColor;
            if (!ap.BackColor.IsEmpty) box.BackColor = ap.BackColor;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == DevExpress.Utils.HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == DevExpress.Utils.HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (box != null) box.BackColor = BackColor; }
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public event EventHandler Toggled { add => Properties.Toggled += value; remove => Properties.Toggled -= value; }
        public bool IsOn { get => Checked; set => Checked = value; }
        protected override void OnCheckedChangedCore() => Properties.RaiseToggled(this);
        public override string DisplayText => Properties.ShowText ? (IsOn ? Properties.OnText : Properties.OffText) : "";
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            var box = Controls.Count > 0 ? Controls[0] as CheckBox : null;
            // The switch is drawn as a push-button checkbox showing OnText or OffText, not as the
            // sliding toggle DevExpress draws.
            if (box != null) { box.Appearance = Appearance.Button; box.TextAlign = ContentAlignment.MiddleCenter; box.Text = DisplayText; }
        }
    }
}
