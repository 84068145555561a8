// Stand-in for DevExpress DevExpress.XtraEditors.SplitContainerControl and SplitterControl: two panels split by a Windows Forms Splitter the user can drag.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl
    {
        int minSize = 10;
        public SplitGroupPanel() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder; }
        public int MinSize { get => minSize; set { minSize = value; (Parent as SplitContainerControl)?.ApplyLayout(); } }
        /// <summary>
        /// Stored only: no caption is drawn for the panel, whereas DevExpress shows the panel's
        /// caption above its content when this is true.
        /// </summary>
        public bool ShowCaption { get; set; }
    }

    public class SplitContainerControl : Control, System.ComponentModel.ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        int position = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Name = "Panel2" };
            LookAndFeel = new UserLookAndFeel(this);
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) =>
            {
                var fixedP = fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
                position = horizontal ? fixedP.Width : fixedP.Height;
            };
            Size = new Size(400, 300);
            ApplyLayout();
        }

        public void BeginInit() { }
        public void EndInit() { ApplyLayout(); }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>True: Panel1 left of Panel2; false: Panel1 above Panel2.</summary>
        public bool Horizontal { get => horizontal; set { horizontal = value; ApplyLayout(); } }
        public int SplitterPosition { get => position; set { position = value; ApplyLayout(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; ApplyLayout(); } }
        public new BorderStyle BorderStyle { get; set; }

        internal void ApplyLayout()
        {
            if (Panel1 == null || Panel2 == null) return;
            SuspendLayout();
            // FixedPanel.None is treated as Panel1, so on resize Panel1 keeps its size; in
            // DevExpress, None makes both panels resize in proportion.
            var fixedP = fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
            var other = fixedP == Panel1 ? Panel2 : Panel1;
            DockStyle side = horizontal ? (fixedP == Panel1 ? DockStyle.Left : DockStyle.Right) : (fixedP == Panel1 ? DockStyle.Top : DockStyle.Bottom);
            fixedP.Dock = side;
            splitter.Dock = side;
            other.Dock = DockStyle.Fill;
            if (horizontal) fixedP.Width = Math.Max(fixedP.MinSize, position); else fixedP.Height = Math.Max(fixedP.MinSize, position);
            splitter.MinSize = fixedP.MinSize;
            splitter.MinExtra = other.MinSize;
            // docking order: the fill panel docks last, so it must be first in z-order; the splitter docks after the fixed panel
            other.BringToFront();
            Controls.SetChildIndex(splitter, 1);
            Controls.SetChildIndex(fixedP, 2);
            ResumeLayout(true);
        }
    }


    public class SplitterControl : Splitter
    {
        public SplitterControl() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
