/*
 * Extends Product with the fields of one ordered line; Quantity and Amount are non-nullable
 * decimals that start at 0.
 */
namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class OrderItem : Product
    {
        public int? ItemId { get; set; }
        public decimal Quantity { get; set; }
        public bool IsMenu { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
    }
}
