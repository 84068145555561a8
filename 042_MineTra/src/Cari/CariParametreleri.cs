/*
 * Holds account settings as plain properties without logic; the two RiskAsiminda flags are
 * separate booleans that can both be true, and Ondalik, BA and DovizBirimi are free strings.
 */
namespace MineTra.Cari
{
    public class CariParametreleri
    {
        public bool CariKodunuOtomatikVer { get; set; }
        public string Ondalik { get; set; }
        public string VarsayilanIslemTuru { get; set; }
        public bool DevirHareketindeDuzeltmeYapilsin { get; set; }
        public bool RiskAsimindaUyar { get; set; }
        public bool RiskAsimindaDurdur { get; set; }
        public bool Dovizli { get; set; }
        public string DovizBirimi { get; set; }
        public string BA { get; set; }
    }
}
