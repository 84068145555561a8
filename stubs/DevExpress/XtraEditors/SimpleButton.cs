// Stand-in for DevExpress DevExpress.XtraEditors.SimpleButton: a Windows Forms Button; Appearance and ImageOptions set its font, colours and image; its caption shows at any height.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        BorderStyles buttonStyle;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new SimpleButtonImageOptions(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// These three appearances are never applied, so the button looks the same when disabled,
        /// hovered or pressed; DevExpress uses them for those states.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        /// <summary>
        /// Stored only: the caption is always drawn as plain text, while DevExpress renders
        /// HTML-like formatting tags in it when this is true.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Stored only: no tooltip appears on hover, unlike DevExpress, where a non-empty ToolTip
        /// is shown when the pointer rests on the button.
        /// </summary>
        public string ToolTip { get; set; } = "";

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.Style3D || value == BorderStyles.Default ? FlatStyle.Standard : FlatStyle.Flat;
                if (FlatStyle == FlatStyle.Flat) FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1;
            }
        }

        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }

        void ApplyAppearance()
        {
            var ap = Appearance;
            if (ap.Options.UseFont || ap.HasFont) Font = ap.GetFont();
            if (!ap.ForeColor.IsEmpty) ForeColor = ap.ForeColor;
            if (!ap.BackColor.IsEmpty) { BackColor = ap.BackColor; UseVisualStyleBackColor = false; }
            if (!ap.BorderColor.IsEmpty && FlatStyle == FlatStyle.Flat) FlatAppearance.BorderColor = ap.BorderColor;
            if (ap.Options.UseTextOptions) TextAlign = ap.TextOptions.ToContentAlignment(TextAlign);
        }

        /// <summary>
        /// Mono leaves out a caption whose line is taller than the room it gives the text (the button less 8 px, at
        /// least the font's height), as in a 20 px button of a layout item; DevExpress shows it at any height.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Text.Length > 0 && base.Image == null && Math.Max(ClientSize.Height - 8, Font.Height) < TextRenderer.MeasureText(Text, Font).Height)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        /// <summary>Puts the image where ImageOptions.Location says.</summary>
        internal void ApplyImage()
        {
            base.Image = ImageOptions.Image;
            // Without an image the caption keeps the whole button.
            if (base.Image == null) { TextImageRelation = TextImageRelation.Overlay; return; }
            switch (ImageOptions.Location)
            {
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageLocation.MiddleLeft: case ImageLocation.TopLeft: case ImageLocation.BottomLeft: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageLocation.MiddleRight: case ImageLocation.TopRight: case ImageLocation.BottomRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; break;
                default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        readonly SimpleButton owner;
        ImageLocation location;
        public SimpleButtonImageOptions() { }
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }
        public override Image Image { get => base.Image; set { base.Image = value; owner?.ApplyImage(); } }
        public ImageLocation Location { get => location; set { location = value; owner?.ApplyImage(); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
