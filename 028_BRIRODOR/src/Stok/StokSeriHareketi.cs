/*
 * Plain data holder with no mapping attributes; only UstID and DepoID may be null, so unset
 * numbers default to zero and Tarih to DateTime.MinValue.
 */
using System;

namespace BRIRODOR.Stok
{
    public class StokSeriHareketi
    {
        public int SeriID { get; set; }
        public string StokKod { get; set; }
        public int HareketID { get; set; }
        public Nullable<int> UstID { get; set; }
        public string SeriNo { get; set; }
        public DateTime Tarih { get; set; }
        public Genel.GirisCikis GirisCikis { get; set; }
        public decimal Miktar { get; set; }
        public string Birim { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string KayitYapanKullanici { get; set; }
        public int? DepoID { get; set; }
     
        /// <summary>
        /// GuidID is kept as a string, so nothing here checks that it holds a valid GUID.
        /// </summary>
        public string GuidID { get; set; }
    }
}
