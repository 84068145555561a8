// Stand-in for DevExpress DevExpress.XtraEditors.Controls enums (button kinds, border styles, text edit styles, firing modes, picture size modes, …).
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, Delete, OK, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum HeaderClickMode { Default, SortAndAutoSearch, AutoSearch, Sorting }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PopupCloseMode { Normal, Immediate, Cancel, ButtonClick, CloseUpKey }
}
