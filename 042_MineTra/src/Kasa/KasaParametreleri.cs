namespace MineTra.Kasa
{
    /// <summary>
    /// Cash-desk parameters read from p_StokParametreleri.
    /// </summary>
    public class KasaParametreleri
    {
        public bool DevirHareketlerindeDuzeltmeYapilsin { get; set; }
        public string VarsayilanKasa { get; set; }
    }
}
