// Stand-in for DevExpress DevExpress.XtraEditors.Controls.EditorButton and EditorButtonCollection: the buttons a ButtonEdit shows and reports in ButtonClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool enabled = true, visible = true, isLeft;
        int width = -1;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// The enableImageTransparency argument is ignored here.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            this.caption = caption ?? ""; this.width = width; this.enabled = enabled; this.visible = visible; this.isLeft = isLeft;
            ImageOptions.Location = imageLocation; ImageOptions.Image = image; Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            this.caption = caption ?? ""; this.width = width; this.enabled = enabled; this.visible = visible; this.isLeft = isLeft;
            if (imageOptions != null) { ImageOptions.Location = imageOptions.Location; ImageOptions.Image = imageOptions.Image; }
            Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance.Assign(appearance);
            if (appearanceHovered != null) AppearanceHovered.Assign(appearanceHovered);
            if (appearancePressed != null) AppearancePressed.Assign(appearancePressed);
            if (appearanceDisabled != null) AppearanceDisabled.Assign(appearanceDisabled);
            ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
        }

        internal EditorButtonCollection Collection { get; set; }
        /// <summary>Position of the button in its collection (what ButtonClick handlers read as e.Button.Index).</summary>
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);

        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool IsLeft { get => isLeft; set { isLeft = value; Changed(); } }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Changed(); } }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new SerializableAppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new SerializableAppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new SerializableAppearanceObject();
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public object Tag { get; set; }

        void Changed() => Collection?.OnChanged();

        /// <summary>The text the button shows: its caption, or a sign for the predefined kinds.</summary>
        public string DisplayText
        {
            get
            {
                // Predefined kinds show a text sign here, where DevExpress draws a skin glyph;
                // Separator and Glyph without a caption fall back to the caption.
                if (!string.IsNullOrEmpty(caption) && kind == ButtonPredefines.Glyph) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Redo: return "↻";
                    case ButtonPredefines.Undo: return "↺";
                    case ButtonPredefines.Search: return "?";
                    default: return caption;
                }
            }
        }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; } = ImageLocation.MiddleCenter;
        public bool AllowGlyphSkinning { get; set; }
        public System.Windows.Forms.ImageList Images { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class EditorButtonCollection : IList<EditorButton>, IList
    {
        readonly List<EditorButton> list = new List<EditorButton>();
        public event EventHandler CollectionChanged;
        internal void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        public EditorButton this[int index] { get => list[index]; set { list[index] = value; value.Collection = this; OnChanged(); } }
        public int Count => list.Count;
        public bool IsReadOnly => false;
        public int Add(EditorButton button) { button.Collection = this; list.Add(button); OnChanged(); return list.Count - 1; }
        void ICollection<EditorButton>.Add(EditorButton item) => Add(item);
        /// <summary>The button a new editor starts with; the designer's AddRange lists all buttons, so it replaces it.</summary>
        internal EditorButton DefaultButton;
        public void AddRange(EditorButton[] buttons)
        {
            if (list.Count == 1 && list[0] == DefaultButton) { list[0].Collection = null; list.Clear(); }
            DefaultButton = null;
            foreach (var b in buttons) { b.Collection = this; list.Add(b); }
            OnChanged();
        }
        public void Insert(int index, EditorButton button) { button.Collection = this; list.Insert(index, button); OnChanged(); }
        public bool Remove(EditorButton button) { bool r = list.Remove(button); if (r) { button.Collection = null; OnChanged(); } return r; }
        public void RemoveAt(int index) { list[index].Collection = null; list.RemoveAt(index); OnChanged(); }
        public void Clear() { foreach (var b in list) b.Collection = null; list.Clear(); OnChanged(); }
        public bool Contains(EditorButton button) => list.Contains(button);
        public int IndexOf(EditorButton button) => list.IndexOf(button);
        public void CopyTo(EditorButton[] array, int arrayIndex) => list.CopyTo(array, arrayIndex);
        public IEnumerator<EditorButton> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
        /// <summary>
        /// The copies leave out the hovered, pressed and disabled appearances and the tool-tip
        /// anchor, which DevExpress carries over when it assigns buttons.
        /// </summary>
        public void Assign(EditorButtonCollection source)
        {
            list.Clear();
            foreach (var b in source.list)
            {
                var c = new EditorButton(b.Kind) { Caption = b.Caption, Width = b.Width, Enabled = b.Enabled, Visible = b.Visible, IsLeft = b.IsLeft, Tag = b.Tag, ToolTip = b.ToolTip, Shortcut = b.Shortcut, SuperTip = b.SuperTip };
                c.ImageOptions.Image = b.ImageOptions.Image; c.ImageOptions.Location = b.ImageOptions.Location;
                c.Appearance.Assign(b.Appearance); c.Collection = this; list.Add(c);
            }
            OnChanged();
        }

        object IList.this[int index] { get => list[index]; set => this[index] = (EditorButton)value; }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => list;
        int IList.Add(object value) => Add((EditorButton)value);
        bool IList.Contains(object value) => value is EditorButton b && Contains(b);
        int IList.IndexOf(object value) => value is EditorButton b ? IndexOf(b) : -1;
        void IList.Insert(int index, object value) => Insert(index, (EditorButton)value);
        void IList.Remove(object value) { if (value is EditorButton b) Remove(b); }
        void ICollection.CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
