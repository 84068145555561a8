// Stand-in for DevExpress DevExpress.XtraEditors.TextEdit: a text editor over a Windows Forms TextBox; EditValue follows what is typed (parsed by the mask).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBox box;
        bool updating;

        public TextEdit()
        {
            box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.TextChanged += Box_TextChanged;
            box.KeyPress += (s, e) => { if (!e.Handled && !MaskTakes(e.KeyChar)) e.Handled = true; };
            box.Enter += (s, e) => { if (!Properties.ReadOnly) ShowText(true); };
            box.Leave += (s, e) => ShowText(false);
            HookInner(box);
            Controls.Add(box);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The Windows Forms text box the user types into.</summary>
        public TextBox MaskBox => box;

        /// <summary>The typed text; empty while the box only shows NullText for an empty value.</summary>
        public override string Text
        {
            get => showingNull ? "" : box.Text;
            set => EditValue = value;
        }

        bool showingNull;

        /// <summary>Whether the value counts as empty, so NullText is shown in its place.</summary>
        protected virtual bool IsNullValue => EditValue == null || EditValue is DBNull;

        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public override void SelectAll() => box.SelectAll();

        /// <summary>Parses what the user typed into the edit value (mask, then ParseEditValue).</summary>
        protected virtual object ParseText(string text)
        {
            object v = Properties.Mask.MaskType == MaskType.None ? text : Properties.Mask.Parse(text);
            // A numeric mask holds 0 once its last digit is removed.
            if (v == null && Properties.Mask.MaskType == MaskType.Numeric) v = 0m;
            return Properties.ParseValue(this, v);
        }

        /// <summary>Whether the mask takes the typed character: a numeric mask refuses letters and what leaves no number (a sign or separator may start one).</summary>
        bool MaskTakes(char c)
        {
            if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(c)) return true;
            string t = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, c.ToString());
            return !char.IsLetter(c) && Properties.Mask.IsMatch(t + "0");
        }

        void Box_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            showingNull = false;
            object v = ParseText(box.Text);
            // An emptied numeric box shows the 0 it holds before the value is raised, selected so that typing replaces it.
            if (box.Text.Trim().Length == 0 && Properties.Mask.MaskType == MaskType.Numeric && v != null) { updating = true; try { box.Text = Properties.Mask.Format(v); } finally { updating = false; } box.SelectAll(); }
            if (!SetEditValue(v, true)) return;
            base.OnTextChanged(EventArgs.Empty);
        }

        protected override void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            if (!updatingFromUser) base.OnTextChanged(EventArgs.Empty);
        }
        bool updatingFromUser;
        protected internal override bool SetEditValue(object value, bool byUser)
        {
            updatingFromUser = byUser;
            try { return base.SetEditValue(value, byUser); } finally { updatingFromUser = false; }
        }

        /// <summary>Text of the value for editing (EditFormat) or for display (DisplayFormat / mask / NullText).</summary>
        protected virtual string GetText(bool editing)
        {
            var v = EditValue;
            if (editing)
            {
                if (v == null || v is DBNull) return "";
                if (Properties.Mask.MaskType != MaskType.None && !(v is string)) return Properties.Mask.Format(v);
                return Properties.GetDisplayText(Properties.EditFormat, v);
            }
            if (v == null || v is DBNull) return Properties.NullText;
            return Properties.GetDisplayText(v);
        }

        void ShowText(bool editing)
        {
            string t = GetText(editing);
            showingNull = IsNullValue && t.Length > 0 && t == Properties.NullText;
            if (box.Text == t) return;
            updating = true;
            try { box.Text = t; } finally { updating = false; }
        }

        protected override void UpdateDisplay()
        {
            ShowText(box.Focused);
            base.UpdateDisplay();
        }

        public override string DisplayText => Text;

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.HideSelection = p.HideSelection;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            box.AutoSize = p.AutoHeight && !box.Multiline;
            var ap = p.Appearance;
            if (ap.Options.UseFont || ap.HasFont) box.Font = ap.GetFont();
            if (!ap.ForeColor.IsEmpty) box.ForeColor = ap.ForeColor;
            if (!ap.BackColor.IsEmpty) box.BackColor = ap.BackColor;
            switch (ap.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: box.TextAlign = HorizontalAlignment.Center; break;
                case HorzAlignment.Far: box.TextAlign = HorizontalAlignment.Right; break;
                case HorzAlignment.Near: box.TextAlign = HorizontalAlignment.Left; break;
            }
            if (p.AutoHeight && !box.Multiline && Height != box.PreferredHeight) Height = box.PreferredHeight;
            UpdateDisplay();
        }

        /// <summary>With AutoHeight the editor is as tall as its one-line text box; otherwise the box fills the height given.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (box != null && Properties.AutoHeight && !box.Multiline) height = box.PreferredHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; if (Properties.AutoHeight && !box.Multiline) Height = box.PreferredHeight; }
    }
}
