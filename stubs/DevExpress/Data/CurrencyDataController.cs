// Stand-in for DevExpress DevExpress.Data.CurrencyDataController: the switch that turns off the data controller's cross-thread access check (kept as a value; nothing here checks threads).
namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
