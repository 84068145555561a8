using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    /// <summary>
    /// Account movements of the restaurant cash desk. BelgeTuru tells the kind of slip ("RE" a
    /// receipt, "RP" a payment); the cash rows in restKasa point back here by CariHareketID.
    /// </summary>
    [Table("CariHareketler")]
    public class CariHareketler
    {
        public int ID { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        [StringLength(10)]
        public string BelgeTuru { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<bool> Silindi { get; set; }
    }
}
