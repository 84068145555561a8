/*
 * Bundles four numbers and two strings into one argument object with no logic; every number is
 * non-nullable and reads 0 when unset.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class TransferTableItemParams
    {
        public int EskiMasaId { get; set; }
        public int YeniMasaId { get; set; }
        public string Kullanici { get; set; }
        public int Id { get; set; }
        public decimal Miktar { get; set; }
        public string Tip { get; set; }
    }
}
