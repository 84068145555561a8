namespace MineTra.Genel
{
    /// <summary>
    /// The logged-in company, branch and user, handed from the main window to every screen.
    /// </summary>
    public class SirketBilgileri
    {
        public string SirketKodu { get; set; }
        public string SirketIsmi { get; set; }
        public string SubeKodu { get; set; }
        public string SubeIsmi { get; set; }
        public int SubeID { get; set; }

        public int KullaniciID { get; set; }
        public string KullaniciAdi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Departman { get; set; }

        /// <summary>
        /// Callers compare this with "DEMO" to apply the demo limits.
        /// </summary>
        public string LisansKodu { get; set; }

        public string BaglantiCumlesi { get; set; }

        public IDGenelParametreler Parametreler { get; set; }
        public IDOzelParametreler ozelParametreler { get; set; }
        public Yetki yetki { get; set; }
    }
}
