// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit and RepositoryItemToggleSwitch: caption, checked/unchecked values and on/off texts.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged;
        protected internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>
        /// Every value shows the Caption text in this stub, whereas DevExpress picks the text by
        /// check state through its DisplayValueChecked, DisplayValueUnchecked and
        /// DisplayValueGrayed settings.
        /// </summary>
        public override string GetDisplayText(FormatInfo format, object editValue) => caption;
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c)
            {
                caption = c.caption;
                CheckedChanged += c.CheckedChanged;
            }
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        string onText = "On", offText = "Off";
        public override string EditorTypeName => "ToggleSwitch";
        public string OnText { get => onText; set { onText = value ?? ""; OnPropertiesChanged(); } }
        public string OffText { get => offText; set { offText = value ?? ""; OnPropertiesChanged(); } }
        public bool ShowText { get; set; } = true;
        public event EventHandler Toggled;
        protected internal void RaiseToggled(object sender) => Toggled?.Invoke(sender, EventArgs.Empty);
        protected override BaseEdit CreateEditorInstance() => new ToggleSwitch();
    }
}

