/*
 * Holds one order payload as plain classes: the order's own fields, then the restaurant, the
 * client with its delivery address, the courier and the product lines. Each nested object has a
 * small class of its own. Nothing here validates or converts anything, so dates stay strings and
 * unset objects stay null.
 */
using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// A food order as the Getir API sends it; the lower-case names are its JSON fields, read by
    /// Order.GNewOrderInformation.
    /// </summary>
    public class GOrderInformation
    {
        public string id { get; set; }
        public string status { get; set; }
        public string confirmationId { get; set; }
        public string clientNote { get; set; }
        public bool isScheduled { get; set; }
        /// <summary>
        /// Kept as a string, not a DateTime, like checkoutDate.
        /// </summary>
        public string scheduledDate { get; set; }
        public string checkoutDate { get; set; }
        public string deliveryType { get; set; }
        public bool doNotKnock { get; set; }
        public bool isEcoFriendly { get; set; }
        public string paymentMethod { get; set; }
        /// <summary>
        /// Holds only the Turkish text; the same Metin class is reused for product names.
        /// </summary>
        public Metin paymentMethodText { get; set; }
        public decimal totalPrice { get; set; }
        public Restoran restaurant { get; set; }
        public Musteri client { get; set; }
        public Kurye courier { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null rather than empty until a list is assigned.
        /// </summary>
        public List<Products> products { get; set; }

        public class Metin
        {
            public string tr { get; set; }
        }

        public class Restoran
        {
            public string id { get; set; }
        }

        public class Musteri
        {
            public string id { get; set; }
            public string name { get; set; }
            public string clientPhoneNumber { get; set; }
            public Adres deliveryAddress { get; set; }
        }

        public class Adres
        {
            public string address { get; set; }
            public string aptNo { get; set; }
            public string floor { get; set; }
            public string doorNo { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string description { get; set; }
        }

        public class Kurye
        {
            public string name { get; set; }
        }
    }
}
