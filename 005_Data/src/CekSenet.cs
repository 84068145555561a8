/*
 * Declares the CekSenet entity, mapped to the CekSenet table as flat scalar columns. CariID is a
 * non-nullable integer that defaults to 0 when unset, and CariIsim is stored as a separate text
 * column next to it. Banka and Sube are free text here rather than integer links to the bank
 * entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("CekSenet")]
    public class CekSenet   
{
        /// <summary>
        /// Named ID, which matches the ID key convention.
        /// </summary>
        public Int32 ID { get; set; }
        [StringLength(30)]
        public string Durumu { get; set; }
        [StringLength(30)]
        public string IslemTuru { get; set; }
        [StringLength(100)]
        public string BordroNo { get; set; }
        /// <summary>
        /// Two creation-date columns exist, KayitTarihi and KayitTarihi_DB, and both are nullable.
        /// </summary>
        public DateTime? KayitTarihi { get; set; }
        public Int32 CariID { get; set; }
        [StringLength(500)]
        public string CariIsim { get; set; }
        public Boolean? CariyeIslensin { get; set; }
        [StringLength(30)]
        public string Tipi { get; set; }
        /// <summary>
        /// Holds at most one character.
        /// </summary>
        [StringLength(1)]
        public string AC { get; set; }
        [StringLength(500)]
        public string AsilBorclu { get; set; }
        [StringLength(500)]
        public string CiroEden { get; set; }
        public DateTime? VadeTarihi { get; set; }
        public DateTime? OdemeTarihi { get; set; }
        [StringLength(100)]
        public string HesapNo { get; set; }
        [StringLength(100)]
        public string IbanNo { get; set; }
        [StringLength(200)]
        public string Banka { get; set; }
        [StringLength(300)]
        public string Sube { get; set; }
        [StringLength(100)]
        public string Il { get; set; }
        [StringLength(100)]
        public string Ilce { get; set; }
        [StringLength(100)]
        public string SeriNo { get; set; }
        /// <summary>
        /// Aciklama1 and Aciklama2 have no StringLength, so their length is not bounded here.
        /// </summary>
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public decimal? Tutar { get; set; }
        public Int32? GrupKodu1ID { get; set; }
        public DateTime? KayitTarihi_DB { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Boolean? Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        /// <summary>
        /// Nullable integer; nothing here assigns it or keeps it unique.
        /// </summary>
        public Int32? TakipNo { get; set; }


    }
}
