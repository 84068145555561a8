namespace GalviVan.Entities
{
    /// <summary>
    /// A restaurant on one platform, as its API describes it; platform is set by the client that
    /// read it. Getir reports status ("100" is open) and isCourierAvailable, Trendyol reports
    /// workingStatus ("OPEN") and email.
    /// </summary>
    public class RestaurantInfo
    {
        public string id { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public bool isCourierAvailable { get; set; }
        public string workingStatus { get; set; }
        public string email { get; set; }
        public string platform { get; set; }
    }
}
