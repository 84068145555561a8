/*
 * Holds one bill line as shown to the user, with a count for each stage; AktarimKalemi reads
 * Miktar, OdenecekMiktar and YazdirilanMiktar from it.
 */
namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class BillItem
    {
        public int ID { get; set; }
        public int StokId { get; set; }
        public string StokIsim { get; set; }
        /// <summary>
        /// Miktar, YazdirilanMiktar and OdenecekMiktar are non-nullable and start at 0, while the
        /// stage counts are nullable.
        /// </summary>
        public decimal Miktar { get; set; }
        public string Birim { get; set; }
        public decimal? Tutar { get; set; }
        public decimal YazdirilanMiktar { get; set; }
        public decimal? BeklemedeMiktari { get; set; }
        public decimal? HazirlaniyorMiktari { get; set; }
        public decimal? HazirMiktari { get; set; }
        public decimal? TeslimEdilenMiktar { get; set; }
        public decimal OdenecekMiktar { get; set; }
        public string MiktarText { get; set; }
        public string Aciklama { get; set; }
        public string Format { get; set; }
        /// <summary>
        /// Color and FontColor start as fixed hex strings, so a line shows these unless a caller
        /// sets others.
        /// </summary>
        public string Color { get; set; } = "#ffffff";
        public string FontColor { get; set; } = "#000000";
        public string ExtraExtra { get; set; }
    }
}
