/*
 * Holds one cash-box movement as a flat set of get/set properties with no methods or checks.
 * Values are whatever the caller assigns, and unset DateTimes read as DateTime.MinValue.
 */
using System;


namespace GalbelixAccountingORM
{
    public class KasaHareketleri
    {
        public int SubeID { get; set; }
        public int KasaID { get; set; }
        public DateTime IslemTarihi { get; set; }
        public string Tip { get; set; }
        public string HareketTipi { get; set; }
        public string IslemTipi { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Tutar and DovizTutar are stored independently of Kur and Dovizli, and the class computes
        /// no conversion between them.
        /// </summary>
        public decimal Tutar { get; set; }
        public bool Dovizli { get; set; }
        public decimal DovizTutar { get; set; }
        public int DovizID { get; set; }
        public decimal Kur { get; set; }
        public int RaporKoduID { get; set; }
        public int Plasiyer { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime SilinenTarih { get; set; }
        public int UstID { get; set; }
        /// <summary>
        /// GuidID is a plain string, and nothing here generates it or checks its format.
        /// </summary>
        public string GuidID { get; set; }
        public string RefNo { get; set; }
        public bool Devir { get; set; }
        public string Baglanti { get; set; }
    }
}
