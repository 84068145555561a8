using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// A discount on a check; IndexOffItem 65535 is the whole check.
    /// </summary>
    [DataContract]
    public class Discount
    {
        [DataMember]
        public int IndexOffItem { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public int Orjin { get; set; }
        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public int Value { get; set; }
    }
}
