/*
 * Holds one table row with nullable state flags, a timestamp in LastUpdate and a nullable
 * AdisyonID.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantMasalar
    {
        public int ID { get; set; }
        public string MasaAdi { get; set; }
        public int? GrupKodID { get; set; }
        public bool? Dolu { get; set; }
        /// <summary>
        /// KisiSayisi is a byte?, so it holds 0 to 255 or null. The KisiSayisi in
        /// RestaurantAdisyonUst is an int?, so copying it into this one needs a cast.
        /// </summary>
        public byte? KisiSayisi { get; set; }
        public bool? Gecici { get; set; }
        public string Kullanici { get; set; }
        public bool? Silindi { get; set; }
        public string Tip { get; set; }
        public int? MasaKategoriIcGrupID { get; set; }
        public bool? Sureli { get; set; }
        public string TarifeTipi { get; set; }
        public DateTime? LastUpdate { get; set; }
        public int? AdisyonID { get; set; }
    }
}
