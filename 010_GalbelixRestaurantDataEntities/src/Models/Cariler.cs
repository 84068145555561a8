/*
 * Holds one Cariler row as plain auto-properties with no logic: keys and group slots, address and
 * contact strings, tax and identity-document fields, credit settings and audit columns. CariID and
 * Durum are the only non-nullable value types, so every other value column needs null handling.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class Cariler
    {
        /// <summary>
        /// A new instance reads 0 here until CariID is assigned.
        /// </summary>
        public int CariID { get; set; }
        public int? SubelerID { get; set; }
        /// <summary>
        /// Durum defaults to false and, unlike Alici, Satici and Personel, it has no null state.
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
        /// <summary>
        /// Alici, Satici and Personel are bool?, so each can be true, false or unset.
        /// </summary>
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
        /// These are six parallel nullable int slots, and the class ties them to no other type.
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
        /// These nullable flags sit beside RiskLimiti, but the class itself applies none of them.
        /// </summary>
        public bool? KrediAsimindaUyar { get; set; }
        public bool? KrediAsimindaDurdur { get; set; }
        public bool? CekSenetRiski { get; set; }
        public decimal? RiskLimiti { get; set; }
        public string CuzdanTipi { get; set; }
        public string CuzdanSeri { get; set; }
        public string SeriNo { get; set; }
        /// <summary>
        /// The fields from NufusTCKimlikNo to VerilisNedeni are all strings, except DogumTarihi,
        /// which is a DateTime?.
        /// </summary>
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
        /// <summary>
        /// Each timestamp here is nullable and paired with a user string.
        /// </summary>
        public DateTime? KayitYapanTarihDB { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Silindi, SilenKullanici and SilinenTarih form the same flag, user and time group found
        /// in Kasalar, Stoklar, RestaurantAdisyonKalem and RestaurantAdisyonUst.
        /// </summary>
        public bool? Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        /// <summary>
        /// These three are nullable ints of CariID's type, and each is set independently.
        /// </summary>
        public int? AnaCariID { get; set; }
        public int? DagitimCariID { get; set; }
        public int? TeslimCariID { get; set; }
        public bool? ServisPersoneli { get; set; }
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
        public string RiskAciklama { get; set; }
    }
}
