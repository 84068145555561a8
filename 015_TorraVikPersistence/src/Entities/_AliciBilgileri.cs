/*
 * Identity and address data held as plain nullable string properties with no validation;
 * TaslakListesiService.AliciBilgisiID fills it from p_InteraktifTaslakListesiID by matching column
 * names to property names.
 */
namespace TorraVik.Persistence.Entities
{
    public class _AliciBilgileri
    {
        /// <summary>
        /// Tax type and number are free text; nothing here checks that TcNo_Vkn fits the kind named
        /// in VergiTipi.
        /// </summary>
        public string VergiTipi { get; set; }
        public string TcNo_Vkn { get; set; }
        public string MersisNo { get; set; }
        public string TicaretSicilNo { get; set; }

        /// <summary>
        /// Unvan
        /// Ad& Soyad
        /// </summary>
        public string Unvani { get; set; }
        public string Adresi { get; set; }
        public string PostaKutusu { get; set; }
        /// <summary>
        /// rnek:Alanya
        /// </summary>
        public string Ilce { get; set; }
        /// <summary>
        /// rnek:Antalya
        /// </summary>
        public string Il { get; set; }
        public string UlkeKodu { get; set; }
        /// <summary>
        /// rnek:Trkiye
        /// </summary>
        public string Ulke { get; set; }
        /// <summary>
        /// rnek:www.info@firma.com
        /// </summary>
        public string WebAdresi { get; set; }
        public string TelNo { get; set; }
        public string VergiDairesi { get; set; }
    }
}
