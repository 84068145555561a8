using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    /// <summary>
    /// Cash-desk rows of the restaurant; each belongs to the CariHareketler row named by
    /// CariHareketID.
    /// </summary>
    [Table("restKasa")]
    public class restKasa
    {
        public int ID { get; set; }
        public int CariHareketID { get; set; }
    }
}
