using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// The receipt the register sends with a payment.
    /// </summary>
    [DataContract]
    public class Receipt
    {
        [DataMember]
        public List<Payment> PaymentList { get; set; }
    }
}
