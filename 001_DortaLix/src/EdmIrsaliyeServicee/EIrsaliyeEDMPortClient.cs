// The client proxy of the integrator's e-İrsaliye web service (EIrsaliyeEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmIrsaliyeServicee {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EIrsaliyeEDMPortClient : System.ServiceModel.ClientBase<EIrsaliyeEDMPort>, EIrsaliyeEDMPort {
        
        /// <summary>
        /// Reads the endpoint for the EIrsaliyeEDMPort contract from the application's
        /// configuration. ClientBase fails to construct when that configuration has no endpoint for
        /// this contract, or more than one.
        /// </summary>
        public EIrsaliyeEDMPortClient() {
        }
        
        /// <summary>
        /// Picks the configured endpoint element whose name matches endpointConfigurationName, so
        /// one configuration can list several endpoints for this contract and the caller chooses
        /// among them.
        /// </summary>
        public EIrsaliyeEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and address from code and needs no configuration entry. The binding
        /// has to match the transport and security the service expects, or the first call fails.
        /// </summary>
        public EIrsaliyeEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each explicit interface member takes and returns a message class and hands it to
        /// base.Channel, which ClientBase creates and opens on first use. A SOAP fault from the
        /// service comes back as a FaultException thrown from this call. After a communication
        /// failure the client is left faulted and has to be aborted and replaced rather than
        /// reused.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoginResponseMessage EIrsaliyeEDMPort.Login(EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        /// <summary>
        /// Every public operation takes the same three steps: wrap the caller's object in its
        /// message class, send that through the explicit interface member, and return the single
        /// body member of the reply. Callers only ever handle the data types, and the message
        /// classes stay inside the proxy.
        /// </summary>
        public LoginResponse Login(LoginRequest LoginRequest) {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            // The cast is needed because an explicit interface member can only be reached through
            // the interface type. The public Login overload does not accept a message object, so a
            // direct call would not compile.
            EDM_LoginResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).Login(inValue);
            // If the reply body has no LoginResponse element, this field is null and so is the
            // result, so callers should check it before reading from it.
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LogoutResponseMessage EIrsaliyeEDMPort.Logout(EDM_LogoutRequestMessage request) {
            // Forwards the message just as Login does: the message goes through unchanged, and the
            // channel's reply or its exception reaches the caller directly.
            return base.Channel.Logout(request);
        }
        
        /// <summary>
        /// Wraps LogoutRequest and returns the LogoutResponse body member, which is null when the
        /// reply lacks that element.
        /// </summary>
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            EDM_LogoutResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendDespatchResponseMessage EIrsaliyeEDMPort.SendDespatch(EDM_SendDespatchRequestMessage request) {
            return base.Channel.SendDespatch(request);
        }
        
        /// <summary>
        /// Sends the caller's SendDespatchRequest as the body of one SOAP call and returns whatever
        /// SendDespatchResponse the service puts in its reply. Nothing in this method inspects that
        /// response.
        /// </summary>
        public SendDespatchResponse SendDespatch(SendDespatchRequest SendDespatchRequest) {
            EDM_SendDespatchRequestMessage inValue = new EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest;
            EDM_SendDespatchResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).SendDespatch(inValue);
            return retVal.SendDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoadDespatchResponseMessage EIrsaliyeEDMPort.LoadDespatch(EDM_LoadDespatchRequestMessage request) {
            return base.Channel.LoadDespatch(request);
        }
        
        /// <summary>
        /// Follows the same wrap, send and unwrap path as SendDespatch, with the LoadDespatch
        /// operation and its own request and response types.
        /// </summary>
        public LoadDespatchResponse LoadDespatch(LoadDespatchRequest LoadDespatchRequest) {
            EDM_LoadDespatchRequestMessage inValue = new EDM_LoadDespatchRequestMessage();
            inValue.LoadDespatchRequest = LoadDespatchRequest;
            EDM_LoadDespatchResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).LoadDespatch(inValue);
            return retVal.LoadDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetDespatchResponse EIrsaliyeEDMPort.GetDespatch(EDM_GetDespatchRequestMessage request) {
            // The reply type here is EDM_GetDespatchResponse, without the Message suffix the other
            // replies carry, and its body member is an array rather than a response object.
            return base.Channel.GetDespatch(request);
        }
        
        /// <summary>
        /// Unlike most operations, this returns the DESPATCH array itself, so the caller gets no
        /// response object to inspect. A reply holding two DESPATCH elements gives an array of
        /// length 2. An empty list element gives an empty array, and a missing one gives null.
        /// </summary>
        public DESPATCH[] GetDespatch(GetDespatchRequest GetDespatchRequest) {
            EDM_GetDespatchRequestMessage inValue = new EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest;
            EDM_GetDespatchResponse retVal = ((EIrsaliyeEDMPort)(this)).GetDespatch(inValue);
            return retVal.GetDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetDespatchStatusResponseMessage EIrsaliyeEDMPort.GetDespatchStatus(EDM_GetDespatchStatusRequestMessage request) {
            return base.Channel.GetDespatchStatus(request);
        }
        
        /// <summary>
        /// Wraps GetDespatchStatusRequest in its message and returns the GetDespatchStatusResponse
        /// body member exactly as the channel delivered it.
        /// </summary>
        public GetDespatchStatusResponse GetDespatchStatus(GetDespatchStatusRequest GetDespatchStatusRequest) {
            EDM_GetDespatchStatusRequestMessage inValue = new EDM_GetDespatchStatusRequestMessage();
            inValue.GetDespatchStatusRequest = GetDespatchStatusRequest;
            EDM_GetDespatchStatusResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).GetDespatchStatus(inValue);
            return retVal.GetDespatchStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkDespatchResponseMessage EIrsaliyeEDMPort.MarkDespatch(EDM_MarkDespatchRequestMessage request) {
            return base.Channel.MarkDespatch(request);
        }
        
        /// <summary>
        /// Forwards MarkDespatchRequest and returns MarkDespatchResponse. The request object goes
        /// into the message as given, and this method neither reads nor changes it.
        /// </summary>
        public MarkDespatchResponse MarkDespatch(MarkDespatchRequest MarkDespatchRequest) {
            EDM_MarkDespatchRequestMessage inValue = new EDM_MarkDespatchRequestMessage();
            inValue.MarkDespatchRequest = MarkDespatchRequest;
            EDM_MarkDespatchResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).MarkDespatch(inValue);
            return retVal.MarkDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ArchiveDespatchResponseMessage EIrsaliyeEDMPort.ArchiveDespatch(EDM_ArchiveDespatchRequestMessage request) {
            return base.Channel.ArchiveDespatch(request);
        }
        
        /// <summary>
        /// Forwards ArchiveDespatchRequest and returns the ArchiveDespatchResponse body member.
        /// Like every public operation here, it makes exactly one service call.
        /// </summary>
        public ArchiveDespatchResponse ArchiveDespatch(ArchiveDespatchRequest ArchiveDespatchRequest) {
            EDM_ArchiveDespatchRequestMessage inValue = new EDM_ArchiveDespatchRequestMessage();
            inValue.ArchiveDespatchRequest = ArchiveDespatchRequest;
            EDM_ArchiveDespatchResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).ArchiveDespatch(inValue);
            return retVal.ArchiveDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendDespatchResponseWithServerSignResponseMessage EIrsaliyeEDMPort.SendDespatchResponseWithServerSign(EDM_SendDespatchResponseWithServerSignRequestMessage request) {
            return base.Channel.SendDespatchResponseWithServerSign(request);
        }
        
        /// <summary>
        /// Forwards SendDespatchResponseWithServerSignRequest and returns the matching response
        /// member. Only the types differ from the other operations; the call path is the same.
        /// </summary>
        public SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSign(SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest) {
            EDM_SendDespatchResponseWithServerSignRequestMessage inValue = new EDM_SendDespatchResponseWithServerSignRequestMessage();
            inValue.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest;
            EDM_SendDespatchResponseWithServerSignResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).SendDespatchResponseWithServerSign(inValue);
            return retVal.SendDespatchResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendDespatchUblResponseResponseMessage EIrsaliyeEDMPort.SendDespatchUblResponse(EDM_SendDespatchUblResponseRequestMessage request) {
            return base.Channel.SendDespatchUblResponse(request);
        }
        
        /// <summary>
        /// The operation is named SendDespatchUblResponse, but its request and response types are
        /// SendDespatchResponseRequest and SendDespatchResponseResponse, so searching by type name
        /// will not lead to this method.
        /// </summary>
        public SendDespatchResponseResponse SendDespatchUblResponse(SendDespatchResponseRequest SendDespatchResponseRequest) {
            EDM_SendDespatchUblResponseRequestMessage inValue = new EDM_SendDespatchUblResponseRequestMessage();
            inValue.SendDespatchResponseRequest = SendDespatchResponseRequest;
            EDM_SendDespatchUblResponseResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).SendDespatchUblResponse(inValue);
            return retVal.SendDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetDespatchResponseResponse EIrsaliyeEDMPort.GetDespatchResponse(EDM_GetDespatchResponseRequestMessage request) {
            return base.Channel.GetDespatchResponse(request);
        }
        
        /// <summary>
        /// Returns an array of DESPATCHRESPONSE items. This method shares its name with the
        /// GetDespatchResponse field of EDM_GetDespatchResponse, which holds the DESPATCH array
        /// from GetDespatch, so the two are easy to confuse.
        /// </summary>
        public DESPATCHRESPONSE[] GetDespatchResponse(GetDespatchResponseRequest GetDespatchResponseRequest) {
            EDM_GetDespatchResponseRequestMessage inValue = new EDM_GetDespatchResponseRequestMessage();
            inValue.GetDespatchResponseRequest = GetDespatchResponseRequest;
            EDM_GetDespatchResponseResponse retVal = ((EIrsaliyeEDMPort)(this)).GetDespatchResponse(inValue);
            return retVal.GetDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkDespatchResponseResponseMessage EIrsaliyeEDMPort.MarkDespatchResponse(EDM_MarkDespatchResponseRequestMessage request) {
            return base.Channel.MarkDespatchResponse(request);
        }
        
        /// <summary>
        /// Forwards MarkDespatchResponseRequest and returns MarkDespatchResponseResponse along the
        /// same wrap and unwrap path.
        /// </summary>
        public MarkDespatchResponseResponse MarkDespatchResponse(MarkDespatchResponseRequest MarkDespatchResponseRequest) {
            EDM_MarkDespatchResponseRequestMessage inValue = new EDM_MarkDespatchResponseRequestMessage();
            inValue.MarkDespatchResponseRequest = MarkDespatchResponseRequest;
            EDM_MarkDespatchResponseResponseMessage retVal = ((EIrsaliyeEDMPort)(this)).MarkDespatchResponse(inValue);
            return retVal.MarkDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckUserResponse EIrsaliyeEDMPort.CheckUser(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        /// <summary>
        /// Returns the GIBUSER array directly, with each item read from a USER element in the
        /// reply. A reply listing three USER elements gives an array of length 3, and a reply with
        /// no list element gives null.
        /// </summary>
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            EDM_CheckUserResponse retVal = ((EIrsaliyeEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
    }
}
