// Stand-in for DevExpress DevExpress.XtraEditors.LabelControl: a Windows Forms Label whose Appearance sets its font, colours and alignment.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance(Appearance);
            // Hovered, pressed and disabled appearances are never applied in this stub, unlike
            // DevExpress, which uses them in those states.
            AppearanceHovered.Changed += (s, e) => { };
            LookAndFeel = new UserLookAndFeel(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        /// <summary>NoBorder/Simple…; a simple border is drawn as a Windows Forms single line.</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder || value == DevExpress.XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; } = "";

        /// <summary>Horizontal/None/Vertical auto-size; Windows Forms only sizes a label both ways, so Horizontal/Default keep AutoSize on.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Vertical turns AutoSize off, so the label does not grow in height to fit wrapped
            // text as a DevExpress label does.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        void ApplyAppearance(AppearanceObject ap)
        {
            if (ap.Options.UseFont || ap.HasFont) Font = ap.GetFont();
            if (!ap.ForeColor.IsEmpty) ForeColor = ap.ForeColor;
            if (!ap.BackColor.IsEmpty) BackColor = ap.BackColor;
            if (ap.Options.UseTextOptions) TextAlign = ap.TextOptions.ToContentAlignment(TextAlign);
            if (ap.Image != null) Image = ap.Image;
        }
    }
}
