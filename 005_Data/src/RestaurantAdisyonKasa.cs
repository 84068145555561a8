/*
 * Maps one row of RestaurantAdisyonKasa; unlike the other two classes with AdisyonNo, no column
 * here is Required, and every value apart from ID may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("RestaurantAdisyonKasa")]
    public class RestaurantAdisyonKasa
    {
        public int ID { get; set; }
        public Nullable<int> MasaID { get; set; }
        [StringLength(50)]
        public string AdisyonNo { get; set; }
        public Nullable<int> KodID { get; set; }
        public Nullable<int> UstID { get; set; }
        [StringLength(100)]
        public string Kod { get; set; }
        [StringLength(500)]
        public string Isim { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        [StringLength(50)]
        public string Tur { get; set; }
        /// <summary>
        /// Sil is a string of up to 50 characters, not a bool.
        /// </summary>
        [StringLength(50)]
        public string Sil { get; set; }
        [StringLength(150)]
        public string UniqId { get; set; }
    }
}
