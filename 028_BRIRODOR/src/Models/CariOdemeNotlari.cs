/*
 * Maps the CariOdemeNotlari table: one note per row for a CariID, with an optional OdemeTutari and
 * date and the note text.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("CariOdemeNotlari")]
    public partial class CariOdemeNotlari
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        public int CariID { get; set; }

        public decimal? OdemeTutari { get; set; }

        public DateTime? TahattutEdilenOdemeTarihi { get; set; }

        /// <summary>
        /// KayitTarihi and Silindi are non-nullable, so a new row left unset saves
        /// DateTime.MinValue and false.
        /// </summary>
        public DateTime KayitTarihi { get; set; }

        public string KayitEdenKullanici { get; set; }

        public bool Silindi { get; set; }

        public string OdemeNotu { get; set; }
    }
}
