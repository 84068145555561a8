/*
 * Maps the HizliSatisUrunListesi table: for a Kullanici and Kategori, each row holds a UrunID with
 * its Birim and a Sira position.
 */
namespace BRIRODOR.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("HizliSatisUrunListesi")]
    public partial class HizliSatisUrunListesi
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        [StringLength(100)]
        public string Kullanici { get; set; }

        [StringLength(100)]
        public string Kategori { get; set; }

        public int? UrunID { get; set; }

        [StringLength(50)]
        public string Birim { get; set; }

        /// <summary>
        /// Sira is nullable, and SQL Server sorts NULL first in ascending order, so unset rows come
        /// before numbered ones.
        /// </summary>
        public int? Sira { get; set; }
    }
}
