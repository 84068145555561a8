// Stand-in for DevExpress DevExpress.XtraEditors.PanelControl and GroupControl: Windows Forms panels; GroupControl draws its caption above its content.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            LookAndFeel = new UserLookAndFeel(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public bool AllowTouchScroll { get; set; }
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        protected virtual void ApplyAppearance()
        {
            var ap = Appearance;
            if (!ap.BackColor.IsEmpty) BackColor = ap.BackColor;
            if (!ap.ForeColor.IsEmpty) ForeColor = ap.ForeColor;
            if (ap.Options.UseFont || ap.HasFont) Font = ap.GetFont();
        }

    }

    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { UpdateCaptionSpace(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateCaptionSpace();
        }

        public AppearanceObject AppearanceCaption { get; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdateCaptionSpace(); Invalidate(); } }

        int CaptionHeight => showCaption ? (AppearanceCaption.Options.UseFont || AppearanceCaption.HasFont ? AppearanceCaption.GetFont() : Font).Height + 6 : 0;
        /// <summary>
        /// Room for the caption is made by writing its height into Padding.Top, so any top padding
        /// set on the control is replaced; DevExpress keeps the caption area apart from Padding.
        /// </summary>
        void UpdateCaptionSpace() { Padding = new Padding(Padding.Left, CaptionHeight, Padding.Right, Padding.Bottom); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateCaptionSpace(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var font = AppearanceCaption.Options.UseFont || AppearanceCaption.HasFont ? AppearanceCaption.GetFont() : Font;
            var rect = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, rect);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            var h = AppearanceCaption.TextOptions.HAlignment;
            flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(4, 0, Width - 8, CaptionHeight), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, flags);
        }
    }

    public class GroupControlImageOptions : ImageOptions { }
}
