using System;

namespace Remote
{
    /// <summary>The slave's answer to a caller-ID call.</summary>
    [Serializable()]
    public struct kResponse
    {
        public String s_Result;
    }
}
