using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// One payment of a check; the amount is in hundredths.
    /// </summary>
    [DataContract]
    public class Payment
    {
        [DataMember]
        public int PaymentType { get; set; }
        [DataMember]
        public int PaymentAmount { get; set; }
        [DataMember]
        public int PaymentCurrency { get; set; }
        [DataMember]
        public string PaymentUniqueID { get; set; }
    }
}
