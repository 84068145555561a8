// Stand-in for DevExpress XtraLayout: the base of layout items — a rectangle of the layout (Location, Size, in its
// group's coordinates) with an optional caption, shown or hidden by Visibility.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private Point location;
        private Size size;
        private string text = string.Empty;
        private bool textVisible = true;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Size TextSize { get; set; }
        public TextLocation TextLocation { get; set; }
        public bool AllowHide { get; set; } = true;
        public System.Windows.Forms.Padding Padding { get; set; } = new System.Windows.Forms.Padding(2);
        public System.Windows.Forms.Padding Spacing { get; set; }

        /// <summary>The group holding the item (null for the root).</summary>
        public LayoutControlGroup Parent { get; internal set; }

        /// <summary>How far the last layout moved the item down, below groups that grew to hold their items.</summary>
        internal int Shift;

        public virtual LayoutControl Owner => Parent?.Owner;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Changed(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Changed(); }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; Changed(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; Changed(); }
        }

        public int Width
        {
            get { return size.Width; }
            set { Size = new Size(value, size.Height); }
        }

        public int Height
        {
            get { return size.Height; }
            set { Size = new Size(size.Width, value); }
        }

        public Rectangle Bounds => new Rectangle(location, size);

        /// <summary>True where the item is shown at run time.</summary>
        public bool IsHidden => visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization;

        protected void Changed()
        {
            Owner?.PerformItemLayout();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public enum TextLocation { Default, Top, Left, Bottom, Right }
}
