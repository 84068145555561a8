/*
 * Identity and contact data as flat properties. FirmaID is the only non-string member and defaults
 * to 0, and every other member may be null. Names differ from _GondericiBilgileri (Unvan against
 * Unvani, UlkeKod against UlkeKodu), so values must be copied between the two by hand.
 */
namespace TorraVik.Persistence.Models
{
    public class FirmaBilgileri
    {
        public string Unvan { get; set; }
        public string TelefonNo { get; set; }
        public string MailKutusu { get; set; }
        public string VergiDairesi { get; set; }
        public int FirmaID { get; set; }
        public string MersisNo { get; set; }
        public string TcKimlikNo { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Ulke { get; set; }
        public string UlkeKod { get; set; }
        public string TicaretSicilNo { get; set; }
        public string WebSitesi { get; set; }
    }
}
