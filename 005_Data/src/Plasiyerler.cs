/*
 * Maps one row of the Plasiyerler table to a plain property bag with no behavior of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("Plasiyerler")]
    public class Plasiyerler
    {
        /// <summary>
        /// Key is needed because PlasiyerID is not the class name plus ID, so the key naming
        /// convention would not find it.
        /// </summary>
        [Key]
        public int PlasiyerID { get; set; }
        public Nullable<int> SubeID { get; set; }
        [StringLength(50)]
        public string PlasiyerKod { get; set; }
        [StringLength(50)]
        public string PlasiyerIsim { get; set; }
        public Nullable<int> GrupKoduID { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
    }
}
