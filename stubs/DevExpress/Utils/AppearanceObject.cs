// Stand-in for DevExpress DevExpress.Utils.AppearanceObject: colours, font and text options kept as plain values.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public class AppearanceObject : ICloneable
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        FontStyle fontStyleDelta;
        float fontSizeDelta;
        LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        Image image;

        public AppearanceObject() { Options = new AppearanceOptions(this); TextOptions = new TextOptions(this); }
        /// <summary>
        /// This stub copies the parent's values once. In DevExpress the parent stays linked as
        /// ParentAppearance, so later changes to the parent show through for values not set here.
        /// </summary>
        public AppearanceObject(AppearanceObject parent) : this() { if (parent != null) Assign(parent); }

        /// <summary>Raised when any value changes; the owning control applies the values it shows.</summary>
        public event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get => backColor; set { backColor = value; Options.SetUse(ref Options.useBackColor); OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.SetUse(ref Options.useForeColor); OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.SetUse(ref Options.useBorderColor); OnChanged(); } }
        public Font Font { get => font ?? System.Windows.Forms.Control.DefaultFont; set { font = value; Options.SetUse(ref Options.useFont); OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public float FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; OnChanged(); } }
        public Image Image { get => image; set { image = value; OnChanged(); } }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        /// <summary>The font to draw with: Font with FontStyleDelta and FontSizeDelta applied.</summary>
        public Font GetFont()
        {
            var f = Font;
            if (fontStyleDelta == FontStyle.Regular && fontSizeDelta == 0) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
        }

        internal bool HasFont => font != null;

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor;
            font = source.font; fontStyleDelta = source.fontStyleDelta; fontSizeDelta = source.fontSizeDelta;
            gradientMode = source.gradientMode; image = source.image;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public virtual void Reset()
        {
            // GradientMode keeps its value through Reset in this stub, unlike DevExpress, where
            // Reset restores every property to its default.
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; image = null;
            fontStyleDelta = FontStyle.Regular; fontSizeDelta = 0;
            Options.Assign(new AppearanceOptions(null)); TextOptions.Assign(new TextOptions(null));
            OnChanged();
        }

        public virtual object Clone() { var a = (AppearanceObject)Activator.CreateInstance(GetType()); a.Assign(this); return a; }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        internal bool useBackColor, useForeColor, useFont, useBorderColor, useTextOptions;
        internal bool suspendAuto;
        public AppearanceOptions() { }
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        internal void SetUse(ref bool flag) { flag = true; }
        void Set(ref bool f, bool v) { f = v; owner?.OnChanged(); }
        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public void Assign(AppearanceOptions o)
        {
            useBackColor = o.useBackColor; useForeColor = o.useForeColor; useFont = o.useFont;
            useBorderColor = o.useBorderColor; useTextOptions = o.useTextOptions;
        }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t;
        public TextOptions() { }
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        void Changed() { if (owner != null) { owner.Options.useTextOptions = true; owner.OnChanged(); } }
        public HorzAlignment HAlignment { get => h; set { h = value; Changed(); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed(); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed(); } }
        public Trimming Trimming { get => t; set { t = value; Changed(); } }
        public void Assign(TextOptions o) { h = o.h; v = o.v; w = o.w; t = o.t; }

        /// <summary>The Windows Forms content alignment matching HAlignment/VAlignment.</summary>
        public System.Drawing.ContentAlignment ToContentAlignment(System.Drawing.ContentAlignment fallback)
        {
            int col = h == HorzAlignment.Near ? 0 : h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : -1;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : -1;
            int fb = (int)fallback, fbRow = fb >= 0x100 ? 2 : fb >= 0x10 ? 1 : 0;
            int fbCol = (fb >> (4 * fbRow)) == 4 ? 2 : (fb >> (4 * fbRow)) == 2 ? 1 : 0;
            if (col < 0) col = fbCol; if (row < 0) row = fbRow;
            return (System.Drawing.ContentAlignment)((1 << col) << (4 * row));
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject parent) : base(parent) { }
    }
}
