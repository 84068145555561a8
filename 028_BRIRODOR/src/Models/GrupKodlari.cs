/*
 * Maps the GrupKodlari table: each row has a GrupKod and GrupIsim, a Tur string, free text in
 * Aciklama1, and who created it and when.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("GrupKodlari")]
    public partial class GrupKodlari
    {
        /// <summary>
        /// [Key] is needed because the class is GrupKodlari, which the convention would not match
        /// to GrupKodID.
        /// </summary>
        [Key]
        public int GrupKodID { get; set; }

        [StringLength(50)]
        public string GrupKod { get; set; }

        [StringLength(250)]
        public string GrupIsim { get; set; }

        [StringLength(50)]
        public string Tur { get; set; }

        public DateTime? KayitTarihi { get; set; }

        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        /// <summary>
        /// Aciklama1 has no StringLength, so EF validates no length limit for it.
        /// </summary>
        public string Aciklama1 { get; set; }
    }
}
