/*
 * Holds one record with no logic; ID reads 0 when unset. Yetki is bool?, so a null Yetki is a
 * third state distinct from false.
 */
namespace Galbelix.Restaurant.Data.Entities.SysModels
{
    public class Yetkilendirme
    {
        public int ID { get; set; }
        public string Kullanici { get; set; }
        public string Sirket { get; set; }
        public string SubeKodu { get; set; }
        public string Modul { get; set; }
        public bool? Yetki { get; set; }
        public string Aciklama { get; set; }
    }
}
