/*
 * Maps one row of RestaurantMasalar as a plain property bag in which every column except ID is
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("RestaurantMasalar")]
    public class RestaurantMasalar
    {
        public int ID { get; set; }
        [StringLength(100)]
        public string MasaAdi { get; set; }
        /// <summary>
        /// X and Y are decimals here but ints on RestaurantUrunListesi.
        /// </summary>
        public Nullable<decimal> X { get; set; }
        public Nullable<decimal> Y { get; set; }
        public Nullable<int> GrupKodID { get; set; }
        public Nullable<bool> Dolu { get; set; }
        /// <summary>
        /// KisiSayisi is a byte here (0 to 255) but an int on RestaurantAdisyonUst, so copying
        /// across needs a cast; 300, for example, wraps to 44 in an unchecked context and throws in
        /// a checked one.
        /// </summary>
        public Nullable<byte> KisiSayisi { get; set; }
        public Nullable<bool> Gecici { get; set; }
        [StringLength(1000)]
        public string Kullanici { get; set; }
        public Nullable<bool> Silindi { get; set; }
        [StringLength(1)]
        public string Tip { get; set; }
        public Nullable<decimal> Genislik { get; set; }
        public Nullable<decimal> Yukseklik { get; set; }
        public Nullable<int> MasaKategoriIcGrupID { get; set; }
        public Nullable<bool> Sureli { get; set; }
        [StringLength(50)]
        public string TarifeTipi { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
        public Nullable<int> Rotate { get; set; }
    }
}
