// Stand-in for DevExpress DevExpress.Utils text layout enums (HorzAlignment, VertAlignment, WordWrap, Trimming, ToolTipAnchor, EditorShowMode).
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
}
