// The client proxy of the integrator's e-Fatura web service (EFaturaEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmService {
    
    
    /// <summary>
    /// WCF resolves the client endpoint through this ConfigurationName, so it must match the
    /// contract attribute of the endpoint in the application configuration; renaming either side
    /// alone leaves the proxy without an endpoint.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EdmService.EFaturaEDMPort")]
    public interface EFaturaEDMPort {
        
        /// <summary>
        /// Every operation follows one pattern: Action and ReplyAction are literal SOAP action
        /// strings, and RequestFault declares REQUEST_ERRORType as the fault detail, so a service
        /// error arrives as FaultException&lt;REQUEST_ERRORType&gt; carrying ERROR_SHORT_DES and
        /// ERROR_LONG_DES. XmlSerializerFormat with SupportFaults hands both messages and fault
        /// detail to XmlSerializer, which is why the XmlType, XmlIgnore and Specified attributes on
        /// the data types take effect.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        
        /// <summary>
        /// As in every operation here, the fault Action repeats the request Action instead of
        /// naming a separate fault action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        
        /// <summary>
        /// Action strings are checked only at run time: a changed or misspelled value still
        /// compiles but is rejected when the service cannot match it to an operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendInvoiceResponseMessage SendInvoice(EDM_SendInvoiceRequestMessage request);
        
        /// <summary>
        /// The return type EDM_GetInvoiceResponse lacks the Message suffix that most other
        /// operations use; keep the name as it stands, since callers bind to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetInvoiceResponse GetInvoice(EDM_GetInvoiceRequestMessage request);
        
        /// <summary>
        /// MarkInvoiceRequestMARK writes its READ or UNREAD attribute only when valueSpecified is
        /// true, because XmlSerializer omits a member whose Specified flag is false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="MarkInvoiceRequest", ReplyAction="MarkInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_MarkInvoiceResponseMessage MarkInvoice(EDM_MarkInvoiceRequestMessage request);
        
        /// <summary>
        /// GetUserListResponse maps each repeated USER element to one GIBUSER in Items, so an empty
        /// list arrives as an empty or null array rather than a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetUserListResponseMessage GetUserList(EDM_GetUserListRequestMessage request);
        
        /// <summary>
        /// GetUserListBinaryResponse carries its result as a single CONTENT element of type
        /// base64Binary, whose contentType attribute is qualified in the xmlmime namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetUserListBinaryResponseMessage GetUserListBinary(EDM_GetUserListBinaryRequestMessage request);
        
        /// <summary>
        /// CheckUser returns EDM_CheckUserResponse, another reply type without the Message suffix;
        /// GIBUSER holds the IDENTIFIER, TITLE and UNIT members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
        
        /// <summary>
        /// GetInvoiceStatusResponseINVOICE_STATUS declares GIB_STATUS_CODE as a plain int with no
        /// Specified flag, so a missing code reads back as zero.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusRequest", ReplyAction="GetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetInvoiceStatusResponseMessage GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request);
        
        /// <summary>
        /// SendInvoiceResponseWithServerSignRequest is anonymous in XML, and its DESCRIPTION and
        /// INVOICE arrays serialize as repeated sibling elements without a wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseWithServerSignRequest", ReplyAction="SendInvoiceResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendInvoiceResponseWithServerSignResponseMessage SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        
        /// <summary>
        /// CancelInvoiceRequest likewise lists each INVOICE as a repeated element directly under
        /// the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="CancelInvoiceRequest", ReplyAction="CancelInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CancelInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CancelInvoiceResponseMessage CancelInvoice(EDM_CancelInvoiceRequestMessage request);
        
        /// <summary>
        /// ArchiveInvoiceRequestARCHIVE sends ARCHIVE or DEARCHIVE only when valueSpecified is set,
        /// the same rule as in MarkInvoice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveInvoiceRequest", ReplyAction="ArchiveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="ArchiveInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_ArchiveInvoiceResponseMessage ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request);
        
        /// <summary>
        /// CheckCounterResponse reads COUNTER_LEFT as a non-nullable int, so an absent element
        /// yields zero.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CheckCounterResponse CheckCounter(EDM_CheckCounterRequestMessage request);
        
    }
    
    /// <summary>
    /// Joining the contract with IClientChannel lets a ChannelFactory create a proxy that also
    /// exposes Open, Close and Abort, so callers can close the channel after a call and abort it
    /// after a fault.
    /// </summary>
    public interface EFaturaEDMPortChannel : EFaturaEDMPort, System.ServiceModel.IClientChannel {
    }
    
}
