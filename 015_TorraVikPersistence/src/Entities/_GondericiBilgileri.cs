/*
 * Identity and address holder with the same members as _AliciBilgileri, plus separate Adi and
 * Soyadi beside Unvani. Every member is a string with no validation, so any of them may be null or
 * empty.
 */
namespace TorraVik.Persistence.Entities
{
    public class _GondericiBilgileri
    {
        public string VergiTipi { get; set; }
        public string TcNo_Vkn { get; set; }
        public string MersisNo { get; set; }
        public string TicaretSicilNo { get; set; }
        public string Unvani { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string VergiDairesi { get; set; }
        public string Adresi { get; set; }
        public string Ilce { get; set; }
        public string Il { get; set; }
        public string UlkeKodu { get; set; }
        public string Ulke { get; set; }
        public string WebAdresi { get; set; }
        public string PostaKutusu { get; set; }
        public string TelNo { get; set; }
    }
}
