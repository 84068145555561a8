// Stand-in for DevExpress XtraWaitForm: the base of wait forms (a small window with a caption and a description that
// the splash screen manager updates) and the progress panel such forms carry.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public virtual void SetCaption(string caption)
        {
            foreach (var panel in Panels()) panel.Caption = caption;
        }

        public virtual void SetDescription(string description)
        {
            foreach (var panel in Panels()) panel.Description = description;
        }

        public virtual void ProcessCommand(Enum cmd, object arg) { }

        private System.Collections.Generic.IEnumerable<ProgressPanel> Panels()
        {
            var pending = new System.Collections.Generic.Stack<Control>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                var c = pending.Pop();
                if (c is ProgressPanel panel) yield return panel;
                foreach (Control child in c.Controls) pending.Push(child);
            }
        }
    }

    /// <summary>A caption, a description and a running marquee bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label captionLabel = new Label { AutoSize = false, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label descriptionLabel = new Label { AutoSize = false };
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };

        public ProgressPanel()
        {
            Controls.Add(captionLabel);
            Controls.Add(descriptionLabel);
            Controls.Add(bar);
            Caption = "Please Wait";
            Description = "Loading ...";
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; captionLabel.Refresh(); }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set { descriptionLabel.Text = value; descriptionLabel.Refresh(); }
        }

        /// <summary>
        /// ShowCaption, ShowDescription, the two Appearance objects and ImageHorzOffset are only
        /// stored in this stub, so both labels always show in their own fonts. DevExpress hides,
        /// styles or offsets them by these settings.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int ImageHorzOffset { get; set; }
        public bool AnimationToTextDistance { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = Math.Max(0, Width - 16);
            captionLabel.SetBounds(8, 6, w, 18);
            descriptionLabel.SetBounds(8, 26, w, 18);
            bar.SetBounds(8, Math.Max(46, Height - 22), w, 14);
        }

        protected override Size DefaultSize => new Size(246, 73);
    }
}
