// Stands in for the UBL-TR document class library (hm.common.Ubltr), which no package registry serves here.
// Only the types and members that UBLMaker.Invoice (049), DortaLix (001) and TorraVik.Persistence (015) use;
// they serialize to UBL 2.1 XML with XmlSerializer, members in the order of the UBL 2.1 schemas.

using System.Xml.Serialization;
using hm.common.Ubltr.Base;

namespace hm.common.Ubltr.DespatchAdvice21
{
    /// <summary>
    /// Builds a UBL 2.1 despatch advice as an XmlSerializer object tree. DespatchAdviceType is the
    /// root, and its element properties nest the cac aggregate classes down to small cbc leaf
    /// classes. Each leaf class derives from a udt base that holds the text value plus any
    /// attributes such as currencyID, unitCode or schemeID. On write, a property or array left null
    /// produces no element. Value-typed members such as decimal, bool and DateTime are always
    /// written, because they cannot be null.
    /// </summary>
    [XmlType(Namespace = UblNamespaces.Ext)]
    public class UBLExtensionType
    {
        [XmlElement("ExtensionContent", Namespace = UblNamespaces.Ext)] public ExtensionContentType ExtensionContent { get; set; }
    }

    /// <summary>
    /// Unlike the UBL 2.1 schema, where ExtensionContent may hold any element, this stub class has
    /// no members. XmlSerializer therefore skips, without error, whatever a read document carries
    /// inside ExtensionContent, and it writes the element empty.
    /// </summary>
    [XmlType(Namespace = UblNamespaces.Ext)]
    public class ExtensionContentType
    {
    }

