/*
 * Maps the RestaurantAdisyonUst table, one row per AdisyonNo at a MasaID, with an Acik flag, an
 * optional CariID plus Cari text fields, KisiSayisi, Tutar and Bakiye, print and FaturaID links,
 * audit and soft-delete stamps, and a money-typed Garsoniye.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("RestaurantAdisyonUst")]
    public partial class RestaurantAdisyonUst
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        public int MasaID { get; set; }

        /// <summary>
        /// Acik is a non-nullable bool, so a new row is saved as false unless it is set.
        /// </summary>
        public bool Acik { get; set; }

        /// <summary>
        /// [Required] rejects null and empty values, so AdisyonNo must be 1 to 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string AdisyonNo { get; set; }

        /// <summary>
        /// CariKod, CariIsim and CariAdres are stored columns beside CariID; nothing here keeps
        /// them in step with each other.
        /// </summary>
        public int? CariID { get; set; }

        [StringLength(100)]
        public string CariKod { get; set; }

        [StringLength(250)]
        public string CariIsim { get; set; }

        [StringLength(500)]
        public string CariAdres { get; set; }

        [StringLength(500)]
        public string Aciklama { get; set; }

        public int? KisiSayisi { get; set; }

        public DateTime KayitTarihi { get; set; }

        [Required]
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        public bool? Silindi { get; set; }

        public DateTime? SilinenTarih { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        /// <summary>
        /// IptalEdildi is a flag separate from Silindi; a row can carry either, both or neither.
        /// </summary>
        public bool? IptalEdildi { get; set; }

        /// <summary>
        /// Tutar and Bakiye are stored independently and nullable; no balance is derived in this
        /// class.
        /// </summary>
        public decimal? Tutar { get; set; }

        public decimal? Bakiye { get; set; }

        public bool? Yazdirildi { get; set; }

        public int? FaturaID { get; set; }

        [StringLength(50)]
        public string BaglantiID { get; set; }

        /// <summary>
        /// This property is Uniq_Id, while RestaurantAdisyonKasa names its column UniqId, so
        /// queries comparing them must use each class's own name.
        /// </summary>
        [StringLength(150)]
        public string Uniq_Id { get; set; }

        /// <summary>
        /// The money type keeps four decimal places, so extra decimals are rounded on save.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Garsoniye { get; set; }
    }
}
