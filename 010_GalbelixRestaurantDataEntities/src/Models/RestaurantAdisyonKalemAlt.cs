/*
 * Links the bill line given by KalemID to KalemAltID and KalemAltIDDegisen, with Tip stored as
 * text and nullable Aktif and Yazdirildi flags.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantAdisyonKalemAlt
    {
        public int ID { get; set; }
        public int? MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public int? KalemID { get; set; }
        public int? KalemAltID { get; set; }
        public string Tip { get; set; }
        public int? KalemAltIDDegisen { get; set; }
        public bool? Aktif { get; set; }
        public bool? Yazdirildi { get; set; }
    }
}
