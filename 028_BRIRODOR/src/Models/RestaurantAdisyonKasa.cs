/*
 * Maps the RestaurantAdisyonKasa table: rows tied to an optional MasaID and AdisyonNo, each with a
 * KodID, Kod, Isim, Tutar and Tur, an UstID, a Sil marker and a UniqId string.
 */
namespace BRIRODOR.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("RestaurantAdisyonKasa")]
    public partial class RestaurantAdisyonKasa
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        public int? MasaID { get; set; }

        [StringLength(50)]
        public string AdisyonNo { get; set; }

        public int? KodID { get; set; }

        public int? UstID { get; set; }

        [StringLength(100)]
        public string Kod { get; set; }

        [StringLength(500)]
        public string Isim { get; set; }

        public decimal? Tutar { get; set; }

        [StringLength(50)]
        public string Tur { get; set; }

        /// <summary>
        /// Sil is a string of up to 50 characters, not a bool like the Silindi columns elsewhere,
        /// so checks on it must compare text.
        /// </summary>
        [StringLength(50)]
        public string Sil { get; set; }

        [StringLength(150)]
        public string UniqId { get; set; }
    }
}
