/*
 * Holds one UrunGrupID entry under a UstStokID; the DetailedMenuResult constructor copies all nine
 * of these members into a new option.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantUrunGrubuKalemAlt : IRestaurantUrunGrubuKalemAlt
    {
        public int ID { get; set; }
        public int? UrunGrupID { get; set; }
        public int? UstStokID { get; set; }
        public int? StokID { get; set; }
        public string StokIsim { get; set; }
        public string Birim { get; set; }
        public decimal? Fiyat { get; set; }
        public bool? AnaStok { get; set; }
        public decimal? Miktar { get; set; }
    }
}
