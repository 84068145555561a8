/*
 * Builds an editable line from a BillItem: the constructor copies its fields and derives the
 * counts, while Aktar starts true and AktarimMiktari stays settable afterwards.
 */
using Galbelix.Restaurant.Data.Entities.DTOs;

namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class AktarimKalemi
    {
        /// <summary>
        /// With full false, Miktar takes OdenecekMiktar; otherwise it takes the whole Miktar.
        /// YazdirilacakMiktar is Miktar minus YazdirilanMiktar (5 - 3 = 2) with no floor at zero,
        /// and MasaID stays 0.
        /// </summary>
        public AktarimKalemi(BillItem source, bool full = false)
        {
            this.Birim = source.Birim;
            this.ID = source.ID;
            this.TamMiktar = source.Miktar;
            this.Miktar = full ? source.Miktar : source.OdenecekMiktar;
            this.StokIsim = source.StokIsim;
            this.YazdirilanMiktar = source.YazdirilanMiktar;
            this.AktarimMiktari = this.Miktar ?? 0;
            this.YazdirilacakMiktar = source.Miktar - source.YazdirilanMiktar;
        }
        public decimal AktarimMiktari { get; set; }
        public string Birim { get; set; }
        public int ID { get; set; }
        public decimal? Miktar { get; set; }
        public bool Aktar { get; set; } = true;
        public decimal? TamMiktar { get; set; }
        public string StokIsim { get; set; }
        public decimal? YazdirilanMiktar { get; set; }
        public int MasaID { get; set; }
        public decimal YazdirilacakMiktar { get; set; }
    }
}
