// Stand-in for DevExpress XtraBars: the panel on one side of a form that holds the manager's bars docked there.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    [ToolboxItem(false)]
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        /// <summary>Shows the given strips (first one outermost) and sizes the panel to them.</summary>
        internal void SetStrips(IList<ToolStrip> strips, IList<Bar> bars)
        {
            SuspendLayout();
            foreach (Control c in new List<Control>(EnumerateControls())) Controls.Remove(c);
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                var strip = strips[i];
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Controls.Add(strip);
                if (bars[i].Visible) extent += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (vertical) Width = extent; else Height = extent;
            ResumeLayout(true);
        }

        private IEnumerable<Control> EnumerateControls()
        {
            foreach (Control c in Controls) yield return c;
        }
    }
}
