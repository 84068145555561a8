/*
 * Maps one invoice row of the Fatura table for Entity Framework 6. Each row holds the branch, the
 * invoice type and number, dates, discount, tax and total amounts, a copy of the customer and
 * delivery details, notes, audit and deletion fields, two binary blobs, and the G_ price and
 * discount settings. Nullable properties become nullable columns. The two plain int properties and
 * the three [Required] strings must always have a value. The Cari navigation uses CariID as its
 * foreign key, so a null CariID leaves the invoice without a linked customer row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Data
{
    [System.ComponentModel.DataAnnotations.Schema.Table("Fatura")]
    public partial class Fatura
    {
        /// <summary>
        /// EF6 treats a property named after the class plus ID as the key, so FaturaID is the
        /// primary key without [Key], and as an int it is generated by the database as an identity.
        /// </summary>
        public int FaturaID { get; set; }
        public int SubeID { get; set; }
        /// <summary>
        /// [Required] rejects null and, by default, empty strings during EF validation, and
        /// StringLength(2) makes a three-character value fail validation on save.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string FaturaTuru { get; set; }
        [Required]
        [StringLength(1)]
        public string FaturaTipi { get; set; }
        [Required]
        [StringLength(20)]
        public string FaturaNo { get; set; }
        /// <summary>
        /// Date and time of day sit in separate columns, and the TimeSpan maps to a SQL time
        /// column.
        /// </summary>
        public Nullable<System.DateTime> FaturaTarihi { get; set; }
        public Nullable<System.TimeSpan> FaturaSaati { get; set; }
        public Nullable<int> VadeGunu { get; set; }
        public Nullable<System.DateTime> VadeTarihi { get; set; }
        [StringLength(1)]
        public string AK { get; set; }
        public Nullable<int> GrupKodu1ID { get; set; }
        public Nullable<bool> Muhasebelestirilmis { get; set; }
        public Nullable<bool> FaturasiKesilmis { get; set; }
        public Nullable<bool> FaturasiIptal { get; set; }
        public Nullable<bool> CariHareketineIslensin { get; set; }
        public Nullable<bool> StokHareketineIslensin { get; set; }
        /// <summary>
        /// Decimal properties use EF6's default decimal(18,2) mapping unless the model sets another
        /// precision, so a rate like 12.345 keeps only two decimal places once saved.
        /// </summary>
        public Nullable<decimal> IskontoTutari { get; set; }
        public Nullable<decimal> IskontoOrani { get; set; }
        public Nullable<bool> Dovizli { get; set; }
        public Nullable<int> DovizVarsayilanID { get; set; }
        public Nullable<decimal> DovizVarsayilanKur { get; set; }
        /// <summary>
        /// The class has no logic linking the totals, discounts and tax amounts, so each one is
        /// saved exactly as set.
        /// </summary>
        public Nullable<decimal> Toplam { get; set; }
        public Nullable<decimal> AraToplam { get; set; }
        public Nullable<decimal> SatirIskontosu { get; set; }
        public Nullable<decimal> HesaplananKdv { get; set; }
        public Nullable<decimal> AltIskonto { get; set; }
        public Nullable<decimal> TevkifatTutari { get; set; }
        public Nullable<decimal> ToplamIskonto { get; set; }
        public Nullable<decimal> OdenecekKdv { get; set; }
        public Nullable<decimal> GenelToplam { get; set; }
        public Nullable<int> PlasiyerID { get; set; }
        public Nullable<int> CariID { get; set; }
        /// <summary>
        /// Customer name, address, tax and contact fields are stored on the invoice next to CariID.
        /// They keep the values written at save time even if the linked customer row changes later.
        /// </summary>
        [StringLength(250)]
        public string CariIsim { get; set; }
        [StringLength(500)]
        public string CariAdres { get; set; }
        [StringLength(50)]
        public string CariVergiDairesi { get; set; }
        [StringLength(30)]
        public string CariVergiNumarasi { get; set; }
        [StringLength(30)]
        public string CariTelefon { get; set; }
        [StringLength(30)]
        public string CariCepTelefonu { get; set; }
        [StringLength(50)]
        public string CariIlce { get; set; }
        [StringLength(50)]
        public string CariIl { get; set; }
        [StringLength(50)]
        public string CariUlke { get; set; }
        public Nullable<int> TeslimCariID { get; set; }
        [StringLength(250)]
        public string TeslimCariIsim { get; set; }
        [StringLength(500)]
        public string TeslimCariAdres { get; set; }
        [StringLength(50)]
        public string TeslimCariIlce { get; set; }
        [StringLength(50)]
        public string TeslimCariIl { get; set; }
        [StringLength(50)]
        public string TeslimCariUlke { get; set; }
        [StringLength(30)]
        public string TeslimCariTelefon { get; set; }
        [StringLength(30)]
        public string TeslimCariCepTelefonu { get; set; }
        [StringLength(500)]
        public string Aciklama1 { get; set; }
        [StringLength(500)]
        public string Aciklama2 { get; set; }
        [StringLength(500)]
        public string Aciklama3 { get; set; }
        [StringLength(500)]
        public string Aciklama4 { get; set; }
        [StringLength(500)]
        public string Aciklama5 { get; set; }
        [StringLength(500)]
        public string Aciklama6 { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// This deletion marker is a nullable int, so it accepts any integer or NULL, and
        /// SilinenTarih and SilenKullanici are set independently of it.
        /// </summary>
        public Nullable<int> Silindi { get; set; }
        public Nullable<System.DateTime> SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Nullable<bool> GelenIrsaliye { get; set; }
        public Nullable<bool> Gecici { get; set; }
        [StringLength(250)]
        public string GeciciID { get; set; }
        /// <summary>
        /// A byte[] with no length attribute maps to varbinary(max) in EF6, so these columns take
        /// blobs of any size in a format this class does not define.
        /// </summary>
        public byte[] dtKalemler { get; set; }
        public byte[] dtFaturaKapali { get; set; }
        public Nullable<bool> CariDovizHareketineIsle { get; set; }
        public Nullable<int> GrupKodu2ID { get; set; }
        [StringLength(50)]
        public string BaglantiBelgeNo { get; set; }
        public Nullable<decimal> EkKesintiler { get; set; }
        public Nullable<decimal> OtvTutari { get; set; }
        public Nullable<decimal> Yuvarlama { get; set; }
        /// <summary>
        /// The six discount rates, six amounts and the price settings are separate nullable
        /// columns, and none is computed from another.
        /// </summary>
        public Nullable<decimal> G_BirimFiyat { get; set; }
        [StringLength(50)]
        public string G_FiyatAktar { get; set; }
        public Nullable<decimal> G_FiyatOran { get; set; }
        public Nullable<bool> G_FiyatOranArttir { get; set; }
        public Nullable<decimal> G_IskontoOrani1 { get; set; }
        public Nullable<decimal> G_IskontoOrani2 { get; set; }
        public Nullable<decimal> G_IskontoOrani3 { get; set; }
        public Nullable<decimal> G_IskontoOrani4 { get; set; }
        public Nullable<decimal> G_IskontoOrani5 { get; set; }
        public Nullable<decimal> G_IskontoOrani6 { get; set; }
        public Nullable<decimal> G_IskontoTutari1 { get; set; }
        public Nullable<decimal> G_IskontoTutari2 { get; set; }
        public Nullable<decimal> G_IskontoTutari3 { get; set; }
        public Nullable<decimal> G_IskontoTutari4 { get; set; }
        public Nullable<decimal> G_IskontoTutari5 { get; set; }
        public Nullable<decimal> G_IskontoTutari6 { get; set; }
        public Nullable<decimal> G_OzelIskonto { get; set; }
        public Nullable<decimal> G_OzelIskontoTutar { get; set; }
        public Nullable<bool> MutfakYazdirildi { get; set; }
        /// <summary>
        /// This optional one-character code is followed by the Cari navigation, which is virtual so
        /// that EF can load it lazily through a proxy when lazy loading is enabled.
        /// </summary>
        [StringLength(1)]
        public string OdemeTipi { get; set; }
        /// <summary>
        /// The customer row that CariID points to.
        /// </summary>
        [ForeignKey("CariID")]
        public virtual Cariler Cari { get; set; }
    }
}
