namespace ElviRix.DTOs
{
    /// <summary>
    /// One sales price of a product in one unit, as posted to api/stokbirimler/addorupdate.
    /// </summary>
    public class StokBirimler
    {
        public string SubeID { get; set; }
        public int stok_birim_id { get; set; }
        public int stok_id { get; set; }
        public string birim { get; set; }
        public string birim_isim { get; set; }
        public decimal birime_gore_fiyat { get; set; }
    }
}
