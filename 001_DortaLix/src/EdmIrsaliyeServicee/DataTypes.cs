// The client proxy of the integrator's e-İrsaliye web service (EIrsaliyeEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmIrsaliyeServicee {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DESPATCH_CONTENT_TYPE {
        
        /// <remarks/>
        UBL_TR_XML,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        ZIP,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkDespatchRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum ArchiveDespatchRequestARCHIVEValue {
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        DEARCHIVE,
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public enum MarkDespatchResponseRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
        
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
    public partial class DESPATCH {
        
        /// <remarks/>
        public DESPATCHHEADER HEADER { get; set; }
        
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
    public partial class DESPATCHHEADER {
        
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
        public DESPATCHHEADERDESPATCH_AMOUNT DESPATCH_AMOUNT { get; set; }
        
        /// <remarks/>
        public string FROM { get; set; }
        
        /// <remarks/>
        public string TO { get; set; }
        
        /// <remarks/>
        public string PROFILEID { get; set; }
        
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
        public System.DateTime CDATE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDATESpecified { get; set; }
        
        /// <remarks/>
        public string ENVELOPE_IDENTIFIER { get; set; }
        
        /// <remarks/>
        public bool EARCHIVE { get; set; }
        
        /// <remarks/>
        public string DESPATCHSERIAL_REQUESTED { get; set; }
        
        /// <remarks/>
        public string DIRECTION { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DESPATCHHEADERDESPATCH_AMOUNT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
        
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
    public partial class SendDespatchRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public SendDespatchRequestRECEIVER RECEIVER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendDespatchRequestRECEIVER {
        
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
    public partial class SendDespatchResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoadDespatchRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
        
        /// <remarks/>
        public bool GENERATEDESPATCHIDONLOAD { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoadDespatchResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public GetDespatchRequestDESPATCH_SEARCH_KEY DESPATCH_SEARCH_KEY { get; set; }
        
        /// <remarks/>
        public string HEADER_ONLY { get; set; }
        
        /// <remarks/>
        public DESPATCH_CONTENT_TYPE DESPATCH_CONTENT_TYPE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetDespatchRequestDESPATCH_SEARCH_KEY {
        
        /// <remarks/>
        public int LIMIT { get; set; }
        
        /// <remarks/>
        public string UUID { get; set; }
        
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
        public string DIRECTION { get; set; }
        
        /// <remarks/>
        public System.DateTime CR_START_DATE { get; set; }
        
        /// <remarks/>
        public System.DateTime CR_END_DATE { get; set; }
        
        /// <remarks/>
        public bool ISARCHIVED { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISARCHIVEDSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchStatusRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public DESPATCH DESPATCH { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchStatusResponse {
        
        /// <remarks/>
        public GetDespatchStatusResponseDESPATCH_STATUS DESPATCH_STATUS { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetDespatchStatusResponseDESPATCH_STATUS {
        
        /// <remarks/>
        public string STATUS { get; set; }
        
        /// <remarks/>
        public string STATUS_DESCRIPTION { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkDespatchRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public MarkDespatchRequestMARK MARK { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class MarkDespatchRequestMARK {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MarkDespatchRequestMARKValue value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkDespatchResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArchiveDespatchRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public ArchiveDespatchRequestARCHIVE ARCHIVE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class ArchiveDespatchRequestARCHIVE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ArchiveDespatchRequestARCHIVEValue value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArchiveDespatchResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DESPATCHLINERESPONSE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RESPONSELINE", IsNullable=false)]
        public DESPATCHRESPONSELINE[] RESPONSELINES { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string STATUS { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DESPATCHRESPONSELINE {
        
        /// <remarks/>
        public string LINENUMBER { get; set; }
        
        /// <remarks/>
        public string DESPATCHLINEID { get; set; }
        
        /// <remarks/>
        public decimal ACCEPTEDQUANTITY { get; set; }
        
        /// <remarks/>
        public decimal REJECTEDQUANTITY { get; set; }
        
        /// <remarks/>
        public string REJECTREASON { get; set; }
        
        /// <remarks/>
        public decimal OVERSUPPLYQUANTITY { get; set; }
        
        /// <remarks/>
        public decimal SHORTQUANTITY { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendDespatchResponseWithServerSignRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCHLINERESPONSE")]
        public DESPATCHLINERESPONSE[] DESPATCHLINERESPONSE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendDespatchResponseWithServerSignResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DESPATCHUBLRESPONSE {
        
        /// <remarks/>
        public base64Binary CONTENT { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendDespatchResponseRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCHUBLRESPONSE")]
        public DESPATCHUBLRESPONSE[] DESPATCHUBLRESPONSE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class SendDespatchResponseResponse {
        
        /// <remarks/>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DESPATCHRESPONSE {
        
        /// <remarks/>
        public DESPATCHRESPONSEHEADER HEADER { get; set; }
        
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
    public partial class DESPATCHRESPONSEHEADER {
        
        /// <remarks/>
        public string SENDER { get; set; }
        
        /// <remarks/>
        public string RECEIVER { get; set; }
        
        /// <remarks/>
        public string SUPPLIER { get; set; }
        
        /// <remarks/>
        public string CUSTOMER { get; set; }
        
        /// <remarks/>
        public string FROM { get; set; }
        
        /// <remarks/>
        public string TO { get; set; }
        
        /// <remarks/>
        public int GIB_STATUS_CODE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GIB_STATUS_CODESpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDespatchResponseRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY DESPATCHRESPONSE_SEARCH_KEY { get; set; }
        
        /// <remarks/>
        public string HEADER_ONLY { get; set; }
        
        /// <remarks/>
        public DESPATCH_CONTENT_TYPE DESPATCHRESPONSE_CONTENT_TYPE { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY {
        
        /// <remarks/>
        public string ID { get; set; }
        
        /// <remarks/>
        public string UUID { get; set; }
        
        /// <remarks/>
        public string TO { get; set; }
        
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
        public string DIRECTION { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class MarkDespatchResponseRequest {
        
        /// <remarks/>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        /// <remarks/>
        public MarkDespatchResponseRequestMARK MARK { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class MarkDespatchResponseRequestMARK {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DESPATCHRESPONSE")]
        public DESPATCHRESPONSE[] DESPATCHRESPONSE { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MarkDespatchResponseRequestMARKValue value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified { get; set; }
        
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class MarkDespatchResponseResponse {
        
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
    
}
