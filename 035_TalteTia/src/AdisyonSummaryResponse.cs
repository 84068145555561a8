/*
 * Carries a result code and message with the list of summaries. Only members marked DataMember
 * take part in serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// Answer of /GetAdisyonSummary.
    /// </summary>
    [DataContract]
    public class AdisyonSummaryResponse
    {
        [DataMember]
        public int ResultCode { get; set; }
        [DataMember]
        public string ResultMessage { get; set; }
        [DataMember]
        public List<AdisyonSummary> SummaryList { get; set; }
    }
}
