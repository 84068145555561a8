namespace GalviVan.Entities
{
    /// <summary>
    /// Trendyol settings (p_Parametreler, module TrendyolYemek) shared by the whole process.
    /// </summary>
    public static class TParametreler
    {
        public static string SaticiID { get; set; } = "";
        public static string ApiKey { get; set; } = "";
        public static string ApiSecret { get; set; } = "";
        public static string Mail { get; set; } = "";
        public static bool LogAktifEdilsin { get; set; }
    }
}
