/*
 * Maps the Belgeler table: each row holds a document's name, type and description, its contents as
 * raw bytes in Belge, who created and last edited it and when, and an optional ID and Modul pair.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("Belgeler")]
    public partial class Belgeler
    {
        /// <summary>
        /// [Key] is needed because the class is named Belgeler, so EF's naming convention would
        /// otherwise pick the separate nullable ID property below as the key.
        /// </summary>
        [Key]
        public int BelgeID { get; set; }

        [Required]
        [StringLength(500)]
        public string BelgeIsmi { get; set; }

        public string Aciklama { get; set; }

        [StringLength(100)]
        public string BelgeTuru { get; set; }

        [StringLength(50)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? KayitTarihi { get; set; }

        [StringLength(50)]
        public string DuzenlemeYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        public byte[] Belge { get; set; }

        public int? ID { get; set; }

        [StringLength(250)]
        public string Modul { get; set; }
    }
}
