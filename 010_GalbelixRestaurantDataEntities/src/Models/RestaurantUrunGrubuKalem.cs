/*
 * Holds one UrunGrupID entry with the same members as RestaurantUrunGrubuKalemAlt except
 * UstStokID.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantUrunGrubuKalem
    {
        public int ID { get; set; }
        public int? UrunGrupID { get; set; }
        public int? StokID { get; set; }
        public string StokIsim { get; set; }
        public string Birim { get; set; }
        public decimal? Fiyat { get; set; }
        public bool? AnaStok { get; set; }
        public decimal? Miktar { get; set; }
    }
}
