using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// POST /GetAdisyonSummary: AdisyonNo "0" lists every open check.
    /// </summary>
    [DataContract]
    public class AdisyonSummaryRequest
    {
        [DataMember]
        public HeaderInfo Header_Info { get; set; }
        [DataMember]
        public string AdisyonNo { get; set; }
    }
}
