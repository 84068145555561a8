/*
 * Holds one row for each bill. MasaID, Acik and KayitTarihi are non-nullable and the other members
 * are nullable, with totals, flags and a copy of the customer in the Cari fields.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantAdisyonUst
    {
        public int ID { get; set; }
        public int MasaID { get; set; }
        /// <summary>
        /// Acik is a plain bool, so a new instance starts with it false.
        /// </summary>
        public bool Acik { get; set; }
        public string AdisyonNo { get; set; }
        public int? CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string CariAdres { get; set; }
        public string Aciklama { get; set; }
        public int? KisiSayisi { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool? Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public bool? IptalEdildi { get; set; }
        /// <summary>
        /// Tutar, Bakiye and Garsoniye are separate nullable decimals, and nothing here derives
        /// Bakiye from the others.
        /// </summary>
        public decimal? Tutar { get; set; }
        public decimal? Bakiye { get; set; }
        public bool? Yazdirildi { get; set; }
        public int? FaturaID { get; set; }
        public string BaglantiID { get; set; }
        public decimal? Garsoniye { get; set; }
    }
}
