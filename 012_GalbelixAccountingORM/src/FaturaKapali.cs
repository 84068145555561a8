/*
 * Holds one entry of a Fatura's FaturaKapali list as plain get/set properties with no logic. None
 * of Fatura's computed totals read these entries.
 */
using System;

namespace GalbelixAccountingORM
{
    public class FaturaKapali
    {
        public int KodID { get; set; }
        public string Kod { get; set; }
        public string Isim { get; set; }
        /// <summary>
        /// Tutar is held as a string, so any arithmetic needs the caller to parse it first.
        /// </summary>
        public string Tutar { get; set; }
        public string Tur { get; set; }
        public int UstID { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime KayitTarihi { get; set; }
        public DateTime DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime IslemTarihi { get; set; }
        public string Tip { get; set; }
    }
}
