// Stand-in for DevExpress XtraLayout: layout items — one hosting a control (with its caption on the left), and empty space.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        private Control control;

        public LayoutControlItem() { }

        public LayoutControlItem(LayoutControl layout, Control control)
        {
            Control = control;
            layout?.Root.Items.Add(this);
        }

        public Control Control
        {
            get { return control; }
            set { control = value; Changed(); }
        }

        /// <summary>
        /// These are stored only: the control always fills its item. DevExpress applies them to
        /// size and align the control.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
    }

    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
}
