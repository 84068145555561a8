/*
 * Holds one package as plain settable properties, with the customer and the delivery address kept
 * in the nested Musteri and Adres types and the package's lines kept in a list of TLines. The
 * class does no checks and no conversion of its own.
 */
using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// A package as the Trendyol supplier API sends it; the lower-case names are its JSON fields,
    /// read by Order.TNewOrderInformation.
    /// </summary>
    public class TOrderInformation
    {
        public string id { get; set; }
        public string storeId { get; set; }
        public string orderNumber { get; set; }
        /// <summary>
        /// Kept as the raw long; nothing here turns it into a date.
        /// </summary>
        public long packageCreationDate { get; set; }
        public string packageStatus { get; set; }
        public string deliveryType { get; set; }
        public decimal totalPrice { get; set; }
        public string customerNote { get; set; }
        /// <summary>
        /// The only property whose name starts with a capital letter; the nested type carries just
        /// the customer id.
        /// </summary>
        public Musteri Customer { get; set; }
        public Adres address { get; set; }
        /// <summary>
        /// Starts as an empty list, so a package whose lines are never set enumerates as zero lines
        /// instead of null.
        /// </summary>
        public List<TLines> lines { get; set; } = new List<TLines>();

        public class Musteri
        {
            public string id { get; set; }
        }

        public class Adres
        {
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string phone { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string neighborhood { get; set; }
            public string address1 { get; set; }
            public string apartmentNumber { get; set; }
            public string floor { get; set; }
            public string doorNumber { get; set; }
            public string addressDescription { get; set; }
        }
    }
}
