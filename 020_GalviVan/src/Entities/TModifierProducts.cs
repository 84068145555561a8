namespace GalviVan.Entities
{
    /// <summary>
    /// A chosen option of a Trendyol package line.
    /// </summary>
    public class TModifierProducts
    {
        public string name { get; set; }
    }
}
