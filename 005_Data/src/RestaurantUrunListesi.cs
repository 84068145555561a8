/*
 * Maps one row of RestaurantUrunListesi as a plain property bag in which every column except ID
 * may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("RestaurantUrunListesi")]
    public class RestaurantUrunListesi
    {
        public int ID { get; set; }
        /// <summary>
        /// Kullanici allows 100 characters, while RestaurantMasalar.Kullanici allows 1000.
        /// </summary>
        [StringLength(100)]
        public string Kullanici { get; set; }
        /// <summary>
        /// Kategori text and KategoriID are separate columns, and nothing here keeps them in step.
        /// </summary>
        [StringLength(100)]
        public string Kategori { get; set; }
        public Nullable<int> UrunID { get; set; }
        [StringLength(50)]
        public string Birim { get; set; }
        public Nullable<int> Sira { get; set; }
        public Nullable<int> X { get; set; }
        public Nullable<int> Y { get; set; }
        public Nullable<int> KategoriID { get; set; }
        [StringLength(200)]
        public string Yazici { get; set; }
        public Nullable<int> PdaSira { get; set; }
        /// <summary>
        /// Resim is a byte array with no declared length limit.
        /// </summary>
        public byte[] Resim { get; set; }
        public Nullable<decimal> MikroPayRate { get; set; }
        public Nullable<bool> Ikram { get; set; }
        public Nullable<bool> Hidden { get; set; }
        [StringLength(500)]
        public string Aciklama { get; set; }
    }
}
