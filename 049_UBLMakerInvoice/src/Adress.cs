/*
 * Holds one party's postal address as plain settable strings. CountryName starts as "Türkiye";
 * every other field stays null until a caller sets it.
 */
using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    public class Adress
    {

        public string PostalZone { get; set; }
        public string InDoorNumber { get; set; }
        public string StreetName { get; set; }
        public string OutDoorNumber { get; set; }
        public string CountryName { get; set; } = "Türkiye";
        public string SubCity { get; set; }
        public string City { get; set; }
        public string District { get; set; }

    }
}
