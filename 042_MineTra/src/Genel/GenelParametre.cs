namespace MineTra.Genel
{
    /// <summary>
    /// Stock and invoice parameters read from p_StokParametreleri. The Ondalik values are format
    /// strings such as "N2"; the others keep the stored text or its E/H flag as a bool.
    /// </summary>
    public class GenelParametre
    {
        public string Ondalik { get; set; }
        public string OndalikFiyat { get; set; }
        public string GenelToplamOndalik { get; set; }
        public string BakiyeOndalik { get; set; }

        public bool DepoKullan { get; set; }
        public string VarsayilanDepo { get; set; }
        public bool SeriTakibi { get; set; }
        public bool OtvKullan { get; set; }
        public bool IrsaliyedeKısmiFaturalandirma { get; set; }

        /// <summary>
        /// The stored single character (for example 'E'), not a bool.
        /// </summary>
        public char StokKodunuOtomatikVer { get; set; }
        public bool BarkodKodunuOtomatikVer { get; set; }

        public bool Varsayilan_EksiBakiyedeDurdur { get; set; }
        public bool Varsayilan_EksiBakiyeUyarisi { get; set; }
        public bool Varsayilan_LimitAsimindaDurdur { get; set; }
        public bool Varsayilan_LimitAsimindaUyar { get; set; }
        public string Varsayilan_OlcuBirimi { get; set; }
        public string VarsayilanKdvOrani { get; set; }

        public bool HizliCariLimitKontrol { get; set; }
        public bool HizliCariLimitAsimindaDurdur { get; set; }
    }
}
