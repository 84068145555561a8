namespace GalviVan.Entities
{
    /// <summary>
    /// An ingredient left out of a Trendyol package line.
    /// </summary>
    public class TRemovedIngredients
    {
        public string name { get; set; }
    }
}
