// Stand-in for DevExpress DevExpress.XtraEditors.ButtonEdit: a TextEdit with buttons beside the text; a click raises ButtonClick with the pressed EditorButton.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();

        public ButtonEdit() { RebuildButtons(); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        /// <summary>The buttons drawn beside the text, in order.</summary>
        protected virtual IEnumerable<EditorButton> GetShownButtons()
        {
            foreach (EditorButton b in Properties.Buttons) if (b.Visible) yield return b;
        }

        /// <summary>Raises ButtonPressed and ButtonClick for the button, as a click on it does.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            OnClickButton(button);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>What the editor itself does on a button click (popup editors open their list on the combo arrow).</summary>
        protected virtual void OnClickButton(EditorButton button) { }

        protected void RebuildButtons()
        {
            if (MaskBox == null) return;
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            var p = Properties;
            var buttons = new List<EditorButton>(GetShownButtons());
            buttons.Reverse();
            foreach (var eb in buttons)
            {
                // In this stub each EditorButton becomes a child Windows Forms Button docked
                // beside the text box, whereas DevExpress paints an editor's buttons itself within
                // the editor.
                var btn = new Button
                {
                    Text = eb.ImageOptions.Image != null ? "" : eb.DisplayText,
                    Image = eb.ImageOptions.Image,
                    Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(eb.DisplayText ?? "", Font).Width + 8),
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Enabled = eb.Enabled,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Tag = eb,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                };
                btn.FlatAppearance.BorderSize = 1;
                if (!eb.Appearance.ForeColor.IsEmpty) btn.ForeColor = eb.Appearance.ForeColor;
                if (!eb.Appearance.BackColor.IsEmpty) btn.BackColor = eb.Appearance.BackColor;
                btn.Click += (s, e) => PerformClick(eb);
                shown.Add(btn);
                Controls.Add(btn);
            }
            MaskBox.BringToFront();
            MaskBox.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null) return;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) MaskBox.ReadOnly = true;
            RebuildButtons();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
    }
}
