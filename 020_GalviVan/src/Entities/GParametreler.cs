namespace GalviVan.Entities
{
    /// <summary>
    /// Getir settings (p_Parametreler, module GetirYemek) shared by the whole process. The keys
    /// start empty, so GetirYemek signs in only once both are filled.
    /// </summary>
    public static class GParametreler
    {
        public static string ApiSecretKey { get; set; } = "";
        public static string RestaurantSecretKey { get; set; } = "";
        public static bool LogAktifEdilsin { get; set; }
    }
}
