namespace GalviVan.Entities
{
    /// <summary>
    /// An ingredient added to a Trendyol package line.
    /// </summary>
    public class TExtraIngredients
    {
        public string name { get; set; }
    }
}
