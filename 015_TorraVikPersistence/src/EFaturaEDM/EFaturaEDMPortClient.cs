namespace TorraVik.Persistence.EFaturaEDM {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EFaturaEDMPortClient : System.ServiceModel.ClientBase<EFaturaEDMPort>, EFaturaEDMPort {
        
        /// <remarks/>
        public EFaturaEDMPortClient() {
        }
        
        /// <remarks/>
        public EFaturaEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public EFaturaEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EFaturaEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoginResponseMessage EFaturaEDMPort.Login(EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        /// <remarks/>
        public LoginResponse Login(LoginRequest LoginRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LoginRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_LoginResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> EFaturaEDMPort.LoginAsync(EDM_LoginRequestMessage request) {
            return base.Channel.LoginAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_LoginResponseMessage> LoginAsync(LoginRequest LoginRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LoginRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LogoutResponseMessage EFaturaEDMPort.Logout(EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        /// <remarks/>
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LogoutRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_LogoutResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LogoutResponseMessage> EFaturaEDMPort.LogoutAsync(EDM_LogoutRequestMessage request) {
            return base.Channel.LogoutAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_LogoutResponseMessage> LogoutAsync(LogoutRequest LogoutRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LogoutRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoadInvoiceResponseMessage EFaturaEDMPort.LoadInvoice(EDM_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoice(request);
        }
        
        /// <remarks/>
        public LoadInvoiceResponse LoadInvoice(LoadInvoiceRequest LoadInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LoadInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_LoadInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).LoadInvoice(inValue);
            return retVal.LoadInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> EFaturaEDMPort.LoadInvoiceAsync(EDM_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> LoadInvoiceAsync(LoadInvoiceRequest LoadInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_LoadInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).LoadInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseMessage EFaturaEDMPort.SendInvoice(EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        /// <remarks/>
        public SendInvoiceResponse SendInvoice(SendInvoiceRequest SendInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> EFaturaEDMPort.SendInvoiceAsync(EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> SendInvoiceAsync(SendInvoiceRequest SendInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceResponse EFaturaEDMPort.GetInvoice(EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        /// <remarks/>
        public TorraVik.Persistence.EFaturaEDM.INVOICE[] GetInvoice(GetInvoiceRequest GetInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponse> EFaturaEDMPort.GetInvoiceAsync(EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetInvoiceResponse> GetInvoiceAsync(GetInvoiceRequest GetInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkInvoiceResponseMessage EFaturaEDMPort.MarkInvoice(EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoice(request);
        }
        
        /// <remarks/>
        public MarkInvoiceResponse MarkInvoice(MarkInvoiceRequest MarkInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_MarkInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_MarkInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).MarkInvoice(inValue);
            return retVal.MarkInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> EFaturaEDMPort.MarkInvoiceAsync(EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> MarkInvoiceAsync(MarkInvoiceRequest MarkInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_MarkInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).MarkInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListResponseMessage EFaturaEDMPort.GetUserList(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        /// <remarks/>
        public GetUserListResponse GetUserList(GetUserListRequest GetUserListRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> EFaturaEDMPort.GetUserListAsync(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> GetUserListAsync(GetUserListRequest GetUserListRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListBinaryResponseMessage EFaturaEDMPort.GetUserListBinary(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        /// <remarks/>
        public GetUserListBinaryResponse GetUserListBinary(GetUserListBinaryRequest GetUserListBinaryRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListBinaryRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListBinaryResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> EFaturaEDMPort.GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(GetUserListBinaryRequest GetUserListBinaryRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetUserListBinaryRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetUserListBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckUserResponse EFaturaEDMPort.CheckUser(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        /// <remarks/>
        public TorraVik.Persistence.EFaturaEDM.GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CheckUserRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_CheckUserResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CheckUserResponse> EFaturaEDMPort.CheckUserAsync(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_CheckUserResponse> CheckUserAsync(CheckUserRequest CheckUserRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CheckUserRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CheckUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceStatusResponseMessage EFaturaEDMPort.GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        /// <remarks/>
        public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceStatusResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceStatus(inValue);
            return retVal.GetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> EFaturaEDMPort.GetInvoiceStatusAsync(EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> GetInvoiceStatusAsync(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SetInvoiceStatusResponseMessage EFaturaEDMPort.SetInvoiceStatus(EDM_SetInvoiceStatusRequestMessage request) {
            return base.Channel.SetInvoiceStatus(request);
        }
        
        /// <remarks/>
        public SetInvoiceStatusResponse SetInvoiceStatus(SetInvoiceStatusRequest SetInvoiceStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SetInvoiceStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SetInvoiceStatusRequestMessage();
            inValue.SetInvoiceStatusRequest = SetInvoiceStatusRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_SetInvoiceStatusResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SetInvoiceStatus(inValue);
            return retVal.SetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> EFaturaEDMPort.SetInvoiceStatusAsync(EDM_SetInvoiceStatusRequestMessage request) {
            return base.Channel.SetInvoiceStatusAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> SetInvoiceStatusAsync(SetInvoiceStatusRequest SetInvoiceStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SetInvoiceStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SetInvoiceStatusRequestMessage();
            inValue.SetInvoiceStatusRequest = SetInvoiceStatusRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SetInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_PrepareInvoiceResponseResponse EFaturaEDMPort.PrepareInvoiceResponse(EDM_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponse(request);
        }
        
        /// <remarks/>
        public base64Binary[] PrepareInvoiceResponse(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_PrepareInvoiceResponseRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_PrepareInvoiceResponseRequestMessage();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_PrepareInvoiceResponseResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).PrepareInvoiceResponse(inValue);
            return retVal.PrepareInvoiceResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> EFaturaEDMPort.PrepareInvoiceResponseAsync(EDM_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponseAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> PrepareInvoiceResponseAsync(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_PrepareInvoiceResponseRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_PrepareInvoiceResponseRequestMessage();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).PrepareInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseResponseMessage EFaturaEDMPort.SendInvoiceResponse(EDM_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponse(request);
        }
        
        /// <remarks/>
        public SendInvoiceResponseResponse SendInvoiceResponse(SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseRequestMessage();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoiceResponse(inValue);
            return retVal.SendInvoiceResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> EFaturaEDMPort.SendInvoiceResponseAsync(EDM_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponseAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> SendInvoiceResponseAsync(SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseRequestMessage();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseWithServerSignResponseMessage EFaturaEDMPort.SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSign(request);
        }
        
        /// <remarks/>
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseWithServerSignResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSign(inValue);
            return retVal.SendInvoiceResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> EFaturaEDMPort.SendInvoiceResponseWithServerSignAsync(EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSignAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> SendInvoiceResponseWithServerSignAsync(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetEnvelopeResponse EFaturaEDMPort.GetEnvelope(EDM_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelope(request);
        }
        
        /// <remarks/>
        public TorraVik.Persistence.EFaturaEDM.ENVELOPE[] GetEnvelope(GetEnvelopeRequest GetEnvelopeRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeRequestMessage();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetEnvelope(inValue);
            return retVal.GetEnvelopeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> EFaturaEDMPort.GetEnvelopeAsync(EDM_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelopeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> GetEnvelopeAsync(GetEnvelopeRequest GetEnvelopeRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeRequestMessage();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkEnvelopeResponseMessage EFaturaEDMPort.MarkEnvelope(EDM_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelope(request);
        }
        
        /// <remarks/>
        public MarkEnvelopeResponse MarkEnvelope(MarkEnvelopeRequest MarkEnvelopeRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_MarkEnvelopeRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_MarkEnvelopeRequestMessage();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_MarkEnvelopeResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).MarkEnvelope(inValue);
            return retVal.MarkEnvelopeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> EFaturaEDMPort.MarkEnvelopeAsync(EDM_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelopeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> MarkEnvelopeAsync(MarkEnvelopeRequest MarkEnvelopeRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_MarkEnvelopeRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_MarkEnvelopeRequestMessage();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).MarkEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetEnvelopeStatusResponse EFaturaEDMPort.GetEnvelopeStatus(EDM_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatus(request);
        }
        
        /// <remarks/>
        public TorraVik.Persistence.EFaturaEDM.ENVELOPE[] GetEnvelopeStatus(GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeStatusRequestMessage();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeStatusResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetEnvelopeStatus(inValue);
            return retVal.GetEnvelopeStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> EFaturaEDMPort.GetEnvelopeStatusAsync(EDM_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatusAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> GetEnvelopeStatusAsync(GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeStatusRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetEnvelopeStatusRequestMessage();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetEnvelopeStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationResponseResponse EFaturaEDMPort.getApplicationResponse(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponse(request);
        }
        
        /// <remarks/>
        public getAppRespResponseType getApplicationResponse(getAppRespRequestType getAppRespRequest) {
            TorraVik.Persistence.EFaturaEDM.getApplicationResponseRequest inValue = new TorraVik.Persistence.EFaturaEDM.getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            TorraVik.Persistence.EFaturaEDM.getApplicationResponseResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).getApplicationResponse(inValue);
            return retVal.getAppRespResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationResponseResponse> EFaturaEDMPort.getApplicationResponseAsync(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponseAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<getApplicationResponseResponse> getApplicationResponseAsync(getAppRespRequestType getAppRespRequest) {
            TorraVik.Persistence.EFaturaEDM.getApplicationResponseRequest inValue = new TorraVik.Persistence.EFaturaEDM.getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).getApplicationResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CancelInvoiceResponseMessage EFaturaEDMPort.CancelInvoice(EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoice(request);
        }
        
        /// <remarks/>
        public CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest CancelInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CancelInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_CancelInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CancelInvoice(inValue);
            return retVal.CancelInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> EFaturaEDMPort.CancelInvoiceAsync(EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> CancelInvoiceAsync(CancelInvoiceRequest CancelInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CancelInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CancelInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ObjectionInvoiceResponseMessage EFaturaEDMPort.ObjectionInvoice(EDM_ObjectionInvoiceRequestMessage request) {
            return base.Channel.ObjectionInvoice(request);
        }
        
        /// <remarks/>
        public ObjectionInvoiceResponse ObjectionInvoice(ObjectionInvoiceRequest ObjectionInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_ObjectionInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_ObjectionInvoiceRequestMessage();
            inValue.ObjectionInvoiceRequest = ObjectionInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_ObjectionInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).ObjectionInvoice(inValue);
            return retVal.ObjectionInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> EFaturaEDMPort.ObjectionInvoiceAsync(EDM_ObjectionInvoiceRequestMessage request) {
            return base.Channel.ObjectionInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> ObjectionInvoiceAsync(ObjectionInvoiceRequest ObjectionInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_ObjectionInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_ObjectionInvoiceRequestMessage();
            inValue.ObjectionInvoiceRequest = ObjectionInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).ObjectionInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetSessionInfoResponseMessage EFaturaEDMPort.GetSessionInfo(EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        /// <remarks/>
        public GetSessionInfoResponse GetSessionInfo(GetSessionInfoRequest GetSessionInfoRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetSessionInfoRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetSessionInfoResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetSessionInfo(inValue);
            return retVal.GetSessionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> EFaturaEDMPort.GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfoAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(GetSessionInfoRequest GetSessionInfoRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetSessionInfoRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetSessionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_EmailInvoiceResponseMessage EFaturaEDMPort.EmailInvoice(EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoice(request);
        }
        
        /// <remarks/>
        public EmailInvoiceResponse EmailInvoice(EmailInvoiceRequest EmailInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_EmailInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_EmailInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).EmailInvoice(inValue);
            return retVal.EmailInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EFaturaEDMPort.EmailInvoiceAsync(EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EmailInvoiceAsync(EmailInvoiceRequest EmailInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_EmailInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).EmailInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ArchiveInvoiceResponseMessage EFaturaEDMPort.ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        /// <remarks/>
        public ArchiveInvoiceResponse ArchiveInvoice(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_ArchiveInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_ArchiveInvoiceResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).ArchiveInvoice(inValue);
            return retVal.ArchiveInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> EFaturaEDMPort.ArchiveInvoiceAsync(EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoiceAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> ArchiveInvoiceAsync(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_ArchiveInvoiceRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).ArchiveInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckCounterResponse EFaturaEDMPort.CheckCounter(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        /// <remarks/>
        public CheckCounterResponse CheckCounter(CheckCounterRequest CheckCounterRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CheckCounterRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_CheckCounterResponse retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CheckCounterResponse> EFaturaEDMPort.CheckCounterAsync(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounterAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_CheckCounterResponse> CheckCounterAsync(CheckCounterRequest CheckCounterRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_CheckCounterRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).CheckCounterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceSerialResponseMessage EFaturaEDMPort.GetInvoiceSerial(EDM_GetInvoiceSerialRequestMessage request) {
            return base.Channel.GetInvoiceSerial(request);
        }
        
        /// <remarks/>
        public GetInvoiceSerialResponse GetInvoiceSerial(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceSerialRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceSerialRequestMessage();
            inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceSerialResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceSerial(inValue);
            return retVal.GetInvoiceSerialResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> EFaturaEDMPort.GetInvoiceSerialAsync(EDM_GetInvoiceSerialRequestMessage request) {
            return base.Channel.GetInvoiceSerialAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> GetInvoiceSerialAsync(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceSerialRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceSerialRequestMessage();
            inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceSerialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceResponseDateResponseMessage EFaturaEDMPort.GetInvoiceResponseDate(EDM_GetInvoiceResponseDateRequestMessage request) {
            return base.Channel.GetInvoiceResponseDate(request);
        }
        
        /// <remarks/>
        public GetInvoiceResponseDateResponse GetInvoiceResponseDate(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponseDateRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponseDateRequestMessage();
            inValue.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponseDateResponseMessage retVal = ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceResponseDate(inValue);
            return retVal.GetInvoiceResponseDateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> EFaturaEDMPort.GetInvoiceResponseDateAsync(EDM_GetInvoiceResponseDateRequestMessage request) {
            return base.Channel.GetInvoiceResponseDateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> GetInvoiceResponseDateAsync(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponseDateRequestMessage inValue = new TorraVik.Persistence.EFaturaEDM.EDM_GetInvoiceResponseDateRequestMessage();
            inValue.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
            return ((TorraVik.Persistence.EFaturaEDM.EFaturaEDMPort)(this)).GetInvoiceResponseDateAsync(inValue);
        }
    }

}
