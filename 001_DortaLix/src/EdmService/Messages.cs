// The client proxy of the integrator's e-Fatura web service (EFaturaEDMPort), written in the shape a WCF service
// reference generates (the generated files were not in the first commit): only the operations and the
// message and data members that DortaLix calls. Its XML namespace is http://tempuri.org/, the default
// of a contract that names none, as 015's generated port of the same service does.

namespace DortaLix.EdmService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        
        /// <summary>
        /// With IsWrapped=false this field's element is the entire SOAP body, with no wrapper
        /// element around it. No Name is given, so the element's local name is the field name, and
        /// renaming the field changes what is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginRequest LoginRequest;
        
        /// <summary>
        /// Stays public and parameterless because EFaturaEDMPortClient.Login creates the message
        /// empty and sets the field afterwards.
        /// </summary>
        public EDM_LoginRequestMessage() {
        }
        
        /// <summary>
        /// Stores the argument without any check, so a null request is kept as null in the body
        /// member.
        /// </summary>
        public EDM_LoginRequestMessage(LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        
        /// <summary>
        /// The reply's body element is matched to this field by the name LoginResponse and this
        /// namespace. Login in the client returns this field as read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginResponse LoginResponse;
        
        /// <summary>
        /// Responses reach the client from base.Channel already filled; this constructor leaves
        /// LoginResponse null.
        /// </summary>
        public EDM_LoginResponseMessage() {
        }
        
        public EDM_LoginResponseMessage(LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutRequestMessage {
        
        /// <summary>
        /// Order=0 sets this member's position in the body and has no effect with a single member.
        /// A second body member added later would need a higher Order to come after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        /// <summary>
        /// Builds a logout message in one step, storing the argument by reference rather than
        /// copying it.
        /// </summary>
        public EDM_LogoutRequestMessage(LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutResponseMessage {
        
        /// <summary>
        /// Request and response are separate message contracts, so this field's namespace matches
        /// the request's only because both are written the same. Both must match what the service
        /// uses for Logout.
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
    public partial class EDM_SendInvoiceRequestMessage {
        
        /// <summary>
        /// XmlElement repeats the namespace given to MessageBodyMember, so both descriptions of the
        /// element agree on its qualified name. Editing only one of them would make them differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceRequest SendInvoiceRequest;
        
        public EDM_SendInvoiceRequestMessage() {
        }
        
        /// <summary>
        /// EFaturaEDMPortClient.SendInvoice uses the parameterless constructor and sets the field
        /// instead. This overload builds the same message in one expression.
        /// </summary>
        public EDM_SendInvoiceRequestMessage(SendInvoiceRequest SendInvoiceRequest) {
            this.SendInvoiceRequest = SendInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseMessage {
        
        /// <summary>
        /// Read from the SendInvoice reply and handed to the caller of the public SendInvoice
        /// wrapper without any check of its contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceResponse SendInvoiceResponse;
        
        public EDM_SendInvoiceResponseMessage() {
        }
        
        public EDM_SendInvoiceResponseMessage(SendInvoiceResponse SendInvoiceResponse) {
            this.SendInvoiceResponse = SendInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceRequestMessage {
        
        /// <summary>
        /// The GetInvoice request is sent as a single element named GetInvoiceRequest, even though
        /// the reply that answers it is an array rather than an object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceRequest GetInvoiceRequest;
        
        public EDM_GetInvoiceRequestMessage() {
        }
        
        /// <summary>
        /// The client's GetInvoice fills the field after the parameterless constructor, so this
        /// overload is not on that path.
        /// </summary>
        public EDM_GetInvoiceRequestMessage(GetInvoiceRequest GetInvoiceRequest) {
            this.GetInvoiceRequest = GetInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponse {
        
        /// <summary>
        /// XmlArray turns the body element GetInvoiceResponse into a container whose children are
        /// the list items, and XmlArrayItem names each child INVOICE. With IsNullable false, a null
        /// entry in the array produces no element at all rather than an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE", IsNullable=false)]
        public INVOICE[] GetInvoiceResponse;
        
        /// <summary>
        /// The array starts null here. The client's GetInvoice returns it without copying, so
        /// callers receive the very array held by this message.
        /// </summary>
        public EDM_GetInvoiceResponse() {
        }
        
        public EDM_GetInvoiceResponse(INVOICE[] GetInvoiceResponse) {
            this.GetInvoiceResponse = GetInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkInvoiceRequestMessage {
        
        /// <summary>
        /// Carries the caller's MarkInvoiceRequest as the only body element; this class adds
        /// nothing to it beyond its element name and namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkInvoiceRequest MarkInvoiceRequest;
        
        public EDM_MarkInvoiceRequestMessage() {
        }
        
        public EDM_MarkInvoiceRequestMessage(MarkInvoiceRequest MarkInvoiceRequest) {
            this.MarkInvoiceRequest = MarkInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkInvoiceResponseMessage {
        
        /// <summary>
        /// As with every single-object response here, the client returns this field without
        /// checking it for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkInvoiceResponse MarkInvoiceResponse;
        
        public EDM_MarkInvoiceResponseMessage() {
        }
        
        public EDM_MarkInvoiceResponseMessage(MarkInvoiceResponse MarkInvoiceResponse) {
            this.MarkInvoiceResponse = MarkInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListRequestMessage {
        
        /// <summary>
        /// GetUserListRequest and GetUserListBinaryRequest are different elements with different
        /// types, so the two operations cannot share one message class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetUserListRequest GetUserListRequest;
        
        public EDM_GetUserListRequestMessage() {
        }
        
        public EDM_GetUserListRequestMessage(GetUserListRequest GetUserListRequest) {
            this.GetUserListRequest = GetUserListRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListResponseMessage {
        
        /// <summary>
        /// The user list reply is read as a single GetUserListResponse object, unlike CheckUser,
        /// whose reply is an array of users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetUserListResponse GetUserListResponse;
        
        public EDM_GetUserListResponseMessage() {
        }
        
        /// <summary>
        /// Sets the reply object directly, which the client path does not need since replies come
        /// from base.Channel already filled.
        /// </summary>
        public EDM_GetUserListResponseMessage(GetUserListResponse GetUserListResponse) {
            this.GetUserListResponse = GetUserListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListBinaryRequestMessage {
        
        /// <summary>
        /// The element name GetUserListBinaryRequest comes from this field name and must be what
        /// the service expects for that operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetUserListBinaryRequest GetUserListBinaryRequest;
        
        public EDM_GetUserListBinaryRequestMessage() {
        }
        
        public EDM_GetUserListBinaryRequestMessage(GetUserListBinaryRequest GetUserListBinaryRequest) {
            this.GetUserListBinaryRequest = GetUserListBinaryRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListBinaryResponseMessage {
        
        /// <summary>
        /// Holds the GetUserListBinary reply as one object; nothing in this class looks into or
        /// decodes its contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetUserListBinaryResponse GetUserListBinaryResponse;
        
        public EDM_GetUserListBinaryResponseMessage() {
        }
        
        public EDM_GetUserListBinaryResponseMessage(GetUserListBinaryResponse GetUserListBinaryResponse) {
            this.GetUserListBinaryResponse = GetUserListBinaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckUserRequestMessage {
        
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
        /// Each user comes from a child element named USER although the class is GIBUSER, because
        /// the item name is fixed by XmlArrayItem. Renaming the class leaves the wire format
        /// unchanged, while changing the string stops existing USER elements from being read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("USER", IsNullable=false)]
        public GIBUSER[] CheckUserResponse;
        
        public EDM_CheckUserResponse() {
        }
        
        /// <summary>
        /// Lets a user array be wrapped into a response directly. The array is stored as given, so
        /// later changes to it show through this field.
        /// </summary>
        public EDM_CheckUserResponse(GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusRequestMessage {
        
        /// <summary>
        /// Carries the status query as the single body element, under the same namespace as every
        /// other member in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceStatusRequest GetInvoiceStatusRequest;
        
        public EDM_GetInvoiceStatusRequestMessage() {
        }
        
        /// <summary>
        /// Nothing here validates the status request; whatever object is passed, including null,
        /// becomes the body member.
        /// </summary>
        public EDM_GetInvoiceStatusRequestMessage(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            this.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusResponseMessage {
        
        /// <summary>
        /// The status reply is returned to the caller of the client's GetInvoiceStatus exactly as
        /// read into this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceStatusResponse GetInvoiceStatusResponse;
        
        public EDM_GetInvoiceStatusResponseMessage() {
        }
        
        public EDM_GetInvoiceStatusResponseMessage(GetInvoiceStatusResponse GetInvoiceStatusResponse) {
            this.GetInvoiceStatusResponse = GetInvoiceStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseWithServerSignRequestMessage {
        
        /// <summary>
        /// The field and its type share one long name, which is also the element name written to
        /// the body for this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
        
        public EDM_SendInvoiceResponseWithServerSignRequestMessage() {
        }
        
        public EDM_SendInvoiceResponseWithServerSignRequestMessage(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            this.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseWithServerSignResponseMessage {
        
        /// <summary>
        /// Read from the reply of SendInvoiceResponseWithServerSign. Its element name ends in
        /// Response, which distinguishes it from the request element above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse;
        
        public EDM_SendInvoiceResponseWithServerSignResponseMessage() {
        }
        
        public EDM_SendInvoiceResponseWithServerSignResponseMessage(SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse) {
            this.SendInvoiceResponseWithServerSignResponse = SendInvoiceResponseWithServerSignResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CancelInvoiceRequestMessage {
        
        /// <summary>
        /// The cancel request is sent unwrapped, so the service sees the CancelInvoiceRequest
        /// element directly inside the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CancelInvoiceRequest CancelInvoiceRequest;
        
        public EDM_CancelInvoiceRequestMessage() {
        }
        
        public EDM_CancelInvoiceRequestMessage(CancelInvoiceRequest CancelInvoiceRequest) {
            this.CancelInvoiceRequest = CancelInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CancelInvoiceResponseMessage {
        
        /// <summary>
        /// Holds the CancelInvoice reply. A failure the service reports inside this object is not
        /// turned into an exception by this class or the client.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CancelInvoiceResponse CancelInvoiceResponse;
        
        public EDM_CancelInvoiceResponseMessage() {
        }
        
        public EDM_CancelInvoiceResponseMessage(CancelInvoiceResponse CancelInvoiceResponse) {
            this.CancelInvoiceResponse = CancelInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ArchiveInvoiceRequestMessage {
        
        /// <summary>
        /// As in every request message here, only one body member is declared, so the body has no
        /// other element beside this one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ArchiveInvoiceRequest ArchiveInvoiceRequest;
        
        public EDM_ArchiveInvoiceRequestMessage() {
        }
        
        public EDM_ArchiveInvoiceRequestMessage(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            this.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ArchiveInvoiceResponseMessage {
        
        /// <summary>
        /// The ArchiveInvoice reply object is passed through to the client's caller unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ArchiveInvoiceResponse ArchiveInvoiceResponse;
        
        public EDM_ArchiveInvoiceResponseMessage() {
        }
        
        public EDM_ArchiveInvoiceResponseMessage(ArchiveInvoiceResponse ArchiveInvoiceResponse) {
            this.ArchiveInvoiceResponse = ArchiveInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckCounterRequestMessage {
        
        /// <summary>
        /// Carries the counter query as the single body element; request and response for
        /// CheckCounter follow the same single-object shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CheckCounterRequest CheckCounterRequest;
        
        public EDM_CheckCounterRequestMessage() {
        }
        
        public EDM_CheckCounterRequestMessage(CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CheckCounterResponse {
        
        /// <summary>
        /// Uses XmlElement, not XmlArray, so the reply body holds one CheckCounterResponse element
        /// rather than a list container.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CheckCounterResponse CheckCounterResponse;
        
        /// <summary>
        /// All the message classes carry DebuggerStepThrough, so stepping in the debugger passes
        /// over their constructors.
        /// </summary>
        public EDM_CheckCounterResponse() {
        }
        
        /// <summary>
        /// Stores the given object as the only body member. The client's CheckCounter never uses
        /// this overload; it sets the field after the parameterless constructor instead.
        /// </summary>
        public EDM_CheckCounterResponse(CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
}
