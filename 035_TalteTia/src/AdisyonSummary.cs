using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// One open check in the summary list; amounts are in hundredths.
    /// </summary>
    [DataContract]
    public class AdisyonSummary
    {
        [DataMember]
        public string AdisyonName { get; set; }
        [DataMember]
        public string AdisyonNo { get; set; }
        [DataMember]
        public string TableNo { get; set; }
        [DataMember]
        public uint AdisyonID { get; set; }
        [DataMember]
        public uint TotalAmount { get; set; }
        [DataMember]
        public uint NetAmount { get; set; }
    }
}
