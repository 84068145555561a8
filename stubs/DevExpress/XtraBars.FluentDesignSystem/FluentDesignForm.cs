// Stand-in for DevExpress XtraBars.FluentDesignSystem: a form with a title bar control (FluentDesignFormControl, a strip
// of bar item links) and a navigation control (an accordion) docked on its side.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : XtraForm
    {
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public AccordionControl NavigationControl { get; set; }
        /// <summary>Whether the navigation collapses on a narrow window; kept as a value.</summary>
        public FluentDesignFormOptionsAdaptiveLayout OptionsAdaptiveLayout { get; } = new FluentDesignFormOptionsAdaptiveLayout();
    }

    public class FluentDesignFormOptionsAdaptiveLayout
    {
        public bool AdaptiveLayout { get; set; } = true;
    }

    public class FluentDesignFormControl : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private int initCount;

        public FluentDesignFormControl()
        {
            Manager = new BarManager();
            TitleItemLinks = new BarItemLinkCollection(Refill, () => Manager);
            Controls.Add(strip);
        }

        public BarManager Manager { get; }
        public BarManagerItems Items => Manager.Items;
        public BarItemLinkCollection TitleItemLinks { get; }
        public FluentDesignForm FluentDesignForm { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Refill();
        }

        private void Refill()
        {
            if (initCount == 0) BarStrips.Fill(strip.Items, TitleItemLinks, StripKind.ToolBar, false);
        }

        protected override Size DefaultSize => new Size(800, 30);
    }
}
