/*
 * A data-contract line item whose properties are all serialized as DataMembers under their own
 * names. It holds no logic, so any scaling of the values is kept by the code that fills and reads
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// One line of a check; quantity and amounts are in hundredths.
    /// </summary>
    [DataContract]
    public class SaleItem
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public int QuantityType { get; set; }
        [DataMember]
        public int CurrencyCode { get; set; }
        [DataMember]
        public int QuantityPrecission { get; set; }
        /// <summary>
        /// UnitAmount is unsigned, so a negative unit price cannot be held.
        /// </summary>
        [DataMember]
        public uint UnitAmount { get; set; }
        [DataMember]
        public int TaxRate { get; set; }
        [DataMember]
        public int Flag { get; set; }
    }
}
