// The client proxy of the integrator's e-İrsaliye web service (EIrsaliyeEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmIrsaliyeServicee {
    
    
    /// <summary>
    /// Clients find their endpoint settings through ConfigurationName, so the contract attribute of
    /// an endpoint in the configuration file must read EdmIrsaliyeServicee.EIrsaliyeEDMPort
    /// exactly. Each operation below uses the XmlSerializer for its messages and faults, which is
    /// why the data types carry Xml attributes and *Specified flags. A server error named
    /// RequestFault arrives as a FaultException of REQUEST_ERRORType, with ERROR_SHORT_DES and
    /// ERROR_LONG_DES.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EdmIrsaliyeServicee.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        
        /// <summary>
        /// The LoginResponse data type carries SESSION_ID, and every other request type in this
        /// namespace has a REQUEST_HEADER with a SESSION_ID field.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        
        /// <summary>
        /// LogoutResponse returns a REQUEST_RETURN that pairs the server's INTL_TXN_ID with the
        /// CLIENT_TXN_ID sent in the header.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        
        /// <summary>
        /// In SendDespatchRequest, RECEIVER's vkn and alias go out as XML attributes. DESPATCH is
        /// written as repeated DESPATCH elements with no wrapper, and each item's CONTENT is base64
        /// text with an optional xmlmime contentType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendDespatchResponseMessage SendDespatch(EDM_SendDespatchRequestMessage request);
        
        /// <summary>
        /// LoadDespatchRequest has no Specified flag for GENERATEDESPATCHIDONLOAD, so that flag is
        /// always sent, as false when it is left unset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchRequest", ReplyAction="LoadDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoadDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_LoadDespatchResponseMessage LoadDespatch(EDM_LoadDespatchRequestMessage request);
        
        /// <summary>
        /// In the search key, START_DATE and END_DATE are written only when their Specified flags
        /// are true, and only as dates. CR_START_DATE, CR_END_DATE and LIMIT have no flag, so they
        /// are always sent; a LIMIT left unset goes out as 0.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetDespatchResponse GetDespatch(EDM_GetDespatchRequestMessage request);
        
        /// <summary>
        /// The request names one DESPATCH, through its ID and UUID attributes. The reply holds only
        /// STATUS and STATUS_DESCRIPTION.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetDespatchStatusRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetDespatchStatusResponseMessage GetDespatchStatus(EDM_GetDespatchStatusRequestMessage request);
        
        /// <summary>
        /// The READ or UNREAD attribute on MARK is emitted only when valueSpecified is true.
        /// Without that flag, the MARK element carries only its DESPATCH items.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_MarkDespatchResponseMessage MarkDespatch(EDM_MarkDespatchRequestMessage request);
        
        /// <summary>
        /// Like MARK, ARCHIVE or DEARCHIVE is emitted only when valueSpecified is set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveDespatchRequest", ReplyAction="ArchiveDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="ArchiveDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_ArchiveDespatchResponseMessage ArchiveDespatch(EDM_ArchiveDespatchRequestMessage request);
        
        /// <summary>
        /// RESPONSELINES is wrapped in one element with a RESPONSELINE child per entry. Null
        /// entries are left out, and the decimal quantities are always sent, as 0 when they are
        /// left unset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendDespatchResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendDespatchResponseWithServerSignResponseMessage SendDespatchResponseWithServerSign(EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchUblResponseRequest", ReplyAction="SendDespatchUblResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendDespatchUblResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_SendDespatchUblResponseResponseMessage SendDespatchUblResponse(EDM_SendDespatchUblResponseRequestMessage request);
        
        /// <summary>
        /// The search key sends START_DATE and END_DATE only when their Specified flags are true.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_GetDespatchResponseResponse GetDespatchResponse(EDM_GetDespatchResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchResponseRequest", ReplyAction="MarkDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_MarkDespatchResponseResponseMessage MarkDespatchResponse(EDM_MarkDespatchResponseRequestMessage request);
        
        /// <summary>
        /// The user is described by the IDENTIFIER, TITLE and UNIT of a GIBUSER.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
        
    }
    
    /// <summary>
    /// Joining the contract with IClientChannel lets one channel object both call the operations
    /// and be opened, closed or aborted.
    /// </summary>
    public interface EIrsaliyeEDMPortChannel : EIrsaliyeEDMPort, System.ServiceModel.IClientChannel {
    }
    
}
