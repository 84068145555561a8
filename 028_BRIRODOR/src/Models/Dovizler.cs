/*
 * Maps the Dovizler table: each row has a DovizKod and DovizIsim, an optional Sira position and a
 * Sec flag.
 */
namespace BRIRODOR.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("Dovizler")]
    public partial class Dovizler
    {
        /// <summary>
        /// [Key] is needed because the class is Dovizler, so the naming convention would not find
        /// DovizID.
        /// </summary>
        [Key]
        public int DovizID { get; set; }

        [StringLength(50)]
        public string DovizKod { get; set; }

        [StringLength(50)]
        public string DovizIsim { get; set; }

        public int? Sira { get; set; }

        public bool? Sec { get; set; }

        /// <summary>
        /// Silindi here is int? rather than bool?, so filters on it must compare against a number.
        /// </summary>
        public int? Silindi { get; set; }
    }
}
