/*
 * Holds state shared across the program: a static SQL command and connection plus a token, static
 * settings that GenelIslemler loads and saves, and an instance type for one line item with its
 * price, quantity, amount and related identifiers.
 */
using System;
using System.Data.SqlClient;

namespace FendaVio
{
    public class Degerler
    {
        public class BaglantiBilgileri
        {
            /// <summary>
            /// Shared by every caller; GenelIslemler copies this reference when it is constructed,
            /// so it must be assigned before any instance is created.
            /// </summary>
            public static SqlCommand Sorgu;
            public static SqlConnection Baglanti;
            public static string Token { get; set; }
        }
        public class Ayarlar
        {

            public static string BaseUrl { get; set; }              
            /// <summary>
            /// Nullable, so the setting can be unset.
            /// </summary>
            public static int? YenilemeHizi { get; set; }
            public static string LoginKey { get; set; }
            public static string EntegrasyonTipi { get; set; }                                    
        }
        public class Kalemler
        {
            public Guid KalemGuid { get; set; }
            public int StokID { get; set; }
            public string StokKodu { get; set; }
            public string urun_isim { get; set; }
            public string UrunMusteriAciklama { get; set; }
            public decimal UrunFiyat { get; set; }
            public decimal Miktar { get; set; }
            public decimal Tutar { get; set; }           
            public string AdisyonNo { get; set; }
            public int MasaID { get; set; }
            public Guid AdisyonGuid { get; set; }

        }   
    }
}
