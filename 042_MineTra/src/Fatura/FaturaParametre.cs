namespace MineTra.Fatura
{
    /// <summary>
    /// Invoice parameters read from p_StokParametreleri.
    /// </summary>
    public class FaturaParametre
    {
        public bool StokFiyatDegisimiYapilmasin { get; set; }
        public int KdvOrani { get; set; }
        /// <summary>
        /// Whether prices include VAT, kept as the stored text.
        /// </summary>
        public string Kdv { get; set; }
        public bool CariyeIslensin { get; set; }
        public bool StokHareketineIslensin { get; set; }
        public string VarsayilanCari { get; set; }
        public bool KumuleEt { get; set; }
    }
}
