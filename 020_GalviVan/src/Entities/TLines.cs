using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// One product line of a Trendyol package; items holds one entry per unit.
    /// </summary>
    public class TLines
    {
        public string productId { get; set; }
        public string name { get; set; }
        public decimal price { get; set; }
        public decimal unitSellingPrice { get; set; }
        public List<TItems> items { get; set; } = new List<TItems>();
        public List<TModifierProducts> modifierProducts { get; set; } = new List<TModifierProducts>();
        public List<TExtraIngredients> extraIngredients { get; set; } = new List<TExtraIngredients>();
        public List<TRemovedIngredients> removedIngredients { get; set; } = new List<TRemovedIngredients>();
    }
}
