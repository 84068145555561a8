/*
 * It has the same two-member shape as the payment response: a result code and a message, with no
 * behaviour beyond serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// Answer of /SetStatus.
    /// </summary>
    [DataContract]
    public class SetStatusResponse
    {
        [DataMember]
        public int ResultCode { get; set; }
        [DataMember]
        public string ResultMessage { get; set; }
    }
}
