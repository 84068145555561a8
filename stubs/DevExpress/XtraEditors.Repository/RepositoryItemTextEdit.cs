// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a TextEdit (mask, password, max length, casing, …).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        bool useSystemPasswordChar, hideSelection = true;

        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool HideSelection { get => hideSelection; set { hideSelection = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }

        protected override BaseEdit CreateEditorInstance() => new TextEdit();

        protected override string FormatValue(DevExpress.Utils.FormatInfo format, object value)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None && value != null && !(value is DBNull))
                return Mask.Format(value);
            return base.FormatValue(format, value);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t)
            {
                // HideSelection and NullValuePromptShowForEmptyValue are not copied here, unlike
                // DevExpress, whose Assign copies every setting of the source item.
                Mask.Assign(t.Mask); passwordChar = t.passwordChar; useSystemPasswordChar = t.useSystemPasswordChar;
                maxLength = t.maxLength; NullValuePrompt = t.NullValuePrompt;
                OnPropertiesChanged();
            }
        }
    }
}
