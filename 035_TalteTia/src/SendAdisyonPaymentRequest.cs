using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// POST /SendAdisyonPayment: the payments made for a check.
    /// </summary>
    [DataContract]
    public class SendAdisyonPaymentRequest
    {
        [DataMember]
        public HeaderInfo Header_Info { get; set; }
        [DataMember]
        public int AdisyonId { get; set; }
        [DataMember]
        public Receipt Receipt { get; set; }
    }
}
