using System;

namespace Remote
{
    /// <summary>A call sent to the caller-ID slave; s_Command carries the caller's number.</summary>
    [Serializable()]
    public struct kAction
    {
        public String s_Command;
    }
}
