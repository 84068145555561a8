// Stand-in for DevExpress XtraRichEdit (DevExpress.XtraRichEdit.API.Native.Field / FieldCollection): a field of a document and its code.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Field
    {
        public Field(string code) { Code = code; }
        /// <summary>The field code, e.g. "SNLIST ...".</summary>
        public string Code { get; }
    }

    public class FieldCollection : Collection<Field>
    {
    }
}
