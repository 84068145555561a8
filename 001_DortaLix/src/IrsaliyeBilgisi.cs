/*
 * Holds one despatch note's header, party, transport, delivery and line data in static members, so
 * every piece of code in the process reads and writes the same values without creating an
 * instance. The scalar properties are strings with no initial value, so each stays null until it
 * is assigned. The line lists are created once, when the type is first used, and nothing in the
 * class empties them. Before a new note is built, old lines have to be cleared from every list or
 * they stay in front of the new ones.
 */
using System.Collections.Generic;

namespace DortaLix
{
    /// <summary>
    /// The despatch note counterpart of FaturaBilgisi: all members are static, so one process holds
    /// one despatch note at a time. The line lists (Sira, StokKodu, StokIsim, Miktar, OlcuBirimi,
    /// Fiyat, Tutari, StokAciklama) are parallel: index i in each describes the same line.
    /// </summary>
    public class IrsaliyeBilgisi
    {
        /// <summary>
        /// Every header value is a string, including the year, the dates, the times and the grand
        /// total. Any parsing, formatting or arithmetic on them is left to the code that reads
        /// them.
        /// </summary>
        public static string IrsaliyeTipi { get; set; }
        public static string IrsaliyeTuru { get; set; }
        public static string Yil { get; set; }
        public static string Tarih { get; set; }
        public static string Saat { get; set; }
        public static string SiparisNo { get; set; }
        public static string SiparisTarihi { get; set; }
        public static string SevkTarihi { get; set; }
        public static string SevkSaati { get; set; }
        public static string GenelToplam { get; set; }

        /* XSLT */
        public static string XSLT { get; set; }

        /*Zarf*/
        public static string ZarfTcNo_Vkn { get; set; }
        /// <summary>
        /// These envelope fields are separate from the sender and receiver groups below. Each one
        /// has to be set on its own, even where it holds the same value as a party field.
        /// </summary>
        public static string ZarfVergiTipi { get; set; }
        public static string ZarfUnvani { get; set; }
        public static string ZarfAdres { get; set; }
        public static string ZarfIlce { get; set; }
        public static string ZarfIl { get; set; }
        public static string ZarfPostaKutusu { get; set; }

        /*Gonderici*/
        public static string GondericiVergiTipi { get; set; }
        /// <summary>
        /// No sender field is derived from another; the tax type, identity number, registry
        /// numbers, name, address and contact values are all assigned one by one.
        /// </summary>
        public static string GondericiTcNo_Vkn { get; set; }
        public static string GondericiMersisNo { get; set; }
        public static string GondericiTicaretSicilNo { get; set; }
        public static string GondericiUnvani { get; set; }
        public static string GondericiAdresi { get; set; }
        public static string GondericiIlce { get; set; }
        public static string GondericiIl { get; set; }
        public static string GondericiWebAdresi { get; set; }
        public static string GondericiTelNo { get; set; }
        public static string GondericiPostaKutusu { get; set; }

        /*Alici*/
        public static string AliciVergiTipi { get; set; }
        /// <summary>
        /// The receiver has a first name and a surname as well as a title, so both a person and a
        /// company can be described.
        /// </summary>
        public static string AliciTcNo_Vkn { get; set; }
        public static string AliciMersisNo { get; set; }
        public static string AliciTicaretSicilNo { get; set; }
        public static string AliciUnvani { get; set; }
        public static string AliciAdi { get; set; }
        public static string AliciSoyadi { get; set; }
        public static string AliciAdresi { get; set; }
        public static string AliciIlce { get; set; }
        public static string AliciIl { get; set; }
        public static string AliciVergiDairesi { get; set; }
        public static string AliciWebAdresi { get; set; }
        public static string AliciTelNo { get; set; }

        /*Taşıma*/
        public static string TasiyiciVKNTCN { get; set; }
        /// <summary>
        /// The carrier, both plates and the driver's details are held as plain strings, with no
        /// format applied here.
        /// </summary>
        public static string TasiyiciUnvan { get; set; }
        public static string Plaka { get; set; }
        public static string DorsePlaka { get; set; }
        public static string SoforAdi { get; set; }
        public static string SoforSoyadi { get; set; }
        public static string SoforTc { get; set; }

        /*Teslimat*/
        public static string TeslimAdresi { get; set; }
        /// <summary>
        /// The delivery fields hold one value each, so a note has a single delivery address for all
        /// of its lines.
        /// </summary>
        public static string TeslimIlce { get; set; }
        public static string TeslimIl { get; set; }
        public static string PostaKodu { get; set; }

        /*Satırlar*/
        public static List<string> Sira = new List<string>();
        /// <summary>
        /// The lists have to grow together, one entry each per line. Adding to just one of them
        /// shifts every later line out of step with the others.
        /// </summary>
        public static List<string> StokKodu = new List<string>();
        public static List<string> StokIsim = new List<string>();
        public static List<string> Miktar = new List<string>();
        public static List<string> OlcuBirimi = new List<string>();
        /// <summary>
        /// Fiyat and Tutari hold decimals while Miktar holds strings, so a quantity has to be
        /// parsed before it can be used with a price.
        /// </summary>
        public static List<decimal> Fiyat = new List<decimal>();
        public static List<decimal> Tutari = new List<decimal>();
        public static List<string> StokAciklama = new List<string>();
    }
}
