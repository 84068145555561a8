namespace TorraVik.Persistence.Models
{
    /// <summary>
    /// Name, module and value triple; Deger is text, so callers convert it.
    /// </summary>
    public class Parametre
    {
        public string ParametreAdi { get; set; }
        public string Modul { get; set; }
        public string Deger { get; set; }
    }
}
