/*
 * Declares a get/set contract in which every member except ID is nullable, so any other value may
 * be absent.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public interface IRestaurantUrunGrubuKalemAlt
    {
        bool? AnaStok { get; set; }
        string Birim { get; set; }
        decimal? Fiyat { get; set; }
        int ID { get; set; }
        decimal? Miktar { get; set; }
        int? StokID { get; set; }
        string StokIsim { get; set; }
        int? UrunGrupID { get; set; }
        int? UstStokID { get; set; }
    }
}
