// Stand-in for DevExpress XtraBars.Docking2010.Views.Tabbed: the view that shows a document manager's documents as tabs
// (all of it is the base view's work).
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }

        public TabbedView(IContainer container) : base(container) { }
    }
}
