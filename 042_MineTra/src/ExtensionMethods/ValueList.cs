using System.Collections.Generic;

namespace MineTra.ExtensionMethods
{
    /// <summary>
    /// One row read by SqlConnExtensions: column name to value, DBNull kept as it is.
    /// </summary>
    public class ValueList : Dictionary<string, object>
    {
    }
}
