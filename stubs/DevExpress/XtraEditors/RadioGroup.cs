// Stand-in for DevExpress DevExpress.XtraEditors.RadioGroup: Windows Forms radio buttons, one per item; EditValue is the chosen item's Value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        bool updating;
        int lastIndex = -1;

        public RadioGroup() { Size = new Size(100, 96); Rebuild(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        /// <summary>The position of the item whose Value is EditValue (-1 when none); setting it chooses that item.</summary>
        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }

        void Rebuild()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, Visible = item.Visible, Tag = item, AutoCheck = false, UseVisualStyleBackColor = true };
                var ap = Properties.Appearance;
                if (ap.Options.UseFont || ap.HasFont) rb.Font = ap.GetFont();
                if (!ap.ForeColor.IsEmpty) rb.ForeColor = ap.ForeColor;
                rb.Click += (s, e) => { if (!Properties.ReadOnly) { SetEditValue(item.Value, true); UpdateDisplay(); } };
                HookInner(rb);
                buttons.Add(rb);
                Controls.Add(rb);
            }
            ResumeLayout(false);
            LayoutButtons();
            UpdateDisplay();
        }

        /// <summary>Lays the buttons out in Properties.Columns columns (all in one row when 0).</summary>
        void LayoutButtons()
        {
            int n = buttons.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(1, (ClientSize.Height - 4) / rows);
            for (int i = 0; i < n; i++) buttons[i].Bounds = new Rectangle(2 + (i % cols) * w, 2 + (i / cols) * h, w, Math.Min(h, Math.Max(h, 20)));
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }

        protected override void UpdateDisplay()
        {
            updating = true;
            try { int sel = SelectedIndex; for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel; }
            finally { updating = false; }
            base.UpdateDisplay();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttons != null && !updating) Rebuild();
        }
    }
}
