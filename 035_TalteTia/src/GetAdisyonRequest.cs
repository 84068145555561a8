using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalteTia
{
    /// <summary>
    /// POST /GetAdisyon: the check by its RestaurantAdisyonUst ID.
    /// </summary>
    [DataContract]
    public class GetAdisyonRequest
    {
        [DataMember]
        public HeaderInfo Header_Info { get; set; }
        [DataMember]
        public int AdisyonId { get; set; }
    }
}
