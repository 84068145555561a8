/*
 * Holds one result row as settable properties with no logic; only ID is not nullable.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_DizaynGetir_Result
    {
        public int ID { get; set; }
        public string DizaynIsmi { get; set; }
        public string Dizayn { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Silindi is int? here rather than a bool as in other types of this document, so values
        /// other than 0 and 1 can be stored.
        /// </summary>
        public int? Silindi { get; set; }
        public string DizaynKodu { get; set; }
        public bool? Varsayilan { get; set; }
        public bool? Gorunum { get; set; }
        public string Yazici { get; set; }
        public int? KopyaSayisi { get; set; }
    }
}
