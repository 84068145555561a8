/*
 * Declares the Cariler entity, mapped to the Cariler table, which is the widest class here,
 * holding contact, tax, grouping, currency, credit and identity columns on a single row. CariID is
 * explicitly marked as the key, and CariKod is the only Required field. Links to other rows, such
 * as GrupKodu1ID through GrupKodu6ID, DovizID, AnaCariID, DagitimCariID and TeslimCariID, are
 * nullable integers, and nothing here checks that the referenced row exists.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("Cariler")]
    public class Cariler
{
        /// <summary>
        /// The Key attribute is needed because a naming-convention mapper looks for ID or CarilerID
        /// and would not pick CariID by itself.
        /// </summary>
        [Key]
        public Int32 CariID { get; set; }
        public Int32? SubelerID { get; set; }
        /// <summary>
        /// Non-nullable bool that defaults to false for a new instance, unlike most flags on this
        /// class, which are nullable.
        /// </summary>
        public Boolean Durum { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable KayitTarihi on the bank entities, and separate
        /// from KayitYapanTarihDB further down.
        /// </summary>
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Required with a 50-character cap, so a null, empty or whitespace value fails validation,
        /// and so does a 51-character code.
        /// </summary>
        [Required,StringLength(50)]
        public string CariKod { get; set; }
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
        /// Alici, Satici and Personel are each nullable, so each can be true, false or unset, and
        /// any combination of them may hold at once.
        /// </summary>
        public Boolean? Alici { get; set; }
        public Boolean? Satici { get; set; }
        public Boolean? Personel { get; set; }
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
        /// Six parallel nullable group slots; a null leaves that slot empty.
        /// </summary>
        public Int32? GrupKodu1ID { get; set; }
        public Int32? GrupKodu2ID { get; set; }
        public Int32? GrupKodu3ID { get; set; }
        public Int32? GrupKodu4ID { get; set; }
        public Int32? GrupKodu5ID { get; set; }
        public Int32? GrupKodu6ID { get; set; }
        [StringLength(10)]
        public string HesapTuru { get; set; }
        public Boolean? Kilitli { get; set; }
        [StringLength(300)]
        public string KilitAciklamasi { get; set; }
        public Boolean? Dovizli { get; set; }
        public Int32? DovizID { get; set; }
        /// <summary>
        /// No range check, so any decimal, including a negative one, passes validation.
        /// </summary>
        public decimal? Iskonto1 { get; set; }
        public Int32? VadeGunu { get; set; }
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
        /// KrediAsimindaUyar and KrediAsimindaDurdur are independent nullable flags; this class
        /// neither stops both from being set nor compares anything against RiskLimiti.
        /// </summary>
        public Boolean? KrediAsimindaUyar { get; set; }
        public Boolean? KrediAsimindaDurdur { get; set; }
        public Boolean? CekSenetRiski { get; set; }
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
        public DateTime? KayitYapanTarihDB { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Nullable, so a check for false misses rows where it was left null.
        /// </summary>
        public Boolean? Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        /// <summary>
        /// AnaCariID, DagitimCariID and TeslimCariID are nullable integers, and nothing here stops
        /// one of them from holding this row's own CariID.
        /// </summary>
        public Int32? AnaCariID { get; set; }
        public Int32? DagitimCariID { get; set; }
        public Int32? TeslimCariID { get; set; }
        public Boolean? ServisPersoneli { get; set; }
        [StringLength(100)]
        public string KullaniciAdi { get; set; }
        [StringLength(100)]
        public string Parola { get; set; }
        /// <summary>
        /// Has no StringLength, so its length is not bounded by this class.
        /// </summary>
        public string RiskAciklama { get; set; }
        [StringLength(250)]
        public string CariAdi { get; set; }
        [StringLength(250)]
        public string CariSoyadi { get; set; }
    }
}
