/*
 * Declares the CekSenetIslemler entity, mapped to the CekSenetIslemler table. Each row holds a
 * non-nullable CekSenetID, and nothing here stops several rows from sharing the same value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("CekSenetIslemler")]
    public class CekSenetIslemler   
{
        public Int32 ID { get; set; }
        public Int32 CekSenetID { get; set; }
        /// <summary>
        /// Required, so a null, empty or whitespace-only value fails validation, as does any value
        /// longer than 50 characters.
        /// </summary>
        [Required, StringLength(50)]
        public string EvrakDurumu { get; set; }
        public Int32? IslemID { get; set; }
        public DateTime? IslemTarihi { get; set; }
        [StringLength(50)]
        public string BordroNo { get; set; }
        public string Aciklama { get; set; }
        public DateTime KayitTarihi { get; set; }
        /// <summary>
        /// Required here, unlike the optional KayitYapanKullanici on the other entities.
        /// </summary>
        [Required, StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Boolean? Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }


    }
}
