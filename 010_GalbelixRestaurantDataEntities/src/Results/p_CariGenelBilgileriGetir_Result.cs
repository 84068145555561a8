/*
 * Holds one wide result row as settable properties with no behaviour; values arrive only through
 * whatever assigns them. Most fields are nullable, so missing data stays null, but CariID, Durum
 * and ServisPersoneli are not nullable and read 0 or false when unset. Several names come in ID
 * and non-ID pairs, such as GrupKodu1ID with GrupKodu1 or AnaCariID with AnaCariKod. These are
 * independent properties, and nothing here keeps a pair in step.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_CariGenelBilgileriGetir_Result
    {
        public int CariID { get; set; }
        public int? SubelerID { get; set; }
        /// <summary>
        /// Durum is a plain bool, so a row that never sets it reads false, which cannot be told
        /// apart from an explicit false.
        /// </summary>
        public bool Durum { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string Adres { get; set; }
        public string Ilce { get; set; }
        public string Il { get; set; }
        public string Ulke { get; set; }
        public string Bolge { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNumarasi { get; set; }
        public string TCKimlikNo { get; set; }
        public string PostaKodu { get; set; }
        public bool? Alici { get; set; }
        public bool? Satici { get; set; }
        public bool? Personel { get; set; }
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string EMail { get; set; }
        public string Faks { get; set; }
        public string CepTelefonu { get; set; }
        public string WebSite { get; set; }
        /// <summary>
        /// GrupKodu1ID to GrupKodu6ID share their numbering 1 to 6 with the string properties
        /// GrupKodu1 to GrupKodu6 further down.
        /// </summary>
        public int? GrupKodu1ID { get; set; }
        public int? GrupKodu2ID { get; set; }
        public int? GrupKodu3ID { get; set; }
        public int? GrupKodu4ID { get; set; }
        public int? GrupKodu5ID { get; set; }
        public int? GrupKodu6ID { get; set; }
        public string HesapTuru { get; set; }
        public bool? Kilitli { get; set; }
        public string KilitAciklamasi { get; set; }
        public bool? Dovizli { get; set; }
        public int? DovizID { get; set; }
        /// <summary>
        /// No range is enforced on Iskonto1 here, so any decimal, including a negative one, can be
        /// stored.
        /// </summary>
        public decimal? Iskonto1 { get; set; }
        public int? VadeGunu { get; set; }
        public decimal? ListeFiyat { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        /// <summary>
        /// KrediAsimindaUyar and KrediAsimindaDurdur are independent nullable bools. Both, either
        /// or neither may be true, and null is a third state distinct from false.
        /// </summary>
        public bool? KrediAsimindaUyar { get; set; }
        public bool? KrediAsimindaDurdur { get; set; }
        public bool? CekSenetRiski { get; set; }
        public decimal? RiskLimiti { get; set; }
        public string CuzdanTipi { get; set; }
        public string CuzdanSeri { get; set; }
        public string SeriNo { get; set; }
        public string NufusTCKimlikNo { get; set; }
        public string BabaAdi { get; set; }
        public string AnaAdi { get; set; }
        public string DogumYeri { get; set; }
        public DateTime? DogumTarihi { get; set; }
        public string MedeniHali { get; set; }
        public string Uyrugu { get; set; }
        public string Cinsiyeti { get; set; }
        public string NufusIlce { get; set; }
        public string NufusIl { get; set; }
        public string MahalleKoy { get; set; }
        public string CiltNo { get; set; }
        public string AileSiraNo { get; set; }
        public string NufusDairesi { get; set; }
        public string VerilisNedeni { get; set; }
        public DateTime? KayitYapanTarihDB { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Silindi is bool? here, so null, false and true are three distinct states, unlike the
        /// plain bool Silindi in BankaHesaplar.
        /// </summary>
        public bool? Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public string DovizKod { get; set; }
        public string GrupKodu1 { get; set; }
        public string GrupKodu2 { get; set; }
        public string GrupKodu3 { get; set; }
        public string GrupKodu4 { get; set; }
        public string GrupKodu5 { get; set; }
        public string GrupKodu6 { get; set; }
        public int? AnaCariID { get; set; }
        public int? DagitimCariID { get; set; }
        public string AnaCariKod { get; set; }
        public string DagitimCariKod { get; set; }
        public string TeslimCariKod { get; set; }
        /// <summary>
        /// ServisPersoneli is a plain bool and reads false when unset, unlike the nullable Personel
        /// flag.
        /// </summary>
        public bool ServisPersoneli { get; set; }
        /// <summary>
        /// Bakiye is a nullable decimal; a null means no value was set, which differs from zero.
        /// </summary>
        public decimal? Bakiye { get; set; }
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
        public string RiskAciklama { get; set; }
    }
}
