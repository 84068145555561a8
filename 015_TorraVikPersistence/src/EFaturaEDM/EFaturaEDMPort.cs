namespace TorraVik.Persistence.EFaturaEDM {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFaturaEDM.EFaturaEDMPort")]
    public interface EFaturaEDMPort {

        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> LoginAsync(EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        System.Threading.Tasks.Task<EDM_LogoutResponseMessage> LogoutAsync(EDM_LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadInvoiceRequest", ReplyAction="LoadInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoadInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_LoadInvoiceResponseMessage LoadInvoice(EDM_LoadInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadInvoiceRequest", ReplyAction="LoadInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> LoadInvoiceAsync(EDM_LoadInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_SendInvoiceResponseMessage SendInvoice(EDM_SendInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> SendInvoiceAsync(EDM_SendInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetInvoiceResponse GetInvoice(EDM_GetInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponse> GetInvoiceAsync(EDM_GetInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkInvoiceRequest", ReplyAction="MarkInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_MarkInvoiceResponseMessage MarkInvoice(EDM_MarkInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkInvoiceRequest", ReplyAction="MarkInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> MarkInvoiceAsync(EDM_MarkInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetUserListResponseMessage GetUserList(EDM_GetUserListRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> GetUserListAsync(EDM_GetUserListRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetUserListBinaryResponseMessage GetUserListBinary(EDM_GetUserListBinaryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        System.Threading.Tasks.Task<EDM_CheckUserResponse> CheckUserAsync(EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusRequest", ReplyAction="GetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetInvoiceStatusResponseMessage GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusRequest", ReplyAction="GetInvoiceStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> GetInvoiceStatusAsync(EDM_GetInvoiceStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceStatusRequest", ReplyAction="SetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_SetInvoiceStatusResponseMessage SetInvoiceStatus(EDM_SetInvoiceStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetInvoiceStatusRequest", ReplyAction="SetInvoiceStatusResponse")]
        System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> SetInvoiceStatusAsync(EDM_SetInvoiceStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PrepareInvoiceResponseRequest", ReplyAction="PrepareInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="PrepareInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_PrepareInvoiceResponseResponse PrepareInvoiceResponse(EDM_PrepareInvoiceResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PrepareInvoiceResponseRequest", ReplyAction="PrepareInvoiceResponseResponse")]
        System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> PrepareInvoiceResponseAsync(EDM_PrepareInvoiceResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseRequest", ReplyAction="SendInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_SendInvoiceResponseResponseMessage SendInvoiceResponse(EDM_SendInvoiceResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseRequest", ReplyAction="SendInvoiceResponseResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> SendInvoiceResponseAsync(EDM_SendInvoiceResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseWithServerSignRequest", ReplyAction="SendInvoiceResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_SendInvoiceResponseWithServerSignResponseMessage SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseWithServerSignRequest", ReplyAction="SendInvoiceResponseWithServerSignResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> SendInvoiceResponseWithServerSignAsync(EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeRequest", ReplyAction="GetEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetEnvelopeResponse GetEnvelope(EDM_GetEnvelopeRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeRequest", ReplyAction="GetEnvelopeResponse")]
        System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> GetEnvelopeAsync(EDM_GetEnvelopeRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkEnvelopeRequest", ReplyAction="MarkEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_MarkEnvelopeResponseMessage MarkEnvelope(EDM_MarkEnvelopeRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkEnvelopeRequest", ReplyAction="MarkEnvelopeResponse")]
        System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> MarkEnvelopeAsync(EDM_MarkEnvelopeRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeStatusRequest", ReplyAction="GetEnvelopeStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetEnvelopeStatusRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetEnvelopeStatusResponse GetEnvelopeStatus(EDM_GetEnvelopeStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeStatusRequest", ReplyAction="GetEnvelopeStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> GetEnvelopeStatusAsync(EDM_GetEnvelopeStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getApplicationResponseRequest", ReplyAction="getApplicationResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="getApplicationResponseRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        getApplicationResponseResponse getApplicationResponse(getApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getApplicationResponseRequest", ReplyAction="getApplicationResponseResponse")]
        System.Threading.Tasks.Task<getApplicationResponseResponse> getApplicationResponseAsync(getApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelInvoiceRequest", ReplyAction="CancelInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CancelInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_CancelInvoiceResponseMessage CancelInvoice(EDM_CancelInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelInvoiceRequest", ReplyAction="CancelInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> CancelInvoiceAsync(EDM_CancelInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ObjectionInvoiceRequest", ReplyAction="ObjectionInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="ObjectionInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_ObjectionInvoiceResponseMessage ObjectionInvoice(EDM_ObjectionInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ObjectionInvoiceRequest", ReplyAction="ObjectionInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> ObjectionInvoiceAsync(EDM_ObjectionInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetSessionInfoResponseMessage GetSessionInfo(EDM_GetSessionInfoRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EmailInvoiceRequest", ReplyAction="EmailInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="EmailInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_EmailInvoiceResponseMessage EmailInvoice(EDM_EmailInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EmailInvoiceRequest", ReplyAction="EmailInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EmailInvoiceAsync(EDM_EmailInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveInvoiceRequest", ReplyAction="ArchiveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="ArchiveInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_ArchiveInvoiceResponseMessage ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveInvoiceRequest", ReplyAction="ArchiveInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> ArchiveInvoiceAsync(EDM_ArchiveInvoiceRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_CheckCounterResponse CheckCounter(EDM_CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        System.Threading.Tasks.Task<EDM_CheckCounterResponse> CheckCounterAsync(EDM_CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceSerialRequest", ReplyAction="GetInvoiceSerialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceSerialRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetInvoiceSerialResponseMessage GetInvoiceSerial(EDM_GetInvoiceSerialRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceSerialRequest", ReplyAction="GetInvoiceSerialResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> GetInvoiceSerialAsync(EDM_GetInvoiceSerialRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceResponseDateRequest", ReplyAction="GetInvoiceResponseDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceResponseDateRequest", Name="RequestFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IndicatorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TimeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BinaryObjectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifierType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CodeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NumericType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        EDM_GetInvoiceResponseDateResponseMessage GetInvoiceResponseDate(EDM_GetInvoiceResponseDateRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceResponseDateRequest", ReplyAction="GetInvoiceResponseDateResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> GetInvoiceResponseDateAsync(EDM_GetInvoiceResponseDateRequestMessage request);
    }
}
