// Stand-in for DevExpress DevExpress.XtraEditors.BaseControl/BaseEdit: the base of all editors; holds EditValue, shows its text, raises EditValueChanging/EditValueChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        public BaseControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public IStyleController StyleController { get; set; }
    }

    /// <summary>The controller an editor takes its appearance from (a LayoutControl or a StyleController component).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            SetStyle(ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }

        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        /// <summary>Sets the value: EditValueChanging may cancel it, then the text is shown and EditValueChanged is raised.</summary>
        protected internal virtual bool SetEditValue(object value, bool byUser)
        {
            if (Equals(value, editValue) && (value == null || editValue == null || value.GetType() == editValue.GetType())) { if (!byUser) UpdateDisplay(); return true; }
            var e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateDisplay(); return false; }
            value = e.NewValue;
            editValue = value;
            OnEditValueSet(byUser);
            OnEditValueChanged();
            return true;
        }

        /// <summary>Called after the value is stored; shows it unless the user is typing it.</summary>
        protected virtual void OnEditValueSet(bool byUser) { if (!byUser) UpdateDisplay(); }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The text the editor shows for its value.</summary>
        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text
        {
            get => DisplayText;
            set => EditValue = value;
        }

        /// <summary>Refreshes what the editor shows (value, settings).</summary>
        protected virtual void UpdateDisplay() { Invalidate(); }

        internal void OnPropertiesChangedCore() => OnPropertiesChanged();
        protected virtual void OnPropertiesChanged()
        {
            var ap = properties.Appearance;
            if (ap.Options.UseFont || ap.HasFont) Font = ap.GetFont();
            if (ap.Options.UseForeColor && !ap.ForeColor.IsEmpty) ForeColor = ap.ForeColor;
            if (ap.Options.UseBackColor && !ap.BackColor.IsEmpty) BackColor = ap.BackColor;
            UpdateDisplay();
        }

        public virtual void SelectAll() { }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties?.RaiseClick(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties?.RaiseLeave(this, e); }

        /// <summary>Routes the key, mouse and click events of an inner Windows Forms control to this editor's own events.</summary>
        protected void HookInner(Control inner)
        {
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { e.Handled = true; e.SuppressKeyPress = true; FindForm()?.SelectNextControl(this, true, true, true, true); }
            };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); UpdateDisplay(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && properties.OwnerEdit == this) properties.Dispose();
            base.Dispose(disposing);
        }
    }
}
