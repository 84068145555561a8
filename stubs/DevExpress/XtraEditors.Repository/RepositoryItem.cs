// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItem: the settings (Properties) of an editor, shared by a standalone editor and grid columns.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, autoHeight = true;
        string nullText = "";
        BorderStyles borderStyle;
        int initCount;

        public RepositoryItem()
        {
            Appearance = NewAppearance(); AppearanceDisabled = NewAppearance(); AppearanceFocused = NewAppearance(); AppearanceReadOnly = NewAppearance();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
            LookAndFeel = new UserLookAndFeel(this);
        }

        protected AppearanceObject NewAppearance() { var a = new AppearanceObject(); a.Changed += (s, e) => OnPropertiesChanged(); return a; }

        /// <summary>The standalone editor these settings belong to (null for grid/bar repository items).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => "BaseEdit";
        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        /// <summary>
        /// These plain auto-properties never raise PropertiesChanged or refresh OwnerEdit in this
        /// stub, whereas DevExpress raises PropertiesChanged when such a setting changes.
        /// </summary>
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public UserLookAndFeel LookAndFeel { get; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;
        public event EventHandler Click;
        protected internal virtual void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        public event EventHandler Leave;
        protected internal virtual void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

        /// <summary>Called whenever a setting changes: the owning editor shows it.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (initCount > 0) return;
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
            OwnerEdit?.OnPropertiesChangedCore();
        }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
        public virtual void BeginUpdate() => BeginInit();
        public virtual void EndUpdate() => EndInit();

        /// <summary>Converts typed text (or a raw value) into the edit value, honouring ParseEditValue.</summary>
        protected internal virtual object ParseValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }

        /// <summary>The text shown for a value: FormatEditValue, then DisplayFormat, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            object v = editValue;
            if (FormatEditValue != null) { var fe = new ConvertEditValueEventArgs(v); FormatEditValue(OwnerEdit ?? (object)this, fe); v = fe.Value; }
            string text = FormatValue(format, v);
            if (CustomDisplayText != null) { var ce = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(OwnerEdit ?? (object)this, ce); text = ce.DisplayText; }
            return text ?? "";
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return "";
            if (format != null && !string.IsNullOrEmpty(format.FormatString))
            {
                var f = new FormatInfo(); f.Assign(format); if (f.FormatType == FormatType.None) f.FormatType = FormatType.Custom;
                return f.GetDisplayText(value);
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>A new standalone editor of this kind carrying these settings (grids use it for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorInstance();
            edit.Properties.Assign(this);
            return edit;
        }
        protected virtual BaseEdit CreateEditorInstance() => new TextEdit();

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginInit();
            try
            {
                readOnly = item.readOnly; autoHeight = item.autoHeight;
                borderStyle = item.borderStyle; nullText = item.nullText; AllowHtmlDraw = item.AllowHtmlDraw;
                AllowMouseWheel = item.AllowMouseWheel; AllowNullInput = item.AllowNullInput;
                EditValueChangedFiringMode = item.EditValueChangedFiringMode; EditValueChangedDelay = item.EditValueChangedDelay;
                DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
                Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled);
                AppearanceFocused.Assign(item.AppearanceFocused); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
                EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging;
                ParseEditValue += item.ParseEditValue; FormatEditValue += item.FormatEditValue; CustomDisplayText += item.CustomDisplayText;
            }
            finally { EndInit(); }
        }
    }
}
