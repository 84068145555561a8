/*
 * Holds one bank-account movement as a flat set of get/set properties with no methods, defaults or
 * checks, so callers fill and read every value directly. An unset DateTime reads as
 * DateTime.MinValue, numbers read as zero and strings read as null.
 */
using System;

namespace GalbelixAccountingORM
{
    public class BankaHareketleri
    {
        public int HesapID { get; set; }
        public string Tip { get; set; }
        public string Tip2 { get; set; }
        public DateTime IslemTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string IslemTipi { get; set; }
        public string GC { get; set; }
        /// <summary>
        /// Tutar, IslemMasrafi, DovizTutar, Kur and Tutar2 are stored separately. Nothing in this
        /// class derives one from another, so callers must keep them consistent themselves.
        /// </summary>
        public decimal Tutar { get; set; }
        public decimal IslemMasrafi { get; set; }
        public int RaporKodu1ID { get; set; }
        public string Aciklama { get; set; }
        public int IslemID { get; set; }
        public string IslemHesapNo { get; set; }
        public string IslemIBAN { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public string Guid { get; set; }
        public string RefNo { get; set; }
        public int UstID { get; set; }
        public decimal Kur { get; set; }
        public int DovizID { get; set; }
        public bool Dovizli { get; set; }
        public decimal DovizTutar { get; set; }
        public decimal Tutar2 { get; set; }
        public bool EkDurum { get; set; }
        public decimal AnaPara { get; set; }
        public string Baglanti { get; set; }
    }
}
