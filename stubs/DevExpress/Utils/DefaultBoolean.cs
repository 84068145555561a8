// Stand-in for DevExpress DevExpress.Utils.DefaultBoolean: a three-state flag (true, false, or the default).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
}
