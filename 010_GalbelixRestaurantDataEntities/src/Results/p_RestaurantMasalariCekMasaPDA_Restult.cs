/*
 * Holds one result row with no logic. ID, HesapIstendi and GarsonCagirildi are not nullable, while
 * the other flags are bool? and may be null.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantMasalariCekMasaPDA_Restult
    {
        public int ID { get; set; }
        public string AdisyonNo { get; set; }
        public string MasaAdi { get; set; }
        public string Tip { get; set; }
        public bool? Dolu { get; set; }
        public bool? HesapYazdirildi { get; set; }
        public bool? Yazdirildi { get; set; }
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// BeklemedeMiktari is int? here but decimal? in p_RestaurantAdisyonKalemleriGetir_Result,
        /// so a fractional amount does not fit here.
        /// </summary>
        public int? BeklemedeMiktari { get; set; }
        public bool HesapIstendi { get; set; }
        public bool GarsonCagirildi { get; set; }
    }
}
