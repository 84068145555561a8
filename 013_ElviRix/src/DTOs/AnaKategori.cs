namespace ElviRix.DTOs
{
    /// <summary>
    /// One menu category, as posted to api/anakategoriler/addorupdate.
    /// </summary>
    public class AnaKategori
    {
        public string SubeID { get; set; }
        public int kategori_id { get; set; }
        public string kategori_adi { get; set; }
        /// <summary>The picture as Base64 text.</summary>
        public string kategori_resim { get; set; }
        /// <summary>The parent category of a sub-category; 0 for a top-level one.</summary>
        public int gelen_alt_kategori_id { get; set; }
    }
}
