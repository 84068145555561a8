// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Columns.LayoutViewColumn): a column of a layout (card) view with its field in the card.
namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}
