/*
 * Bundles four values into one argument object with no logic; MasaId is not nullable and reads 0
 * when unset.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class CheckParams
    {
        public string Sifre { get; set; }
        public string SirketKodu { get; set; }
        public int MasaId { get; set; }
        public string AdisyonNo { get; set; }
    }
}
