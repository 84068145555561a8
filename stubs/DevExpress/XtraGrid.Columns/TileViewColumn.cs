// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Columns.TileViewColumn): a column of a tile view.
namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : GridColumn
    {
    }
}
