/*
 * Maps the Cariler table, one row per Cari record with codes and names, address and tax fields,
 * contact details, role flags, six GrupKodu links, currency and risk settings, identity card
 * details, audit and soft-delete stamps, three further Cari ID columns and login fields.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("Cariler")]
    public partial class Cariler
    {
        /// <summary>
        /// [Key] is needed because the class is Cariler, so EF's convention would look for ID or
        /// CarilerID and find neither.
        /// </summary>
        [Key]
        public int CariID { get; set; }

        public int? SubelerID { get; set; }

        /// <summary>
        /// Durum and KayitTarihi are non-nullable, so a new row left unset saves false and
        /// DateTime.MinValue.
        /// </summary>
        public bool Durum { get; set; }

        public DateTime KayitTarihi { get; set; }

        /// <summary>
        /// [Required] on a string rejects both null and an empty string during EF validation, and
        /// StringLength(50) rejects anything longer, so CariKod must be 1 to 50 characters before
        /// SaveChanges succeeds.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string CariKod { get; set; }

        /// <summary>
        /// CariIsim, CariAdi and CariSoyadi are separate columns; nothing in this class keeps them
        /// in step, so code that sets one must set the others itself.
        /// </summary>
        [StringLength(500)]
        public string CariIsim { get; set; }

        [StringLength(1000)]
        public string Adres { get; set; }

        [StringLength(75)]
        public string Ilce { get; set; }

        [StringLength(75)]
        public string Il { get; set; }

        [StringLength(50)]
        public string Ulke { get; set; }

        [StringLength(100)]
        public string Bolge { get; set; }

        [StringLength(50)]
        public string VergiDairesi { get; set; }

        [StringLength(50)]
        public string VergiNumarasi { get; set; }

        [StringLength(50)]
        public string TCKimlikNo { get; set; }

        [StringLength(50)]
        public string PostaKodu { get; set; }

        /// <summary>
        /// Alici, Satici and Personel are independent nullable flags, so a row may have any
        /// combination of them, including none.
        /// </summary>
        public bool? Alici { get; set; }

        public bool? Satici { get; set; }

        public bool? Personel { get; set; }

        [StringLength(50)]
        public string Telefon1 { get; set; }

        [StringLength(50)]
        public string Telefon2 { get; set; }

        [StringLength(250)]
        public string EMail { get; set; }

        [StringLength(50)]
        public string Faks { get; set; }

        [StringLength(50)]
        public string CepTelefonu { get; set; }

        [StringLength(250)]
        public string WebSite { get; set; }

        /// <summary>
        /// The six GrupKodu IDs are plain nullable ints with no navigation property, so EF never
        /// loads a related row from them and any join must be written in the query.
        /// </summary>
        public int? GrupKodu1ID { get; set; }

        public int? GrupKodu2ID { get; set; }

        public int? GrupKodu3ID { get; set; }

        public int? GrupKodu4ID { get; set; }

        public int? GrupKodu5ID { get; set; }

        public int? GrupKodu6ID { get; set; }

        [StringLength(10)]
        public string HesapTuru { get; set; }

        /// <summary>
        /// Kilitli and KilitAciklamasi are independent; nothing here requires a text when the flag
        /// is set.
        /// </summary>
        public bool? Kilitli { get; set; }

        [StringLength(300)]
        public string KilitAciklamasi { get; set; }

        /// <summary>
        /// Dovizli and DovizID are separate nullable columns, so a row can have a DovizID while
        /// Dovizli is false or null.
        /// </summary>
        public bool? Dovizli { get; set; }

        public int? DovizID { get; set; }

        public decimal? Iskonto1 { get; set; }

        public int? VadeGunu { get; set; }

        public decimal? ListeFiyat { get; set; }

        [StringLength(1000)]
        public string Aciklama1 { get; set; }

        [StringLength(1000)]
        public string Aciklama2 { get; set; }

        [StringLength(1000)]
        public string Aciklama3 { get; set; }

        [StringLength(1000)]
        public string Aciklama4 { get; set; }

        [StringLength(1000)]
        public string Aciklama5 { get; set; }

        [StringLength(1000)]
        public string Aciklama6 { get; set; }

        /// <summary>
        /// The warning and stop flags and RiskLimiti are stored values only; no limit check happens
        /// in this class.
        /// </summary>
        public bool? KrediAsimindaUyar { get; set; }

        public bool? KrediAsimindaDurdur { get; set; }

        public bool? CekSenetRiski { get; set; }

        public decimal? RiskLimiti { get; set; }

        [StringLength(50)]
        public string CuzdanTipi { get; set; }

        [StringLength(50)]
        public string CuzdanSeri { get; set; }

        [StringLength(50)]
        public string SeriNo { get; set; }

        [StringLength(50)]
        public string NufusTCKimlikNo { get; set; }

        [StringLength(50)]
        public string BabaAdi { get; set; }

        [StringLength(50)]
        public string AnaAdi { get; set; }

        [StringLength(100)]
        public string DogumYeri { get; set; }

        public DateTime? DogumTarihi { get; set; }

        [StringLength(50)]
        public string MedeniHali { get; set; }

        [StringLength(50)]
        public string Uyrugu { get; set; }

        [StringLength(10)]
        public string Cinsiyeti { get; set; }

        [StringLength(50)]
        public string NufusIlce { get; set; }

        [StringLength(50)]
        public string NufusIl { get; set; }

        [StringLength(250)]
        public string MahalleKoy { get; set; }

        [StringLength(50)]
        public string CiltNo { get; set; }

        [StringLength(50)]
        public string AileSiraNo { get; set; }

        [StringLength(50)]
        public string NufusDairesi { get; set; }

        [StringLength(50)]
        public string VerilisNedeni { get; set; }

        /// <summary>
        /// KayitYapanTarihDB is a nullable column separate from the required KayitTarihi above, so
        /// the two dates can differ.
        /// </summary>
        public DateTime? KayitYapanTarihDB { get; set; }

        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        /// <summary>
        /// Soft deletion is held in three independent nullable columns, and Silindi may be null as
        /// well as true or false.
        /// </summary>
        public bool? Silindi { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        public DateTime? SilinenTarih { get; set; }

        public int? AnaCariID { get; set; }

        public int? DagitimCariID { get; set; }

        public int? TeslimCariID { get; set; }

        public bool? ServisPersoneli { get; set; }

        [StringLength(100)]
        public string KullaniciAdi { get; set; }

        [StringLength(100)]
        public string Parola { get; set; }

        public string RiskAciklama { get; set; }

        [StringLength(250)]
        public string CariAdi { get; set; }

        [StringLength(250)]
        public string CariSoyadi { get; set; }
    }
}
