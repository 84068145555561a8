/*
 * Holds one result row of four strings, a nullable date and a nullable decimal Tutar, with no
 * logic; every field can be null.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_GunSonuRaporu_Result
    {
        public string KasaIsim { get; set; }
        public string HareketTipi { get; set; }
        public DateTime? IslemTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklama { get; set; }
        public decimal? Tutar { get; set; }        
    }
}
