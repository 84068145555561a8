/*
 * Pairs one external reference with one embedded binary object.
 */
using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    public class Attachment
    {
        public ExternalReferenceType ExternalRef { get; set; }
        public EmbeddedDocumentBinaryObjectType EmbedBinary { get; set; }
    }
}
