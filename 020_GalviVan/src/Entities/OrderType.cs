namespace GalviVan.Entities
{
    /// <summary>
    /// Held by RestaurantControl.Order. The first commit does not hold this type and nothing reads
    /// a member of it.
    /// </summary>
    public class OrderType
    {
    }
}
