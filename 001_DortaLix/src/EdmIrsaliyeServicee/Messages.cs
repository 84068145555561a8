// The client proxy of the integrator's e-İrsaliye web service (EIrsaliyeEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmIrsaliyeServicee {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        
        /// <summary>
        /// With IsWrapped=false, the SOAP body holds this one element directly, with no outer
        /// element named after the message class. Its local name comes from the field name,
        /// LoginRequest, so renaming the field changes the XML sent and the service no longer
        /// recognises it. Order=0 puts it first, and it is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginRequest LoginRequest;
        
        /// <summary>
        /// EIrsaliyeEDMPortClient.Login builds the message with this constructor and then sets the
        /// field, so the field is null until that assignment.
        /// </summary>
        public EDM_LoginRequestMessage() {
        }
        
        /// <summary>
        /// Sets the same field in one step, with the same result as the parameterless constructor
        /// followed by an assignment.
        /// </summary>
        public EDM_LoginRequestMessage(LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        
        /// <summary>
        /// On the reply, the body element named LoginResponse is read into this field. When that
        /// element is missing, the field stays null and Login passes null on to its caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginResponse LoginResponse;
        
        public EDM_LoginResponseMessage() {
        }
        
        /// <summary>
        /// Builds a reply holding a given LoginResponse. The client itself only reads this field
        /// from replies the channel returns.
        /// </summary>
        public EDM_LoginResponseMessage(LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutRequestMessage {
        
        /// <summary>
        /// Carries LogoutRequest as the only body element, unwrapped and named after this field.
        /// Logout in the client fills it from the caller's argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        public EDM_LogoutRequestMessage(LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutResponseMessage {
        
        /// <summary>
        /// Logout returns this field exactly as it was read from the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LogoutResponse LogoutResponse;
        
        public EDM_LogoutResponseMessage() {
        }
        
        public EDM_LogoutResponseMessage(LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchRequestMessage {
        
        /// <summary>
        /// Holds the one body element that SendDespatch sends. Because the body is unwrapped,
        /// whatever SendDespatchRequest serialises to sits directly under the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchRequest SendDespatchRequest;
        
        /// <summary>
        /// SendDespatch creates the message with this form and fills the field afterwards, so the
        /// field is null until then.
        /// </summary>
        public EDM_SendDespatchRequestMessage() {
        }
        
        public EDM_SendDespatchRequestMessage(SendDespatchRequest SendDespatchRequest) {
            this.SendDespatchRequest = SendDespatchRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchResponseMessage {
        
        /// <summary>
        /// Filled from the SendDespatchResponse element of the reply, which SendDespatch hands back
        /// without examining it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchResponse SendDespatchResponse;
        
        public EDM_SendDespatchResponseMessage() {
        }
        
        public EDM_SendDespatchResponseMessage(SendDespatchResponse SendDespatchResponse) {
            this.SendDespatchResponse = SendDespatchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadDespatchRequestMessage {
        
        /// <summary>
        /// LoadDespatch in the client places its argument here, and the element name
        /// LoadDespatchRequest is taken from this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoadDespatchRequest LoadDespatchRequest;
        
        public EDM_LoadDespatchRequestMessage() {
        }
        
        public EDM_LoadDespatchRequestMessage(LoadDespatchRequest LoadDespatchRequest) {
            this.LoadDespatchRequest = LoadDespatchRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadDespatchResponseMessage {
        
        /// <summary>
        /// Holds the reply's LoadDespatchResponse element, or null when the reply leaves it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoadDespatchResponse LoadDespatchResponse;
        
        public EDM_LoadDespatchResponseMessage() {
        }
        
        public EDM_LoadDespatchResponseMessage(LoadDespatchResponse LoadDespatchResponse) {
            this.LoadDespatchResponse = LoadDespatchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchRequestMessage {
        
        /// <summary>
        /// GetDespatch sends its argument here as the GetDespatchRequest element under the SOAP
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetDespatchRequest GetDespatchRequest;
        
        public EDM_GetDespatchRequestMessage() {
        }
        
        public EDM_GetDespatchRequestMessage(GetDespatchRequest GetDespatchRequest) {
            this.GetDespatchRequest = GetDespatchRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchResponse {
        
        /// <summary>
        /// XmlArray maps this field to one outer GetDespatchResponse element whose children become
        /// the array items, and XmlArrayItem names each child DESPATCH. For example, an outer
        /// element with two DESPATCH children gives an array of length 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("DESPATCH", IsNullable=false)]
        public DESPATCH[] GetDespatchResponse;
        
        /// <summary>
        /// EIrsaliyeEDMPort.GetDespatch returns this type, and the client's public GetDespatch
        /// passes on only its array field.
        /// </summary>
        public EDM_GetDespatchResponse() {
        }
        
        public EDM_GetDespatchResponse(DESPATCH[] GetDespatchResponse) {
            this.GetDespatchResponse = GetDespatchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchStatusRequestMessage {
        
        /// <summary>
        /// GetDespatchStatus places its argument here, and the single body element is named
        /// GetDespatchStatusRequest after this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetDespatchStatusRequest GetDespatchStatusRequest;
        
        public EDM_GetDespatchStatusRequestMessage() {
        }
        
        public EDM_GetDespatchStatusRequestMessage(GetDespatchStatusRequest GetDespatchStatusRequest) {
            this.GetDespatchStatusRequest = GetDespatchStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchStatusResponseMessage {
        
        /// <summary>
        /// GetDespatchStatus returns this field as read, so a reply without the
        /// GetDespatchStatusResponse element reaches the caller as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetDespatchStatusResponse GetDespatchStatusResponse;
        
        public EDM_GetDespatchStatusResponseMessage() {
        }
        
        public EDM_GetDespatchStatusResponseMessage(GetDespatchStatusResponse GetDespatchStatusResponse) {
            this.GetDespatchStatusResponse = GetDespatchStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkDespatchRequestMessage {
        
        /// <summary>
        /// Filled by MarkDespatch from the caller's argument and sent as the MarkDespatchRequest
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkDespatchRequest MarkDespatchRequest;
        
        public EDM_MarkDespatchRequestMessage() {
        }
        
        public EDM_MarkDespatchRequestMessage(MarkDespatchRequest MarkDespatchRequest) {
            this.MarkDespatchRequest = MarkDespatchRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkDespatchResponseMessage {
        
        /// <summary>
        /// Read from the MarkDespatchResponse element of the reply and returned unchanged by
        /// MarkDespatch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkDespatchResponse MarkDespatchResponse;
        
        public EDM_MarkDespatchResponseMessage() {
        }
        
        public EDM_MarkDespatchResponseMessage(MarkDespatchResponse MarkDespatchResponse) {
            this.MarkDespatchResponse = MarkDespatchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ArchiveDespatchRequestMessage {
        
        /// <summary>
        /// ArchiveDespatch sends its argument as this single ArchiveDespatchRequest element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ArchiveDespatchRequest ArchiveDespatchRequest;
        
        public EDM_ArchiveDespatchRequestMessage() {
        }
        
        public EDM_ArchiveDespatchRequestMessage(ArchiveDespatchRequest ArchiveDespatchRequest) {
            this.ArchiveDespatchRequest = ArchiveDespatchRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ArchiveDespatchResponseMessage {
        
        /// <summary>
        /// Holds the ArchiveDespatchResponse element of the reply, which ArchiveDespatch returns as
        /// it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ArchiveDespatchResponse ArchiveDespatchResponse;
        
        public EDM_ArchiveDespatchResponseMessage() {
        }
        
        public EDM_ArchiveDespatchResponseMessage(ArchiveDespatchResponse ArchiveDespatchResponse) {
            this.ArchiveDespatchResponse = ArchiveDespatchResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchResponseWithServerSignRequestMessage {
        
        /// <summary>
        /// SendDespatchResponseWithServerSign puts its argument here, and the element name repeats
        /// the field name, SendDespatchResponseWithServerSignRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest;
        
        public EDM_SendDespatchResponseWithServerSignRequestMessage() {
        }
        
        public EDM_SendDespatchResponseWithServerSignRequestMessage(SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest) {
            this.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchResponseWithServerSignResponseMessage {
        
        /// <summary>
        /// Holds the reply's SendDespatchResponseWithServerSignResponse element. The client returns
        /// this field and nothing else from the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSignResponse;
        
        public EDM_SendDespatchResponseWithServerSignResponseMessage() {
        }
        
        public EDM_SendDespatchResponseWithServerSignResponseMessage(SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSignResponse) {
            this.SendDespatchResponseWithServerSignResponse = SendDespatchResponseWithServerSignResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchUblResponseRequestMessage {
        
        /// <summary>
        /// The class is named for the SendDespatchUblResponse operation, but the element it sends
        /// is named SendDespatchResponseRequest, taken from this field rather than from the class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchResponseRequest SendDespatchResponseRequest;
        
        public EDM_SendDespatchUblResponseRequestMessage() {
        }
        
        public EDM_SendDespatchUblResponseRequestMessage(SendDespatchResponseRequest SendDespatchResponseRequest) {
            this.SendDespatchResponseRequest = SendDespatchResponseRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendDespatchUblResponseResponseMessage {
        
        /// <summary>
        /// In the same way, the reply element read here is SendDespatchResponseResponse, taken from
        /// the field name. The class name never appears on the wire because the message is
        /// unwrapped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendDespatchResponseResponse SendDespatchResponseResponse;
        
        public EDM_SendDespatchUblResponseResponseMessage() {
        }
        
        public EDM_SendDespatchUblResponseResponseMessage(SendDespatchResponseResponse SendDespatchResponseResponse) {
            this.SendDespatchResponseResponse = SendDespatchResponseResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchResponseRequestMessage {
        
        /// <summary>
        /// GetDespatchResponse in the client sends its argument here as the
        /// GetDespatchResponseRequest element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetDespatchResponseRequest GetDespatchResponseRequest;
        
        public EDM_GetDespatchResponseRequestMessage() {
        }
        
        public EDM_GetDespatchResponseRequestMessage(GetDespatchResponseRequest GetDespatchResponseRequest) {
            this.GetDespatchResponseRequest = GetDespatchResponseRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetDespatchResponseResponse {
        
        /// <summary>
        /// Maps to an outer GetDespatchResponseResponse element whose DESPATCHRESPONSE children
        /// become the array items, so one such child gives a one-item array. Children with any
        /// other name are not taken as items, so the item name has to match what the service sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("DESPATCHRESPONSE", IsNullable=false)]
        public DESPATCHRESPONSE[] GetDespatchResponseResponse;
        
        /// <summary>
        /// Holds the reply for GetDespatchResponse. Like EDM_GetDespatchResponse, its name lacks
        /// the Message suffix, and the client passes on only its array.
        /// </summary>
        public EDM_GetDespatchResponseResponse() {
        }
        
        public EDM_GetDespatchResponseResponse(DESPATCHRESPONSE[] GetDespatchResponseResponse) {
            this.GetDespatchResponseResponse = GetDespatchResponseResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkDespatchResponseRequestMessage {
        
        /// <summary>
        /// MarkDespatchResponse places its argument here, and it is sent as the
        /// MarkDespatchResponseRequest element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkDespatchResponseRequest MarkDespatchResponseRequest;
        
        public EDM_MarkDespatchResponseRequestMessage() {
        }
        
        public EDM_MarkDespatchResponseRequestMessage(MarkDespatchResponseRequest MarkDespatchResponseRequest) {
            this.MarkDespatchResponseRequest = MarkDespatchResponseRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkDespatchResponseResponseMessage {
        
        /// <summary>
        /// Read from the reply's MarkDespatchResponseResponse element and returned unchanged by
        /// MarkDespatchResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkDespatchResponseResponse MarkDespatchResponseResponse;
        
        public EDM_MarkDespatchResponseResponseMessage() {
        }
        
        public EDM_MarkDespatchResponseResponseMessage(MarkDespatchResponseResponse MarkDespatchResponseResponse) {
            this.MarkDespatchResponseResponse = MarkDespatchResponseResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckUserRequestMessage {
        
        /// <summary>
        /// CheckUser places its argument here, and it is sent as the CheckUserRequest element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CheckUserRequest CheckUserRequest;
        
        public EDM_CheckUserRequestMessage() {
        }
        
        public EDM_CheckUserRequestMessage(CheckUserRequest CheckUserRequest) {
            this.CheckUserRequest = CheckUserRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckUserResponse {
        
        /// <summary>
        /// The list element is named CheckUserResponse after this field, and each item is read from
        /// a USER child rather than from an element named after the GIBUSER type. A
        /// CheckUserResponse holding USER elements for two users gives an array of length 2, which
        /// CheckUser returns directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("USER", IsNullable=false)]
        public GIBUSER[] CheckUserResponse;
        
        /// <summary>
        /// The client does not build this reply itself. CheckUser only reads CheckUserResponse from
        /// the instance the channel returns.
        /// </summary>
        public EDM_CheckUserResponse() {
        }
        
        public EDM_CheckUserResponse(GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
}
