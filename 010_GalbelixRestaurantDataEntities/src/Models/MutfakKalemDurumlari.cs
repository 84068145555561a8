/*
 * Holds the counts for each stage of the line given by KalemID, with Durum kept as free text.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class MutfakKalemDurumlari
    {
        public int ID { get; set; }
        public int? KalemID { get; set; }
        public string Durum { get; set; }
        public decimal? BeklemedeMiktari { get; set; }
        public decimal? HazirlaniyorMiktari { get; set; }
        public decimal? HazirMiktari { get; set; }
        /// <summary>
        /// This name begins with the dotted capital İ, so code must use that exact character to
        /// reach it.
        /// </summary>
        public decimal? İptalEdilenMiktar { get; set; }
        public decimal? TeslimEdilenMiktar { get; set; }
        public int? MasaID { get; set; }
        public string AdisyonNo { get; set; }
    }
}
