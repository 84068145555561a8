// The client proxy of the integrator's e-Fatura web service (EFaturaEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmService {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum INVOICE_CONTENT_TYPE {
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        ZIP,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkInvoiceRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ArchiveInvoiceRequestARCHIVEValue {
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        DEARCHIVE,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE {
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        CSV,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class REQUEST_HEADERType {
        
        /// <remarks/>
        public string SESSION_ID { get; set; }
        
        /// <remarks/>
        public string CLIENT_TXN_ID { get; set; }
        
        /// <remarks/>
        public System.DateTime ACTION_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACTION_DATESpecified { get; set; }
        
        /// <remarks/>
        public string REASON { get; set; }
        
        /// <remarks/>
        public string APPLICATION_NAME { get; set; }
        
        /// <remarks/>
        public string HOSTNAME { get; set; }
        
        /// <remarks/>
        public string CHANNEL_NAME { get; set; }
        
        /// <remarks/>
        public string COMPRESSED { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class REQUEST_ERRORType {
        
        /// <remarks/>
        public string ERROR_SHORT_DES { get; set; }
        
        /// <remarks/>
        public string ERROR_LONG_DES { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class REQUEST_RETURNType {
        
        /// <remarks/>
        public long INTL_TXN_ID { get; set; }
        
        /// <remarks/>
        public string CLIENT_TXN_ID { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class base64Binary {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2005/05/xmlmime")]
        public string contentType { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GIBUSER {
        
        /// <remarks/>
        public string IDENTIFIER { get; set; }
        
        /// <remarks/>
        public string TITLE { get; set; }
        
        /// <remarks/>
        public string UNIT { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class INVOICE {
        
        /// <remarks/>
        public INVOICEHEADER HEADER { get; set; }
        
        /// <remarks/>
        public base64Binary CONTENT { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADER {
        
        /// <remarks/>
        public string SENDER { get; set; }
        
        /// <remarks/>
        public string RECEIVER { get; set; }
        
        /// <remarks/>
        public string SUPPLIER { get; set; }
        
        /// <remarks/>
        public string CUSTOMER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ISSUE_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISSUE_DATESpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PAYABLE_AMOUNT { get; set; }
        
        /// <remarks/>
        public string FROM { get; set; }
        
        /// <remarks/>
        public string TO { get; set; }
        
        /// <remarks/>
        public string PROFILEID { get; set; }
        
        /// <remarks/>
        public string INVOICE_TYPE { get; set; }
        
        /// <remarks/>
        public string STATUS { get; set; }
        
        /// <remarks/>
        public string STATUS_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public int GIB_STATUS_CODE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GIB_STATUS_CODESpecified { get; set; }
        
        /// <remarks/>
        public string GIB_STATUS_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public string RESPONSE_CODE { get; set; }
        
        /// <remarks/>
        public string RESPONSE_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public string FILENAME { get; set; }
        
        /// <remarks/>
        public string HASH { get; set; }
        
        /// <remarks/>
        public System.DateTime CDATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDATESpecified { get; set; }
        
        /// <remarks/>
        public string ENVELOPE_IDENTIFIER { get; set; }
        
        /// <remarks/>
        public bool INTERNETSALES { get; set; }
        
        /// <remarks/>
        public INVOICEHEADERINTERNETSALESDETAILS INTERNETSALESDETAILS { get; set; }
        
        /// <remarks/>
        public bool EARCHIVE { get; set; }
        
        /// <remarks/>
        public string EARCHIVE_REPORT_UUID { get; set; }
        
        /// <remarks/>
        public string EARCHIVE_REPORT_SENDDATE { get; set; }
        
        /// <remarks/>
        public string EARCHIVE_REPORT_STATUS { get; set; }
        
        /// <remarks/>
        public string EARCHIVE_REPORT_STATUSDESC { get; set; }
        
        /// <remarks/>
        public string CANCEL_EARCHIVE_REPORT_UUID { get; set; }
        
        /// <remarks/>
        public string CANCEL_EARCHIVE_REPORT_SENDDATE { get; set; }
        
        /// <remarks/>
        public string CANCEL_EARCHIVE_REPORT_STATUS { get; set; }
        
        /// <remarks/>
        public string CANCEL_EARCHIVE_REPORT_STATUSDESC { get; set; }
        
        /// <remarks/>
        public string INVOICE_SEND_TYPE { get; set; }
        
        /// <remarks/>
        public string MOBILE { get; set; }
        
        /// <remarks/>
        public string INVOICESERIAL_REQUESTED { get; set; }
        
        /// <remarks/>
        public string EXPORT_GTB_REFNO { get; set; }
        
        /// <remarks/>
        public string EXPORT_GTB_GCB_TESCILNO { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EXPORT_GTB_FIILI_IHRACAT_TARIHI { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXPORT_GTB_FIILI_IHRACAT_TARIHISpecified { get; set; }
        
        /// <remarks/>
        public string ERP_REFERENCE { get; set; }
        
        /// <remarks/>
        public string DIRECTION { get; set; }
        
        /// <remarks/>
        public bool ISACTIVE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISACTIVESpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADERINTERNETSALESDETAILS {
        
        /// <remarks/>
        public string webAdresi { get; set; }
        
        /// <remarks/>
        public string odemeSekli { get; set; }
        
        /// <remarks/>
        public string odemeAracisiAdi { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime odemeTarihi { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odemeTarihiSpecified { get; set; }
        
        /// <remarks/>
        public INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileri gonderiBilgileri { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileri {
        
        /// <remarks/>
        public INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyan gonderiTasiyan { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime gonderimTarihi { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyan {
        
        /// <remarks/>
        public INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyanGercekKisi gercekKisi { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyanGercekKisi {
        
        /// <remarks/>
        public string tckn { get; set; }
        
        /// <remarks/>
        public string adiSoyadi { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public string USER_NAME { get; set; }
        
        /// <remarks/>
        public string PASSWORD { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginResponse {
        
        /// <remarks/>
        public string SESSION_ID { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LogoutRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LogoutResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public SendInvoiceRequestRECEIVER RECEIVER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public INVOICE[] INVOICE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendInvoiceRequestRECEIVER {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vkn { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alias { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY { get; set; }
        
        /// <remarks/>
        public string HEADER_ONLY { get; set; }
        
        /// <remarks/>
        public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetInvoiceRequestINVOICE_SEARCH_KEY {
        
        /// <remarks/>
        public int LIMIT { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LIMITSpecified { get; set; }
        
        /// <remarks/>
        public string ID { get; set; }
        
        /// <remarks/>
        public string UUID { get; set; }
        
        /// <remarks/>
        public string SENDER { get; set; }
        
        /// <remarks/>
        public string RECEIVER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime START_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool START_DATESpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime END_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool END_DATESpecified { get; set; }
        
        /// <remarks/>
        public bool READ_INCLUDED { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool READ_INCLUDEDSpecified { get; set; }
        
        /// <remarks/>
        public string DIRECTION { get; set; }
        
        /// <remarks/>
        public System.DateTime CR_START_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CR_START_DATESpecified { get; set; }
        
        /// <remarks/>
        public System.DateTime CR_END_DATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CR_END_DATESpecified { get; set; }
        
        /// <remarks/>
        public bool ISARCHIVED { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISARCHIVEDSpecified { get; set; }
        
        /// <remarks/>
        public string CONNECTORSTATUSDESCRIPTION { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public INVOICE INVOICE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusResponse {
        
        /// <remarks/>
        public GetInvoiceStatusResponseINVOICE_STATUS INVOICE_STATUS { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusResponseINVOICE_STATUS {
        
        /// <remarks/>
        public string HEADER { get; set; }
        
        /// <remarks/>
        public string CONTENT { get; set; }
        
        /// <remarks/>
        public string ID { get; set; }
        
        /// <remarks/>
        public string UUID { get; set; }
        
        /// <remarks/>
        public string STATUS { get; set; }
        
        /// <remarks/>
        public string STATUS_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public int GIB_STATUS_CODE { get; set; }
        
        /// <remarks/>
        public string GIB_STATUS_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public string RESPONSE_CODE { get; set; }
        
        /// <remarks/>
        public string RESPONSE_DESCRIPTION { get; set; }
        
        /// <remarks/>
        public System.DateTime CDATE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public MarkInvoiceRequestMARK MARK { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceRequestMARK {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public INVOICE[] INVOICE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MarkInvoiceRequestMARKValue value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArchiveInvoiceRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public ArchiveInvoiceRequestARCHIVE ARCHIVE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArchiveInvoiceRequestARCHIVE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public INVOICE[] INVOICE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ArchiveInvoiceRequestARCHIVEValue value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArchiveInvoiceResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelInvoiceRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public INVOICE[] INVOICE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelInvoiceResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseWithServerSignRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public string STATUS { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION")]
        public string[] DESCRIPTION { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public INVOICE[] INVOICE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseWithServerSignResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckUserRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public GIBUSER USER { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserListRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USER")]
        public GIBUSER[] Items { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserListBinaryRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public GetUserListBinaryRequestTYPE TYPE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserListBinaryResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTENT")]
        public base64Binary Item { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckCounterRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckCounterResponse {
        
        /// <remarks/>
        public int COUNTER_LEFT { get; set; }
        
    }
    
}
