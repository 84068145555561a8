namespace ElviRix.Parameters
{
    /// <summary>
    /// The values Form1 reads from EMenuParametreler.xml at start-up.
    /// </summary>
    public static class GeneralParameters
    {
        public static string SubeID { get; set; }
        /// <summary>Seconds between two sync passes; zero or less leaves the timer stopped.</summary>
        public static int YenilemeHizi { get; set; }
        public static string EntegrasyonTipi { get; set; }
        public static bool OnayMekanizmali { get; set; }
        public static bool OtomatikYazdir { get; set; }
        /// <summary>Address of the E-Menü service, ending in '/'; the endpoints are appended to it.</summary>
        public static string BaseUrl { get; set; }
    }
}
