/*
 * Maps one row of the GrupKodlari table, holding a code, a name, a type, creation audit fields and
 * a note.
 */
namespace Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [System.ComponentModel.DataAnnotations.Schema.Table("GrupKodlari")]
    public partial class GrupKodlari
    {
        /// <summary>
        /// [Key] is needed because GrupKodID does not match the class name plus ID.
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

        public string Aciklama1 { get; set; }
    }
}
