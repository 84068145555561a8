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

        /// <summary>
        /// The supplier API's base address (".../mealgw/suppliers") is the program's appSettings
        /// key "TrendyolApiUrl"; here it points at this machine.
        /// </summary>
        public static string ApiUrl { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TrendyolApiUrl"];
    }
}
