/*
 * Pairs a KasaHareketID with a KalemID and a Miktar; all three are nullable.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantOdemeKaydet
    {
        public int ID { get; set; }
        public int? KasaHareketID { get; set; }
        public int? KalemID { get; set; }
        public decimal? Miktar { get; set; }
    }
}
