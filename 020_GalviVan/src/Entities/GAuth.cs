using System;

namespace GalviVan.Entities
{
    /// <summary>
    /// The Getir session of the token-based calls: the restaurant and token the login answered
    /// with, and when the token was made.
    /// </summary>
    public static class GAuth
    {
        public static string restaurantId { get; set; }
        public static string token { get; set; }
        public static DateTime CreateTime { get; set; }
    }
}
