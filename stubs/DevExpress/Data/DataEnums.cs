// Stand-in for DevExpress DevExpress.Data enums used by grids and summaries (SummaryItemType, ColumnSortOrder, UnboundColumnType, SummaryMode).
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
