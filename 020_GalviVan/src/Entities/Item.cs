namespace GalviVan.Entities
{
    /// <summary>
    /// One unit of an order line as the platform counts it.
    /// </summary>
    public class Item
    {
        public string PackageID { get; set; }
        public bool Iptal { get; set; }
    }
}
