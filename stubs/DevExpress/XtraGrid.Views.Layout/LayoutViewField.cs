// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Layout.LayoutViewField): where a layout view column's editor sits in a card (kept as values).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewField : ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public int EditorPreferredWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
