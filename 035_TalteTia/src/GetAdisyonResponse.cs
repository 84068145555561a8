using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// Answer of /GetAdisyon.
    /// </summary>
    [DataContract]
    public class GetAdisyonResponse
    {
        [DataMember]
        public int ResultCode { get; set; }
        [DataMember]
        public string ResultMessage { get; set; }
        [DataMember]
        public AdisyonDetail Detail { get; set; }
    }
}
