/*
 * Maps one row of the Dizaynlar table for Entity Framework; a new instance takes its creation
 * time, current user and code from property defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galbelix.ReportOffice.Core.Model
{
    [Table("Dizaynlar")]
    public class Design
    {
        [Key]
        [Column("ID")]
        public int Id { get; protected set; }

        public string DizaynIsmi { get; set; }

        public string Dizayn { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        public string DuzenlemeYapanKullanici { get; set; }

        public DateTime? KayitTarihi { get; set; } = DateTime.Now;

        /// <summary>
        /// Reading Context creates the shared AdvancedReports instance if none exists yet.
        /// </summary>
        public string KayitYapanKullanici { get; set; } = AdvancedReports.Context.CurrentUser;

        public int? Silindi { get; set; }

        /// <summary>
        /// Starting with CodePrefix keeps the new row visible to Repository.ReportDesigns, which
        /// filters on that prefix.
        /// </summary>
        public string DizaynKodu { get; set; } = Repository.CodePrefix + "10";
    }
}
