/*
 * A data-contract result holding a numeric code and a message, filled in when the response is
 * deserialized. It has no logic of its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// Answer of /SendAdisyonPayment.
    /// </summary>
    [DataContract]
    public class SendAdisyonPaymentResponse
    {
        [DataMember]
        public int ResultCode { get; set; }
        [DataMember]
        public string ResultMessage { get; set; }
    }
}
