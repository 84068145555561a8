namespace TorsaZa.Entities
{
    /// <summary>
    /// Static connection settings shared by every controller; they must be filled in before any
    /// request URL is built, or the supplier segment comes out empty.
    /// </summary>
    public class EntegrasyonBilgileri
    {
        public static string SupplierID { get; set; }

        public static string ApiKey { get; set; }

        public static string ApiSecret { get; set; }

        public static string EMail { get; set; }

        public static string ApiUrl { get; set; } = "https://stageapi.trendyol.com/mealgw/suppliers";
    }
}
