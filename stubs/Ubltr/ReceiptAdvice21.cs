// Stands in for the UBL-TR document class library (hm.common.Ubltr), which no package registry serves here.
// Only the types and members that UBLMaker.Invoice (049), DortaLix (001) and TorraVik.Persistence (015) use;
// they serialize to UBL 2.1 XML with XmlSerializer, members in the order of the UBL 2.1 schemas.

using System.Xml.Serialization;
using hm.common.Ubltr.Base;

namespace hm.common.Ubltr.ReceiptAdvice21
{
    [XmlType(Namespace = UblNamespaces.ReceiptAdvice)]
    [XmlRoot("ReceiptAdvice", Namespace = UblNamespaces.ReceiptAdvice, IsNullable = false)]
    public class ReceiptAdviceType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("UUID", Namespace = UblNamespaces.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement("IssueDate", Namespace = UblNamespaces.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement("IssueTime", Namespace = UblNamespaces.Cbc)] public IssueTimeType IssueTime { get; set; }
        [XmlElement("DespatchDocumentReference", Namespace = UblNamespaces.Cac)] public DocumentReferenceType DespatchDocumentReference { get; set; }
        [XmlElement("AdditionalDocumentReference", Namespace = UblNamespaces.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }

        /// <summary>Reads a UBL document from its XML text.</summary>
        public static ReceiptAdviceType Deserialize(string xml) => UblXml.Deserialize<ReceiptAdviceType>(xml);
        /// <summary>Same as Deserialize; the F pair works on the flat text SerializeF writes.</summary>
        public static ReceiptAdviceType DeserializeF(string xml) => UblXml.Deserialize<ReceiptAdviceType>(xml);
        /// <summary>The document as indented UTF-8 UBL XML.</summary>
        public string Serialize() => UblXml.Serialize(this, true);
        /// <summary>The document as UTF-8 UBL XML on one line (flat).</summary>
        public string SerializeF() => UblXml.Serialize(this, false);
        /// <summary>Writes Serialize() to the file as UTF-8.</summary>
        public void SaveToFile(string path) => UblXml.SaveToFile(this, path);
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AttachmentType
    {
        [XmlElement("EmbeddedDocumentBinaryObject", Namespace = UblNamespaces.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
        [XmlElement("ExternalReference", Namespace = UblNamespaces.Cac)] public ExternalReferenceType ExternalReference { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DocumentReferenceType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("IssueDate", Namespace = UblNamespaces.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement("DocumentTypeCode", Namespace = UblNamespaces.Cbc)] public DocumentTypeCodeType DocumentTypeCode { get; set; }
        [XmlElement("DocumentType", Namespace = UblNamespaces.Cbc)] public DocumentTypeType DocumentType { get; set; }
        [XmlElement("Attachment", Namespace = UblNamespaces.Cac)] public AttachmentType Attachment { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ExternalReferenceType
    {
        [XmlElement("URI", Namespace = UblNamespaces.Cbc)] public URIType URI { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DocumentTypeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DocumentTypeType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class EmbeddedDocumentBinaryObjectType : BinaryObjectType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IssueDateType : DateType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IssueTimeType : TimeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class URIType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class UUIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class BinaryObjectType
    {
        [XmlAttribute] public string mimeCode { get; set; }
        [XmlAttribute] public string encodingCode { get; set; }
        [XmlAttribute] public string characterSetCode { get; set; }
        [XmlAttribute] public string filename { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class CodeType
    {
        [XmlAttribute] public string listID { get; set; }
        [XmlText()] public string Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class DateType
    {
        [XmlText(DataType = "date")] public System.DateTime Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class IdentifierType
    {
        [XmlAttribute] public string schemeID { get; set; }
        [XmlText()] public string Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class TextType
    {
        [XmlText()] public string Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class TimeType
    {
        [XmlText(DataType = "time")] public System.DateTime Value { get; set; }
    }
}
