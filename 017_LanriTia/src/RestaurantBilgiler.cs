namespace LanriTia
{
    /// <summary>
    /// The signed-in restaurant as the platform last reported it. OturumAc sets BaglantiDurumu and
    /// RestaurantBilgileriGetir fills the rest; the toggles on FrmGetirYemek keep the two states
    /// in step with the platform. All members are static, so one restaurant is shared by the
    /// whole process.
    /// </summary>
    public static class RestaurantBilgiler
    {
        public static bool BaglantiDurumu { get; set; }
        public static string RestaurantID { get; set; }
        public static string RestaurantAdi { get; set; }
        public static bool RestaurantDurum { get; set; }
        public static bool KuryeDurum { get; set; }
        public static string OrtalamaHazirlamaSuresi { get; set; }
    }
}
