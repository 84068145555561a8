/*
 * One order line with its name, quantity, prices, note and the option texts to display.
 */
using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// One product line of a Getir order (GOrderInformation.products).
    /// </summary>
    public class Products
    {
        /// <summary>The menu product's id.</summary>
        public string product { get; set; }
        public GOrderInformation.Metin name { get; set; }
        public int count { get; set; }
        public decimal price { get; set; }
        public decimal totalOptionPrice { get; set; }
        public decimal totalPriceWithOption { get; set; }
        public string note { get; set; }
        public Gosterim displayInfo { get; set; }

        public class Gosterim
        {
            public Secenekler options { get; set; }
        }

        public class Secenekler
        {
            /// <summary>
            /// Starts as an empty list rather than null, unlike the other collections in these
            /// classes.
            /// </summary>
            public List<string> tr { get; set; } = new List<string>();
        }
    }
}
