/*
 * Holds one product's fields in the shape the E-Menü service expects, with no behavior of its own;
 * a caller fills every property before the object is posted.
 */
namespace ElviRix.DTOs
{
    /// <summary>
    /// One product as posted to the E-Menü service (api/stok/addorupdate2).
    /// </summary>
    public class Stok
    {
        /// <summary>
        /// SubeID and subeID differ only in letter case and are separate properties, so each one is
        /// set on its own.
        /// </summary>
        public string SubeID { get; set; }
        public string subeID { get; set; }
        public int stok_id { get; set; }
        public string stok_kodu { get; set; }
        public string stok_adi { get; set; }
        public decimal stok_fiyat { get; set; }
        public string varsayilan_birim { get; set; }
        public int kategori_id { get; set; }
        public int sira { get; set; }
        public bool ana_menu { get; set; }
        public string ayrintili_aciklama { get; set; }
        public string alerjen_uyarisi { get; set; }
        public string pisirilme_suresi { get; set; }
        public string kalori_degeri { get; set; }
        /// <summary>The picture as Base64 text.</summary>
        public string stok_resim { get; set; }
    }
}
