using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// POST /SetStatus: the new StatusType of a check.
    /// </summary>
    [DataContract]
    public class SetStatusRequest
    {
        [DataMember]
        public HeaderInfo Header_Info { get; set; }
        [DataMember]
        public int AdisyonId { get; set; }
        [DataMember]
        public int Status { get; set; }
    }
}
