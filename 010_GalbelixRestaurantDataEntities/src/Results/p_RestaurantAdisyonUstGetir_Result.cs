/*
 * Holds one result row with no logic. KayitTarihi is the only non-nullable member and reads
 * DateTime.MinValue when unset; every other value may be null.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantAdisyonUstGetir_Result
    {
        public string AdisyonNo { get; set; }
        public int? CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string CariAdres { get; set; }
        public string Aciklama { get; set; }
        public int? KisiSayisi { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public decimal? Iskonto1 { get; set; }
    }
}
