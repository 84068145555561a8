/*
 * Serializable detail of one check: address lines, name, number and ticket type, plus the sale
 * line, payment and discount lists. Only members marked DataMember are written or read.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// The lines, payments and discounts of one check.
    /// </summary>
    [DataContract]
    public class AdisyonDetail
    {
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string AdisyonName { get; set; }
        [DataMember]
        public string CheckNo { get; set; }
        [DataMember]
        public int TicketType { get; set; }
        /// <summary>
        /// Typed as object, so what gets serialized depends on the runtime value placed here.
        /// </summary>
        [DataMember]
        public object InvoiceInfo { get; set; }
        [DataMember]
        public List<SaleItem> SaleItemList { get; set; }
        [DataMember]
        public List<Payment> PaymentList { get; set; }
        [DataMember]
        public List<Discount> DiscountList { get; set; }
    }
}
