/*
 * Bundles two ints, a string and a decimal into one argument object, with no logic.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class MutfakDurumGuncelle
    {
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public int KalemID { get; set; }
        public decimal TeslimEdilenMiktar { get; set; }
    }
}
