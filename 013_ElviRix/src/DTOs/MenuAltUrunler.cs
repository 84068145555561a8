namespace ElviRix.DTOs
{
    /// <summary>
    /// One item of a set menu, as posted to api/menualturunler/addorupdate.
    /// </summary>
    public class MenuAltUrunler
    {
        public string SubeID { get; set; }
        public int GelenAltUrunID { get; set; }
        public decimal urun_fiyat { get; set; }
        public string StokKodu { get; set; }
        public string AnaStokKodu { get; set; }
    }
}
