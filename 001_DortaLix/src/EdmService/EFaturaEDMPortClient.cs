// The client proxy of the integrator's e-Fatura web service (EFaturaEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EFaturaEDMPortClient : System.ServiceModel.ClientBase<EFaturaEDMPort>, EFaturaEDMPort {
        
        /// <summary>
        /// Reads the endpoint address and binding for the EFaturaEDMPort contract from the
        /// application's client configuration. ClientBase throws when no such endpoint exists, or
        /// when several exist and none is named.
        /// </summary>
        public EFaturaEDMPortClient() {
        }
        
        /// <summary>
        /// Chooses the configured client endpoint whose name equals endpointConfigurationName,
        /// which is how one of several endpoints for this contract is selected. A name with no
        /// match makes ClientBase throw.
        /// </summary>
        public EFaturaEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Builds the endpoint in code without reading configuration, so limits such as message
        /// size and timeouts come only from the binding passed in.
        /// </summary>
        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The message-typed operations are implemented explicitly and hidden from IntelliSense, so
        /// callers see only the public wrappers. These explicit members are the only ones here that
        /// touch base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoginResponseMessage EFaturaEDMPort.Login(EDM_LoginRequestMessage request) {
            // The channel behind base.Channel is created on first access and opened by the first
            // call, so whichever operation runs first also bears the cost of channel setup.
            return base.Channel.Login(request);
        }
        
        /// <summary>
        /// Wraps the caller's request in a fresh EDM_LoginRequestMessage and sends it through the
        /// explicit implementation. It then returns the reply's LoginResponse field as is, with no
        /// null check.
        /// </summary>
        public LoginResponse Login(LoginRequest LoginRequest) {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            // The cast is required because the message-typed Login exists only as an explicit
            // interface member. Without it the call would bind to this public Login, whose
            // parameter type does not match.
            EDM_LoginResponseMessage retVal = ((EFaturaEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LogoutResponseMessage EFaturaEDMPort.Logout(EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        /// <summary>
        /// The client object stays open after Logout; closing or aborting it is left to the code
        /// that created it.
        /// </summary>
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            EDM_LogoutResponseMessage retVal = ((EFaturaEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseMessage EFaturaEDMPort.SendInvoice(EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        /// <summary>
        /// No wrapper catches an exception, so a SOAP fault or transport error from SendInvoice
        /// reaches the caller. A failure reported inside a normal reply body returns like a
        /// success.
        /// </summary>
        public SendInvoiceResponse SendInvoice(SendInvoiceRequest SendInvoiceRequest) {
            EDM_SendInvoiceRequestMessage inValue = new EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            EDM_SendInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceResponse EFaturaEDMPort.GetInvoice(EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        /// <summary>
        /// Returns the body itself, an INVOICE array, rather than a response object, because the
        /// reply message carries the list directly. Callers have to handle a null array as well as
        /// an empty one.
        /// </summary>
        public INVOICE[] GetInvoice(GetInvoiceRequest GetInvoiceRequest) {
            EDM_GetInvoiceRequestMessage inValue = new EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            EDM_GetInvoiceResponse retVal = ((EFaturaEDMPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkInvoiceResponseMessage EFaturaEDMPort.MarkInvoice(EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoice(request);
        }
        
        /// <summary>
        /// The request object is placed into the message by reference, so it is the same instance
        /// that is read when the call is sent.
        /// </summary>
        public MarkInvoiceResponse MarkInvoice(MarkInvoiceRequest MarkInvoiceRequest) {
            EDM_MarkInvoiceRequestMessage inValue = new EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            EDM_MarkInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).MarkInvoice(inValue);
            return retVal.MarkInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListResponseMessage EFaturaEDMPort.GetUserList(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        /// <summary>
        /// GetUserList and GetUserListBinary are separate operations with their own message pairs.
        /// Neither wrapper calls the other or inspects the response it returns.
        /// </summary>
        public GetUserListResponse GetUserList(GetUserListRequest GetUserListRequest) {
            EDM_GetUserListRequestMessage inValue = new EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            EDM_GetUserListResponseMessage retVal = ((EFaturaEDMPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListBinaryResponseMessage EFaturaEDMPort.GetUserListBinary(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        public GetUserListBinaryResponse GetUserListBinary(GetUserListBinaryRequest GetUserListBinaryRequest) {
            EDM_GetUserListBinaryRequestMessage inValue = new EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            EDM_GetUserListBinaryResponseMessage retVal = ((EFaturaEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckUserResponse EFaturaEDMPort.CheckUser(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        /// <summary>
        /// Like GetInvoice, returns an array read straight from the reply body, here GIBUSER
        /// objects taken from USER elements. The array is returned without a null check.
        /// </summary>
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            EDM_CheckUserResponse retVal = ((EFaturaEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceStatusResponseMessage EFaturaEDMPort.GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        /// <summary>
        /// Each wrapper is a blocking request-reply call. The thread waits for the reply until the
        /// binding's send timeout runs out, after which WCF throws a TimeoutException.
        /// </summary>
        public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            EDM_GetInvoiceStatusRequestMessage inValue = new EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            EDM_GetInvoiceStatusResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceStatus(inValue);
            return retVal.GetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseWithServerSignResponseMessage EFaturaEDMPort.SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSign(request);
        }
        
        /// <summary>
        /// The returned object is read from the reply field named
        /// SendInvoiceResponseWithServerSignResponse. That field's type is distinct from the
        /// request type despite the shared prefix.
        /// </summary>
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            EDM_SendInvoiceResponseWithServerSignResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSign(inValue);
            return retVal.SendInvoiceResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CancelInvoiceResponseMessage EFaturaEDMPort.CancelInvoice(EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoice(request);
        }
        
        /// <summary>
        /// Adding an operation follows this same shape: a request and a response message class, an
        /// explicit implementation that forwards to base.Channel, and a public wrapper that fills
        /// and unwraps them.
        /// </summary>
        public CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest CancelInvoiceRequest) {
            EDM_CancelInvoiceRequestMessage inValue = new EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            EDM_CancelInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).CancelInvoice(inValue);
            return retVal.CancelInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ArchiveInvoiceResponseMessage EFaturaEDMPort.ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        public ArchiveInvoiceResponse ArchiveInvoice(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            EDM_ArchiveInvoiceRequestMessage inValue = new EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            EDM_ArchiveInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).ArchiveInvoice(inValue);
            return retVal.ArchiveInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckCounterResponse EFaturaEDMPort.CheckCounter(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        /// <summary>
        /// The response class EDM_CheckCounterResponse lacks the Message suffix, yet it carries one
        /// CheckCounterResponse object. The other two suffix-less responses carry arrays instead.
        /// </summary>
        public CheckCounterResponse CheckCounter(CheckCounterRequest CheckCounterRequest) {
            EDM_CheckCounterRequestMessage inValue = new EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            EDM_CheckCounterResponse retVal = ((EFaturaEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
    }
}
