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
        /// <summary>The company's default document currency; empty for none.</summary>
        public string VarsayilanDovizKuru { get; set; } = "";
        /// <summary>The default group codes a new invoice starts with.</summary>
        public string GrupKod1 { get; set; }
        public string GrupKod2 { get; set; }
    }
}
