/*
 * Maps the ResmiAdisyonKalem table: one line per row for an AdisyonNo, with stock and line IDs,
 * Miktar, BirimFiyat, Tutar, a Yazdirildi flag and a required Tip.
 */
namespace BRIRODOR.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("ResmiAdisyonKalem")]
    public partial class ResmiAdisyonKalem
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        [Required]
        [StringLength(40)]
        public string AdisyonNo { get; set; }

        public int? StokId { get; set; }

        public int? KalemId { get; set; }

        [StringLength(40)]
        public string Aciklama { get; set; }

        public decimal? Miktar { get; set; }

        [Column(TypeName = "money")]
        public decimal? BirimFiyat { get; set; }

        [Column(TypeName = "money")]
        public decimal? Tutar { get; set; }

        public bool Yazdirildi { get; set; }

        [Required]
        [StringLength(10)]
        public string Tip { get; set; }
    }
}
