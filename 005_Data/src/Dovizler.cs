/*
 * Declares the Dovizler entity, mapped to the Dovizler table and keyed explicitly on DovizID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("Dovizler")]
    public class Dovizler    
{
        [Key]
        public Int32 DovizID { get; set; }
        [StringLength(50)]
        public string DovizKod { get; set; }
        [StringLength(50)]
        public string DovizIsim { get; set; }
        public Int32? Sira { get; set; }
        public Boolean? Sec { get; set; }
        /// <summary>
        /// An integer, unlike the bool Silindi on the other entities, so any test on it compares
        /// numbers.
        /// </summary>
        public Int32? Silindi { get; set; }
}
} // End namespace Data
