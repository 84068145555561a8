using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// The caller's credentials and message type sent with every request (Header_Info).
    /// </summary>
    [DataContract]
    public class HeaderInfo
    {
        [DataMember]
        public int iMessageType { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
    }
}
