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
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        protected internal void RaiseCheckStateChanged(object sender) => CheckStateChanged?.Invoke(sender, EventArgs.Empty);

        public override string GetDisplayText(FormatInfo format, object editValue) => caption;
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c)
            {
                caption = c.caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed;
                CheckedChanged += c.CheckedChanged; CheckStateChanged += c.CheckStateChanged;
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

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, InactiveChecked }
}
