using System.Collections.Generic;

namespace MineTra.ExtensionMethods
{
    /// <summary>
    /// The rows read by SqlConnExtensions.Select, in the order the query returned them.
    /// </summary>
    public class RecordList : List<ValueList>
    {
    }
}
