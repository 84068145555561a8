/*
 * Maps the Parametreler table: each row pairs a ParametreAdi with a string Deger, optionally
 * scoped by SubeID and Modul, with a save time and user.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("Parametreler")]
    public partial class Parametreler
    {
        /// <summary>
        /// [Key] is needed because the class is Parametreler, which the convention would not match
        /// to ParametreID.
        /// </summary>
        [Key]
        public int ParametreID { get; set; }

        public int? SubeID { get; set; }

        [StringLength(100)]
        public string ParametreAdi { get; set; }

        /// <summary>
        /// Deger has no StringLength and is a string, so non-text values have to be written as text
        /// and converted when read.
        /// </summary>
        public string Deger { get; set; }

        [StringLength(50)]
        public string Modul { get; set; }

        public DateTime? KayitZamani { get; set; }

        [StringLength(100)]
        public string KullaniciAdi { get; set; }
    }
}
