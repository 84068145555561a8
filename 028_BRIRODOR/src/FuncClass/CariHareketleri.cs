/*
 * Holds one record as a flat set of public get/set auto-properties, with no methods, constructor
 * logic or validation, so the code that fills, reads or stores it decides what the values mean.
 * CariHareketleriID and Kur are the only non-nullable value-type properties, so a new instance has
 * both at 0 and every other property null. Many names and types recur unchanged in Fatura, such as
 * CariKod, CariIsim, KayitTarihi and the Gib fields, and some also appear in StokHareketleri, so
 * values can be copied member by member between them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BRIRODOR.FuncClass
{
    public class CariHareketleri
    {
        /// <summary>
        /// A plain int, so a new instance reads 0 here until it is assigned, and 0 cannot be told
        /// apart from a value that was never set.
        /// </summary>
        public int CariHareketleriID { get; set; }
        /// <summary>
        /// This is int? here, but Fatura.SubeID is a plain int, so copying from this type to Fatura
        /// needs .Value or a cast, which throws InvalidOperationException when this is null.
        /// </summary>
        public Nullable<int> SubeID { get; set; }
        public Nullable<int> CariID { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        public Nullable<System.DateTime> VadeTarihi { get; set; }
        public string FisNo { get; set; }
        public string HareketTipi { get; set; }
        public string BA { get; set; }
        /// <summary>
        /// Nullable decimals use lifted arithmetic: with Borc = 100 and Alacak = null, Borc -
        /// Alacak is null rather than 100, so a running sum over these needs GetValueOrDefault() or
        /// ?? 0.
        /// </summary>
        public Nullable<decimal> Borc { get; set; }
        public Nullable<decimal> Alacak { get; set; }
        public Nullable<decimal> DovizBorc { get; set; }
        public Nullable<decimal> DovizAlacak { get; set; }
        /// <summary>
        /// Unlike the nullable amounts around it, Kur is a plain decimal, so an unset value reads
        /// as 0 and multiplying an amount by it gives 0 rather than null.
        /// </summary>
        public decimal Kur { get; set; }
        public Nullable<int> DovizID { get; set; }
        public string Aciklama { get; set; }
        public string RestaurantAciklama { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// This is a three-state flag. A test such as Silindi == true treats null as false, while
        /// Silindi.Value throws when the property is null.
        /// </summary>
        public Nullable<bool> Silindi { get; set; }
        public Nullable<int> UstID { get; set; }
        public string Baglanti { get; set; }
        public string GuidID { get; set; }
        public string RefNo { get; set; }
        public string Tip { get; set; }
        public Nullable<bool> Durum { get; set; }
        public Nullable<System.DateTime> CariKayitTarihi { get; set; }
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
        public Nullable<bool> Alici { get; set; }
        public Nullable<bool> Satici { get; set; }
        public Nullable<bool> Personel { get; set; }
        public string GrupKodu1 { get; set; }
        public string GrupKodu2 { get; set; }
        public string GrupKodu3 { get; set; }
        public string GrupKodu4 { get; set; }
        public string GrupKodu5 { get; set; }
        public string GrupKodu6 { get; set; }
        public string DovizCinsi { get; set; }
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string EMail { get; set; }
        public string Faks { get; set; }
        public string CepTelefonu { get; set; }
        public string WebSite { get; set; }
        public string HesapTuru { get; set; }
        public Nullable<bool> Kilitli { get; set; }
        public string KilitAciklamasi { get; set; }
        /// <summary>
        /// Iskonto1 and ListeFiyat are double? while the amounts above are decimal?, so combining
        /// them needs an explicit cast such as (decimal)Iskonto1.Value. Binary floating point can
        /// also carry small errors, for example 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public Nullable<double> Iskonto1 { get; set; }
        public Nullable<int> VadeGunu { get; set; }
        public Nullable<double> ListeFiyat { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        public string AnaCariKod { get; set; }
        public string AnaCariIsim { get; set; }
        public string DagitimCariKod { get; set; }
        public string DagitimCariIsim { get; set; }
        public Nullable<int> AnaCariID { get; set; }
        public Nullable<int> DagitimCariID { get; set; }
        /// <summary>
        /// Each of the six ID properties sits beside the GrupKodu string of the same number. The
        /// class keeps no link between the two, so setting one leaves the other unchanged.
        /// </summary>
        public Nullable<int> GrupKodu1ID { get; set; }
        public Nullable<int> GrupKodu2ID { get; set; }
        public Nullable<int> GrupKodu3ID { get; set; }
        public Nullable<int> GrupKodu4ID { get; set; }
        public Nullable<int> GrupKodu5ID { get; set; }
        public Nullable<int> GrupKodu6ID { get; set; }
        public Nullable<bool> KrediAsimindaUyar { get; set; }
        public Nullable<bool> CekSenetRiski { get; set; }
        public Nullable<decimal> RiskLimiti { get; set; }
        public string CuzdanTipi { get; set; }
        public string CuzdanSeri { get; set; }
        public string SeriNo { get; set; }
        public string NufusTCKimlikNo { get; set; }
        public string BabaAdi { get; set; }
        public string AnaAdi { get; set; }
        public string DogumYeri { get; set; }
        public Nullable<System.DateTime> DogumTarihi { get; set; }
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
        /// This is another three-state flag, like the others above. Null means neither true nor
        /// false, so a check written as != false counts null as true, while == true counts it as
        /// false.
        /// </summary>
        public Nullable<bool> DovizHareketineIsle { get; set; }
        public string GrupKod { get; set; }
        public string GrupIsim { get; set; }
        /// <summary>
        /// These five string properties, GibBelge through ETTN, appear with the same names and
        /// types in Fatura, so they copy across without conversion.
        /// </summary>
        public string GibBelge { get; set; }
        public string GibBelgeNo { get; set; }
        public string GibBelgeTipi { get; set; }
        public string GibBelgeTuru { get; set; }
        public string ETTN { get; set; }
    }
}
