/*
 * A mutable class of auto-properties; unset numbers read as zero and unset strings as null.
 */
namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class Product
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string Category { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public string Uom { get; set; }
    }
}
