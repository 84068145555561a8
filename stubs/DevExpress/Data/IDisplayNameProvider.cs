// Stand-in for DevExpress DevExpress.Data.IDisplayNameProvider: a data source that names itself and its fields for designers.
namespace DevExpress.Data
{
    public interface IDisplayNameProvider
    {
        string GetDataSourceDisplayName();
        string GetFieldDisplayName(string[] fieldAccessors);
    }
}
