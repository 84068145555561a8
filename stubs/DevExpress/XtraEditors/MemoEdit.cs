// Stand-in for DevExpress DevExpress.XtraEditors.MemoEdit/MemoExEdit: a multi-line TextEdit, and a one-line edit whose popup is a multi-line text box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Multiline = true; Size = new Size(100, 96); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => MaskBox.Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null) return;
            MaskBox.Multiline = true;
            MaskBox.AutoSize = false;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = true;
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        public MemoExEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            // This popup is a bare text box closed with Escape or Ctrl+Enter, while DevExpress's
            // MemoExEdit popup also carries OK and Cancel buttons.
            var tb = new TextBox { Multiline = true, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap, AcceptsReturn = true, Text = Convert.ToString(EditValue), Size = new Size(Math.Max(Width, 200), 120), Font = MaskBox.Font };
            tb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); else if (e.KeyCode == Keys.Enter && e.Control) ClosePopup(); };
            return tb;
        }
        protected override object GetPopupValue(Control popup) => popup.Text;
        protected override bool AcceptOnOuterClick => true;
    }
}