    [XmlType(Namespace = UblNamespaces.DespatchAdvice)]
    [XmlRoot("DespatchAdvice", Namespace = UblNamespaces.DespatchAdvice, IsNullable = false)]
    public class DespatchAdviceType
    {
        [XmlArray(Namespace = UblNamespaces.Ext)]
        [XmlArrayItem("UBLExtension", IsNullable = false)]
        public UBLExtensionType[] UBLExtensions { get; set; }
        [XmlElement("UBLVersionID", Namespace = UblNamespaces.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement("CustomizationID", Namespace = UblNamespaces.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement("ProfileID", Namespace = UblNamespaces.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("CopyIndicator", Namespace = UblNamespaces.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement("UUID", Namespace = UblNamespaces.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement("IssueDate", Namespace = UblNamespaces.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement("IssueTime", Namespace = UblNamespaces.Cbc)] public IssueTimeType IssueTime { get; set; }
        [XmlElement("DespatchAdviceTypeCode", Namespace = UblNamespaces.Cbc)] public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; }
        [XmlElement("Note", Namespace = UblNamespaces.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement("LineCountNumeric", Namespace = UblNamespaces.Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
        [XmlElement("OrderReference", Namespace = UblNamespaces.Cac)] public OrderReferenceType[] OrderReference { get; set; }
        [XmlElement("AdditionalDocumentReference", Namespace = UblNamespaces.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement("Signature", Namespace = UblNamespaces.Cac)] public SignatureType1[] Signature { get; set; }
        [XmlElement("DespatchSupplierParty", Namespace = UblNamespaces.Cac)] public SupplierPartyType DespatchSupplierParty { get; set; }
        [XmlElement("DeliveryCustomerParty", Namespace = UblNamespaces.Cac)] public CustomerPartyType DeliveryCustomerParty { get; set; }
        [XmlElement("Shipment", Namespace = UblNamespaces.Cac)] public ShipmentType Shipment { get; set; }
        [XmlElement("DespatchLine", Namespace = UblNamespaces.Cac)] public DespatchLineType[] DespatchLine { get; set; }

        /// <summary>Reads a UBL document from its XML text.</summary>
        public static DespatchAdviceType Deserialize(string xml) => UblXml.Deserialize<DespatchAdviceType>(xml);
        /// <summary>Same as Deserialize; the F pair works on the flat text SerializeF writes.</summary>
        public static DespatchAdviceType DeserializeF(string xml) => UblXml.Deserialize<DespatchAdviceType>(xml);
        /// <summary>The document as indented UTF-8 UBL XML.</summary>
        public string Serialize() => UblXml.Serialize(this, true);
        /// <summary>The document as UTF-8 UBL XML on one line (flat).</summary>
        public string SerializeF() => UblXml.Serialize(this, false);
        /// <summary>Writes Serialize() to the file as UTF-8.</summary>
        public void SaveToFile(string path) => UblXml.SaveToFile(this, path);
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AddressType
    {
        [XmlElement("Room", Namespace = UblNamespaces.Cbc)] public RoomType Room { get; set; }
        [XmlElement("StreetName", Namespace = UblNamespaces.Cbc)] public StreetNameType StreetName { get; set; }
        [XmlElement("BuildingName", Namespace = UblNamespaces.Cbc)] public BuildingNameType BuildingName { get; set; }
        [XmlElement("BuildingNumber", Namespace = UblNamespaces.Cbc)] public BuildingNumberType BuildingNumber { get; set; }
        [XmlElement("CitySubdivisionName", Namespace = UblNamespaces.Cbc)] public CitySubdivisionNameType CitySubdivisionName { get; set; }
        [XmlElement("CityName", Namespace = UblNamespaces.Cbc)] public CityNameType CityName { get; set; }
        [XmlElement("PostalZone", Namespace = UblNamespaces.Cbc)] public PostalZoneType PostalZone { get; set; }
        [XmlElement("District", Namespace = UblNamespaces.Cbc)] public DistrictType District { get; set; }
        [XmlElement("Country", Namespace = UblNamespaces.Cac)] public CountryType Country { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AllowanceChargeType
    {
        [XmlElement("ChargeIndicator", Namespace = UblNamespaces.Cbc)] public ChargeIndicatorType ChargeIndicator { get; set; }
        [XmlElement("MultiplierFactorNumeric", Namespace = UblNamespaces.Cbc)] public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
        [XmlElement("Amount", Namespace = UblNamespaces.Cbc)] public AmountType2 Amount { get; set; }
        [XmlElement("BaseAmount", Namespace = UblNamespaces.Cbc)] public BaseAmountType BaseAmount { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AttachmentType
    {
        [XmlElement("EmbeddedDocumentBinaryObject", Namespace = UblNamespaces.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
        [XmlElement("ExternalReference", Namespace = UblNamespaces.Cac)] public ExternalReferenceType ExternalReference { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ContactType
    {
        [XmlElement("Telephone", Namespace = UblNamespaces.Cbc)] public TelephoneType Telephone { get; set; }
        [XmlElement("Telefax", Namespace = UblNamespaces.Cbc)] public TelefaxType Telefax { get; set; }
        [XmlElement("ElectronicMail", Namespace = UblNamespaces.Cbc)] public ElectronicMailType ElectronicMail { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class CountryType
    {
        [XmlElement("IdentificationCode", Namespace = UblNamespaces.Cbc)] public IdentificationCodeType IdentificationCode { get; set; }
        [XmlElement("Name", Namespace = UblNamespaces.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class CustomerPartyType
    {
        [XmlElement("Party", Namespace = UblNamespaces.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DeliveryTermsType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DeliveryType
    {
        [XmlElement("DeliveryAddress", Namespace = UblNamespaces.Cac)] public AddressType DeliveryAddress { get; set; }
        [XmlElement("CarrierParty", Namespace = UblNamespaces.Cac)] public PartyType CarrierParty { get; set; }
        [XmlElement("Despatch", Namespace = UblNamespaces.Cac)] public DespatchType Despatch { get; set; }
        [XmlElement("DeliveryTerms", Namespace = UblNamespaces.Cac)] public DeliveryTermsType[] DeliveryTerms { get; set; }
        [XmlElement("Shipment", Namespace = UblNamespaces.Cac)] public ShipmentType[] Shipment { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DespatchLineType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("Note", Namespace = UblNamespaces.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement("DeliveredQuantity", Namespace = UblNamespaces.Cbc)] public DeliveredQuantityType DeliveredQuantity { get; set; }
        [XmlElement("OrderLineReference", Namespace = UblNamespaces.Cac)] public OrderLineReferenceType OrderLineReference { get; set; }
        [XmlElement("Item", Namespace = UblNamespaces.Cac)] public ItemType Item { get; set; }
        [XmlElement("Shipment", Namespace = UblNamespaces.Cac)] public ShipmentType[] Shipment { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DespatchType
    {
        [XmlElement("ActualDespatchDate", Namespace = UblNamespaces.Cbc)] public ActualDespatchDateType ActualDespatchDate { get; set; }
        [XmlElement("ActualDespatchTime", Namespace = UblNamespaces.Cbc)] public ActualDespatchTimeType ActualDespatchTime { get; set; }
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

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class GoodsItemType
    {
        [XmlElement("ValueAmount", Namespace = UblNamespaces.Cbc)] public ValueAmountType ValueAmount { get; set; }
        [XmlElement("RequiredCustomsID", Namespace = UblNamespaces.Cbc)] public RequiredCustomsIDType RequiredCustomsID { get; set; }
        [XmlElement("InvoiceLine", Namespace = UblNamespaces.Cac)] public InvoiceLineType[] InvoiceLine { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class InvoiceLineType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("Note", Namespace = UblNamespaces.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement("InvoicedQuantity", Namespace = UblNamespaces.Cbc)] public InvoicedQuantityType InvoicedQuantity { get; set; }
        [XmlElement("LineExtensionAmount", Namespace = UblNamespaces.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement("Delivery", Namespace = UblNamespaces.Cac)] public DeliveryType[] Delivery { get; set; }
        [XmlElement("AllowanceCharge", Namespace = UblNamespaces.Cac)] public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement("TaxTotal", Namespace = UblNamespaces.Cac)] public TaxTotalType TaxTotal { get; set; }
        [XmlElement("WithholdingTaxTotal", Namespace = UblNamespaces.Cac)] public TaxTotalType[] WithholdingTaxTotal { get; set; }
        [XmlElement("Item", Namespace = UblNamespaces.Cac)] public ItemType Item { get; set; }
        [XmlElement("Price", Namespace = UblNamespaces.Cac)] public PriceType Price { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemType
    {
        [XmlElement("Description", Namespace = UblNamespaces.Cbc)] public DescriptionType[] Description { get; set; }
        [XmlElement("Name", Namespace = UblNamespaces.Cbc)] public NameType1 Name { get; set; }
        [XmlElement("SellersItemIdentification", Namespace = UblNamespaces.Cac)] public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class OrderLineReferenceType
    {
        [XmlElement("LineID", Namespace = UblNamespaces.Cbc)] public LineIDType LineID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class OrderReferenceType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("IssueDate", Namespace = UblNamespaces.Cbc)] public IssueDateType IssueDate { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PackageType
    {
        [XmlElement("Quantity", Namespace = UblNamespaces.Cbc)] public QuantityType2 Quantity { get; set; }
        [XmlElement("PackagingTypeCode", Namespace = UblNamespaces.Cbc)] public PackagingTypeCodeType PackagingTypeCode { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyIdentificationType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyLegalEntityType
    {
        [XmlElement("RegistrationName", Namespace = UblNamespaces.Cbc)] public RegistrationNameType RegistrationName { get; set; }
        [XmlElement("CompanyID", Namespace = UblNamespaces.Cbc)] public CompanyIDType CompanyID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyNameType
    {
        [XmlElement("Name", Namespace = UblNamespaces.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyTaxSchemeType
    {
        [XmlElement("TaxScheme", Namespace = UblNamespaces.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyType
    {
        [XmlElement("WebsiteURI", Namespace = UblNamespaces.Cbc)] public WebsiteURIType WebsiteURI { get; set; }
        [XmlElement("PartyIdentification", Namespace = UblNamespaces.Cac)] public PartyIdentificationType[] PartyIdentification { get; set; }
        [XmlElement("PartyName", Namespace = UblNamespaces.Cac)] public PartyNameType PartyName { get; set; }
        [XmlElement("PostalAddress", Namespace = UblNamespaces.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement("PartyTaxScheme", Namespace = UblNamespaces.Cac)] public PartyTaxSchemeType PartyTaxScheme { get; set; }
        [XmlElement("PartyLegalEntity", Namespace = UblNamespaces.Cac)] public PartyLegalEntityType[] PartyLegalEntity { get; set; }
        [XmlElement("Contact", Namespace = UblNamespaces.Cac)] public ContactType Contact { get; set; }
        [XmlElement("Person", Namespace = UblNamespaces.Cac)] public PersonType Person { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PersonType
    {
        [XmlElement("FirstName", Namespace = UblNamespaces.Cbc)] public FirstNameType FirstName { get; set; }
        [XmlElement("FamilyName", Namespace = UblNamespaces.Cbc)] public FamilyNameType FamilyName { get; set; }
        [XmlElement("Title", Namespace = UblNamespaces.Cbc)] public TitleType Title { get; set; }
        [XmlElement("MiddleName", Namespace = UblNamespaces.Cbc)] public MiddleNameType MiddleName { get; set; }
        [XmlElement("NationalityID", Namespace = UblNamespaces.Cbc)] public NationalityIDType NationalityID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PriceType
    {
        [XmlElement("PriceAmount", Namespace = UblNamespaces.Cbc)] public PriceAmountType PriceAmount { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class RoadTransportType
    {
        [XmlElement("LicensePlateID", Namespace = UblNamespaces.Cbc)] public LicensePlateIDType LicensePlateID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ShipmentStageType
    {
        [XmlElement("TransportModeCode", Namespace = UblNamespaces.Cbc)] public TransportModeCodeType TransportModeCode { get; set; }
        [XmlElement("TransportMeans", Namespace = UblNamespaces.Cac)] public TransportMeansType TransportMeans { get; set; }
        [XmlElement("DriverPerson", Namespace = UblNamespaces.Cac)] public PersonType[] DriverPerson { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ShipmentType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("GoodsItem", Namespace = UblNamespaces.Cac)] public GoodsItemType[] GoodsItem { get; set; }
        [XmlElement("ShipmentStage", Namespace = UblNamespaces.Cac)] public ShipmentStageType[] ShipmentStage { get; set; }
        [XmlElement("Delivery", Namespace = UblNamespaces.Cac)] public DeliveryType Delivery { get; set; }
        [XmlElement("TransportHandlingUnit", Namespace = UblNamespaces.Cac)] public TransportHandlingUnitType[] TransportHandlingUnit { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class SignatureType1
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
        [XmlElement("SignatoryParty", Namespace = UblNamespaces.Cac)] public PartyType SignatoryParty { get; set; }
        [XmlElement("DigitalSignatureAttachment", Namespace = UblNamespaces.Cac)] public AttachmentType DigitalSignatureAttachment { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class SupplierPartyType
    {
        [XmlElement("Party", Namespace = UblNamespaces.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxCategoryType
    {
        [XmlElement("TaxExemptionReasonCode", Namespace = UblNamespaces.Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement("TaxExemptionReason", Namespace = UblNamespaces.Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
        [XmlElement("TaxScheme", Namespace = UblNamespaces.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSchemeType
    {
        [XmlElement("Name", Namespace = UblNamespaces.Cbc)] public NameType1 Name { get; set; }
        [XmlElement("TaxTypeCode", Namespace = UblNamespaces.Cbc)] public TaxTypeCodeType TaxTypeCode { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement("TaxableAmount", Namespace = UblNamespaces.Cbc)] public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement("TaxAmount", Namespace = UblNamespaces.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement("CalculationSequenceNumeric", Namespace = UblNamespaces.Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
        [XmlElement("Percent", Namespace = UblNamespaces.Cbc)] public PercentType1 Percent { get; set; }
        [XmlElement("TaxCategory", Namespace = UblNamespaces.Cac)] public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxTotalType
    {
        [XmlElement("TaxAmount", Namespace = UblNamespaces.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement("TaxSubtotal", Namespace = UblNamespaces.Cac)] public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TransportEquipmentType
    {
        [XmlElement("ID", Namespace = UblNamespaces.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TransportHandlingUnitType
    {
        [XmlElement("ActualPackage", Namespace = UblNamespaces.Cac)] public PackageType[] ActualPackage { get; set; }
        [XmlElement("TransportEquipment", Namespace = UblNamespaces.Cac)] public TransportEquipmentType[] TransportEquipment { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TransportMeansType
    {
        [XmlElement("RoadTransport", Namespace = UblNamespaces.Cac)] public RoadTransportType RoadTransport { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ActualDespatchDateType : DateType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ActualDespatchTimeType : TimeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class AmountType2 : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class BaseAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class BuildingNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class BuildingNumberType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CalculationSequenceNumericType : NumericType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ChargeIndicatorType : IndicatorType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CityNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CitySubdivisionNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CompanyIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CopyIndicatorType : IndicatorType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class CustomizationIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DeliveredQuantityType : QuantityType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DescriptionType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DespatchAdviceTypeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DistrictType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DocumentTypeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class DocumentTypeType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ElectronicMailType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class EmbeddedDocumentBinaryObjectType : BinaryObjectType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class FamilyNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class FirstNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IdentificationCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class InvoicedQuantityType : QuantityType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IssueDateType : DateType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class IssueTimeType : TimeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class LicensePlateIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class LineCountNumericType : NumericType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class LineExtensionAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class LineIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class MiddleNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class MultiplierFactorNumericType : NumericType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class NameType1 : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class NationalityIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class NoteType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class PackagingTypeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class PercentType1 : PercentType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class PostalZoneType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class PriceAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ProfileIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class QuantityType2 : QuantityType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class RegistrationNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class RequiredCustomsIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class RoomType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class StreetNameType : NameType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TaxAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TaxExemptionReasonCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TaxExemptionReasonType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TaxTypeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TaxableAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TelefaxType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TelephoneType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TitleType : TextType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class TransportModeCodeType : CodeType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class UBLVersionIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class URIType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class UUIDType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class ValueAmountType : AmountType { }

    [XmlType(Namespace = UblNamespaces.Cbc)] public class WebsiteURIType : IdentifierType { }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class AmountType
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText()] public decimal Value { get; set; }
    }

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
    public class IndicatorType
    {
        [XmlText()] public bool Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class NameType
    {
        [XmlText()] public string Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class NumericType
    {
        [XmlText()] public decimal Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class PercentType
    {
        [XmlText()] public decimal Value { get; set; }
    }

    [XmlType(Namespace = UblNamespaces.Udt)]
    public class QuantityType
    {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText()] public decimal Value { get; set; }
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
