namespace GalviVan.Entities
{
    /// <summary>
    /// One unit of a Trendyol package line.
    /// </summary>
    public class TItems
    {
        public string packageItemId { get; set; }
        public bool isCancelled { get; set; }
    }
}
