// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Menu.GridViewMenu): the context menu of a grid view.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}
