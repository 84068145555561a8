/*
 * Groups nine values into one argument object with no logic. All three ints are nullable, so
 * leaving masaID, cariID or kisiSayisi unset gives null rather than 0.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class AdisyonUstKaydetParams
    {
        public int? masaID { get; set; }
        public string adisyonNo { get; set; }
        public int? cariID { get; set; }
        public string cariIsim { get; set; }
        public string cariAdres { get; set; }
        public string aciklama { get; set; }
        public int? kisiSayisi { get; set; }
        public string kullanici { get; set; }
        public string baglantiID { get; set; }
    }
}
