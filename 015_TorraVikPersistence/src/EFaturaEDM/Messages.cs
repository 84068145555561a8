// Generated-code shape: the message wrappers and data types of the client proxy of the integrator's e-Fatura
// web service, whose port (EFaturaEDMPort.cs) and client (EFaturaEDMPortClient.cs) stand beside this file; the
// rest of the service reference was not in the first commit. Written the way a WCF service reference generates
// it (the shape of 001's DortaLix.EdmService, same service): every wrapper the port names, and of the data
// types only the members InteraktifService and FormValues use. XML namespace http://tempuri.org/, the default
// of a contract that names none.

namespace TorraVik.Persistence.EFaturaEDM {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginRequest LoginRequest;
        
        /// <summary>
        /// The parameterless constructor leaves LoginRequest null. Keep it, because a message read
        /// from the wire or built with an object initializer is created empty and its field is set
        /// afterwards.
        /// </summary>
        public EDM_LoginRequestMessage() {
        }
        
        /// <summary>
        /// This constructor stores whatever it is given and has no null check. new
        /// EDM_LoginRequestMessage(null) gives a message whose body member is null, and nothing
        /// here rejects it.
        /// </summary>
        public EDM_LoginRequestMessage(LoginRequest LoginRequest) {
            // The parameter has the same name as the field, so "this." is what makes the field the
            // target. Without it the parameter would be assigned to itself and the field would
            // stay null.
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoginResponse LoginResponse;
        
        /// <summary>
        /// An empty instance is the starting point when a reply is read. The field is only set if
        /// the body holds a matching element.
        /// </summary>
        public EDM_LoginResponseMessage() {
        }
        
        /// <summary>
        /// A reply can also be built by hand with its body already set. After x = new
        /// EDM_LoginResponseMessage(r), x.LoginResponse and r refer to the same object.
        /// </summary>
        public EDM_LoginResponseMessage(LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutRequestMessage {
        
        /// <summary>
        /// Body members are written in ascending Order. With one member, Order=0 only matters if a
        /// partial part adds a second member, which would need a higher Order to come after this
        /// one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LogoutRequest LogoutRequest;
        
        public EDM_LogoutRequestMessage() {
        }
        
        /// <summary>
        /// This follows the same pattern as every wrapper here: one argument, stored unchanged into
        /// the single body field.
        /// </summary>
        public EDM_LogoutRequestMessage(LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LogoutResponseMessage {
        
        /// <summary>
        /// Keep the two Namespace values equal. MessageBodyMemberAttribute's value applies when
        /// WCF's own serializer writes the body, and XmlElementAttribute's applies when
        /// XmlSerializer does. A mismatch would make the element's namespace depend on which
        /// serializer the operation uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LogoutResponse LogoutResponse;
        
        /// <summary>
        /// The field starts null, so a logout reply with no LogoutResponse element still produces a
        /// usable wrapper whose field is null.
        /// </summary>
        public EDM_LogoutResponseMessage() {
        }
        
        public EDM_LogoutResponseMessage(LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadInvoiceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoadInvoiceRequest LoadInvoiceRequest;
        
        public EDM_LoadInvoiceRequestMessage() {
        }
        
        /// <summary>
        /// The LoadInvoiceRequest argument is kept as given. Any fields the caller sets on it
        /// before the call goes out are what get serialized.
        /// </summary>
        public EDM_LoadInvoiceRequestMessage(LoadInvoiceRequest LoadInvoiceRequest) {
            this.LoadInvoiceRequest = LoadInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_LoadInvoiceResponseMessage {
        
        /// <summary>
        /// On return, the LoadInvoiceResponse element from the reply body lands here. Because the
        /// contract is unwrapped, there is no extra level to unwrap before reaching it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public LoadInvoiceResponse LoadInvoiceResponse;
        
        public EDM_LoadInvoiceResponseMessage() {
        }
        
        public EDM_LoadInvoiceResponseMessage(LoadInvoiceResponse LoadInvoiceResponse) {
            this.LoadInvoiceResponse = LoadInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceRequestMessage {
        
        /// <summary>
        /// Without a wrapper element, the service sees &lt;SendInvoiceRequest&gt; as the first
        /// child of soap:Body. That child element is the only thing that identifies the payload
        /// inside the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceRequest SendInvoiceRequest;
        
        public EDM_SendInvoiceRequestMessage() {
        }
        
        /// <summary>
        /// This is a constructor overload for building the send message in one expression. It
        /// performs no validation, so an incomplete SendInvoiceRequest is sent as it is.
        /// </summary>
        public EDM_SendInvoiceRequestMessage(SendInvoiceRequest SendInvoiceRequest) {
            this.SendInvoiceRequest = SendInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseMessage {
        
        /// <summary>
        /// The reply to a send is bound from a SendInvoiceResponse element in the tempuri
        /// namespace. If no such element is present, the field stays null.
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
        /// The get-invoice request carries a single GetInvoiceRequest element. The reply that goes
        /// with it, in the next class, is an array rather than one object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceRequest GetInvoiceRequest;
        
        public EDM_GetInvoiceRequestMessage() {
        }
        
        public EDM_GetInvoiceRequestMessage(GetInvoiceRequest GetInvoiceRequest) {
            this.GetInvoiceRequest = GetInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponse {
        
        /// <summary>
        /// XmlArrayAttribute makes the field an outer element named after the field, with one child
        /// per array entry named INVOICE by XmlArrayItemAttribute. Two invoices come through as
        /// &lt;GetInvoiceResponse&gt;&lt;INVOICE&gt;…&lt;/INVOICE&gt;&lt;INVOICE&gt;…&lt;/INVOICE&gt;&lt;/GetInvoiceResponse&gt;.
        /// The C# class name plays no part in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE", IsNullable=false)]
        public INVOICE[] GetInvoiceResponse;
        
        /// <summary>
        /// The array starts null, not empty. Code that reads GetInvoiceResponse should handle both
        /// null and a zero-length array before indexing into it.
        /// </summary>
        public EDM_GetInvoiceResponse() {
        }
        
        /// <summary>
        /// The array reference is stored without copying its contents. Because IsNullable=false is
        /// set on the items, XmlSerializer writes no element for a null entry. An array {a, null,
        /// b} goes out as two INVOICE elements and comes back with length 2.
        /// </summary>
        public EDM_GetInvoiceResponse(INVOICE[] GetInvoiceResponse) {
            this.GetInvoiceResponse = GetInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkInvoiceRequestMessage {
        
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
        /// The reply to a mark request binds a MarkInvoiceResponse element to this field. A body
        /// with a different root element leaves the field null.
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
        /// The user-list request is one GetUserListRequest element. Its binary counterpart further
        /// on uses a different element name, so the two are not interchangeable on the wire.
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
        /// The GetUserListResponse element in the reply body is bound here. This is a single
        /// object, unlike the array replies elsewhere in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetUserListResponse GetUserListResponse;
        
        public EDM_GetUserListResponseMessage() {
        }
        
        public EDM_GetUserListResponseMessage(GetUserListResponse GetUserListResponse) {
            this.GetUserListResponse = GetUserListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetUserListBinaryRequestMessage {
        
        /// <summary>
        /// This body element is &lt;GetUserListBinaryRequest&gt;. It needs its own wrapper class
        /// because the element name comes from this field's name, and that name differs from the
        /// plain user-list request.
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
        /// The binary user-list reply is read from a GetUserListBinaryResponse element. If the
        /// element is absent, the field stays null.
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
        
        /// <summary>
        /// The check-user request sends one CheckUserRequest element in the tempuri namespace as
        /// the whole SOAP body.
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
        /// The items are GIBUSER objects, but each is written and read as a USER element, because
        /// the item name comes from XmlArrayItemAttribute and not from the type name. The wire form
        /// is &lt;CheckUserResponse&gt;&lt;USER&gt;…&lt;/USER&gt;&lt;/CheckUserResponse&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("USER", IsNullable=false)]
        public GIBUSER[] CheckUserResponse;
        
        /// <summary>
        /// The array stays null until a reply fills it. No match and an empty result can look
        /// different, null versus zero-length, so check for both.
        /// </summary>
        public EDM_CheckUserResponse() {
        }
        
        /// <summary>
        /// The caller's array is stored as is. Null entries are dropped on write because of
        /// IsNullable=false on the items.
        /// </summary>
        public EDM_CheckUserResponse(GIBUSER[] CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusRequestMessage {
        
        /// <summary>
        /// The invoice status request is a single GetInvoiceStatusRequest element. Its reply,
        /// unlike the envelope status reply, is a single object and not an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceStatusRequest GetInvoiceStatusRequest;
        
        public EDM_GetInvoiceStatusRequestMessage() {
        }
        
        public EDM_GetInvoiceStatusRequestMessage(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            this.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusResponseMessage {
        
        /// <summary>
        /// The status reply binds a GetInvoiceStatusResponse element to this field. Read the field
        /// only after checking it for null.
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
    public partial class EDM_SetInvoiceStatusRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SetInvoiceStatusRequest SetInvoiceStatusRequest;
        
        public EDM_SetInvoiceStatusRequestMessage() {
        }
        
        public EDM_SetInvoiceStatusRequestMessage(SetInvoiceStatusRequest SetInvoiceStatusRequest) {
            this.SetInvoiceStatusRequest = SetInvoiceStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SetInvoiceStatusResponseMessage {
        
        /// <summary>
        /// The reply to setting a status comes back as one SetInvoiceStatusResponse element bound
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SetInvoiceStatusResponse SetInvoiceStatusResponse;
        
        public EDM_SetInvoiceStatusResponseMessage() {
        }
        
        public EDM_SetInvoiceStatusResponseMessage(SetInvoiceStatusResponse SetInvoiceStatusResponse) {
            this.SetInvoiceStatusResponse = SetInvoiceStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_PrepareInvoiceResponseRequestMessage {
        
        /// <summary>
        /// The prepare request carries one PrepareInvoiceResponseRequest element. The reply it gets
        /// is a list of CONTENT items, not one object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest;
        
        public EDM_PrepareInvoiceResponseRequestMessage() {
        }
        
        public EDM_PrepareInvoiceResponseRequestMessage(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            this.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_PrepareInvoiceResponseResponse {
        
        /// <summary>
        /// Each base64Binary entry is written as a CONTENT element inside
        /// &lt;PrepareInvoiceResponseResponse&gt;. The doubled "Response" in that name comes from
        /// the field name and is what the XML carries, so it must stay unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CONTENT", IsNullable=false)]
        public base64Binary[] PrepareInvoiceResponseResponse;
        
        /// <summary>
        /// The reply array starts null. A reply with no matching element leaves it that way, so
        /// guard against null before taking Length.
        /// </summary>
        public EDM_PrepareInvoiceResponseResponse() {
        }
        
        /// <summary>
        /// The array is stored without any checks. Because IsNullable=false is set on the items,
        /// null entries are skipped when written rather than sent as empty CONTENT elements.
        /// </summary>
        public EDM_PrepareInvoiceResponseResponse(base64Binary[] PrepareInvoiceResponseResponse) {
            this.PrepareInvoiceResponseResponse = PrepareInvoiceResponseResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseRequestMessage {
        
        /// <summary>
        /// The send-response request body is one &lt;SendInvoiceResponseRequest&gt; element. This
        /// differs from the server-sign variant below only in element name and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceResponseRequest SendInvoiceResponseRequest;
        
        public EDM_SendInvoiceResponseRequestMessage() {
        }
        
        public EDM_SendInvoiceResponseRequestMessage(SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            this.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseResponseMessage {
        
        /// <summary>
        /// The element name here is SendInvoiceResponseResponse, taken from the field. Shortening
        /// the field name would change the element this reply is matched against.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public SendInvoiceResponseResponse SendInvoiceResponseResponse;
        
        public EDM_SendInvoiceResponseResponseMessage() {
        }
        
        public EDM_SendInvoiceResponseResponseMessage(SendInvoiceResponseResponse SendInvoiceResponseResponse) {
            this.SendInvoiceResponseResponse = SendInvoiceResponseResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseWithServerSignRequestMessage {
        
        /// <summary>
        /// The server-sign request is a single SendInvoiceResponseWithServerSignRequest element. It
        /// needs its own wrapper because the field name, and so the element name, is unique to it.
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
        /// The reply to the server-sign send binds a SendInvoiceResponseWithServerSignResponse
        /// element to this field. If that element is missing, the field stays null.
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
    public partial class EDM_GetEnvelopeRequestMessage {
        
        /// <summary>
        /// The envelope request sends one GetEnvelopeRequest element under soap:Body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetEnvelopeRequest GetEnvelopeRequest;
        
        public EDM_GetEnvelopeRequestMessage() {
        }
        
        public EDM_GetEnvelopeRequestMessage(GetEnvelopeRequest GetEnvelopeRequest) {
            this.GetEnvelopeRequest = GetEnvelopeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeResponse {
        
        /// <summary>
        /// Each ENVELOPE object is one ENVELOPE child of &lt;GetEnvelopeResponse&gt;. Three
        /// envelopes in the reply give an array of length 3, in document order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ENVELOPE", IsNullable=false)]
        public ENVELOPE[] GetEnvelopeResponse;
        
        /// <summary>
        /// The default state is a null array, not an empty one. Readers of GetEnvelopeResponse must
        /// allow for that.
        /// </summary>
        public EDM_GetEnvelopeResponse() {
        }
        
        public EDM_GetEnvelopeResponse(ENVELOPE[] GetEnvelopeResponse) {
            this.GetEnvelopeResponse = GetEnvelopeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkEnvelopeRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkEnvelopeRequest MarkEnvelopeRequest;
        
        public EDM_MarkEnvelopeRequestMessage() {
        }
        
        public EDM_MarkEnvelopeRequestMessage(MarkEnvelopeRequest MarkEnvelopeRequest) {
            this.MarkEnvelopeRequest = MarkEnvelopeRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_MarkEnvelopeResponseMessage {
        
        /// <summary>
        /// The MarkEnvelopeResponse element of the reply is bound here. With no such element, the
        /// field is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public MarkEnvelopeResponse MarkEnvelopeResponse;
        
        public EDM_MarkEnvelopeResponseMessage() {
        }
        
        public EDM_MarkEnvelopeResponseMessage(MarkEnvelopeResponse MarkEnvelopeResponse) {
            this.MarkEnvelopeResponse = MarkEnvelopeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeStatusRequestMessage {
        
        /// <summary>
        /// The envelope status request is a single GetEnvelopeStatusRequest element, sent as the
        /// whole body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetEnvelopeStatusRequest GetEnvelopeStatusRequest;
        
        public EDM_GetEnvelopeStatusRequestMessage() {
        }
        
        public EDM_GetEnvelopeStatusRequestMessage(GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            this.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetEnvelopeStatusResponse {
        
        /// <summary>
        /// This uses the same item type and item name as the GetEnvelope reply. The outer element,
        /// however, is &lt;GetEnvelopeStatusResponse&gt;, named after this field. Merging the two
        /// classes would change one of the two wire names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ENVELOPE", IsNullable=false)]
        public ENVELOPE[] GetEnvelopeStatusResponse;
        
        public EDM_GetEnvelopeStatusResponse() {
        }
        
        /// <summary>
        /// The array is stored unchanged. Null entries are omitted when serialized because
        /// IsNullable=false is set on the items.
        /// </summary>
        public EDM_GetEnvelopeStatusResponse(ENVELOPE[] GetEnvelopeStatusResponse) {
            this.GetEnvelopeStatusResponse = GetEnvelopeStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_CancelInvoiceRequestMessage {
        
        /// <summary>
        /// The cancel request body is one CancelInvoiceRequest element in the tempuri namespace.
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
        /// The cancel reply binds a CancelInvoiceResponse element to this field. Check it for null
        /// before use.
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
    public partial class EDM_ObjectionInvoiceRequestMessage {
        
        /// <summary>
        /// The objection request is sent as a single ObjectionInvoiceRequest element, with no
        /// operation wrapper around it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ObjectionInvoiceRequest ObjectionInvoiceRequest;
        
        public EDM_ObjectionInvoiceRequestMessage() {
        }
        
        public EDM_ObjectionInvoiceRequestMessage(ObjectionInvoiceRequest ObjectionInvoiceRequest) {
            this.ObjectionInvoiceRequest = ObjectionInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ObjectionInvoiceResponseMessage {
        
        /// <summary>
        /// The ObjectionInvoiceResponse element from the reply body lands in this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public ObjectionInvoiceResponse ObjectionInvoiceResponse;
        
        public EDM_ObjectionInvoiceResponseMessage() {
        }
        
        public EDM_ObjectionInvoiceResponseMessage(ObjectionInvoiceResponse ObjectionInvoiceResponse) {
            this.ObjectionInvoiceResponse = ObjectionInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSessionInfoRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetSessionInfoRequest GetSessionInfoRequest;
        
        public EDM_GetSessionInfoRequestMessage() {
        }
        
        public EDM_GetSessionInfoRequestMessage(GetSessionInfoRequest GetSessionInfoRequest) {
            this.GetSessionInfoRequest = GetSessionInfoRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetSessionInfoResponseMessage {
        
        /// <summary>
        /// The session info reply is bound from a GetSessionInfoResponse element. The field stays
        /// null if the reply has none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetSessionInfoResponse GetSessionInfoResponse;
        
        public EDM_GetSessionInfoResponseMessage() {
        }
        
        public EDM_GetSessionInfoResponseMessage(GetSessionInfoResponse GetSessionInfoResponse) {
            this.GetSessionInfoResponse = GetSessionInfoResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailInvoiceRequestMessage {
        
        /// <summary>
        /// The email request sends one EmailInvoiceRequest element as the entire body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public EmailInvoiceRequest EmailInvoiceRequest;
        
        public EDM_EmailInvoiceRequestMessage() {
        }
        
        public EDM_EmailInvoiceRequestMessage(EmailInvoiceRequest EmailInvoiceRequest) {
            this.EmailInvoiceRequest = EmailInvoiceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_EmailInvoiceResponseMessage {
        
        /// <summary>
        /// The EmailInvoiceResponse element in the reply is bound here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public EmailInvoiceResponse EmailInvoiceResponse;
        
        public EDM_EmailInvoiceResponseMessage() {
        }
        
        public EDM_EmailInvoiceResponseMessage(EmailInvoiceResponse EmailInvoiceResponse) {
            this.EmailInvoiceResponse = EmailInvoiceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_ArchiveInvoiceRequestMessage {
        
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
        /// The archive reply binds an ArchiveInvoiceResponse element to this field. A missing
        /// element leaves it null.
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
        /// The counter check request is a single CheckCounterRequest element placed directly under
        /// soap:Body.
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
        /// This class name has no "Message" suffix, like the array replies, but its body is a
        /// single CheckCounterResponse object with XmlElementAttribute, not an array. The element
        /// read is &lt;CheckCounterResponse&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public CheckCounterResponse CheckCounterResponse;
        
        public EDM_CheckCounterResponse() {
        }
        
        /// <summary>
        /// The parameter type and this class have different names, so CheckCounterResponse here
        /// refers to the data type and not to the enclosing wrapper.
        /// </summary>
        public EDM_CheckCounterResponse(CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceSerialRequestMessage {
        
        /// <summary>
        /// The serial request body is one GetInvoiceSerialRequest element in the tempuri namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceSerialRequest GetInvoiceSerialRequest;
        
        public EDM_GetInvoiceSerialRequestMessage() {
        }
        
        public EDM_GetInvoiceSerialRequestMessage(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            this.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceSerialResponseMessage {
        
        /// <summary>
        /// The GetInvoiceSerialResponse element from the reply is bound to this field. It is null
        /// if the element is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceSerialResponse GetInvoiceSerialResponse;
        
        public EDM_GetInvoiceSerialResponseMessage() {
        }
        
        public EDM_GetInvoiceSerialResponseMessage(GetInvoiceSerialResponse GetInvoiceSerialResponse) {
            this.GetInvoiceSerialResponse = GetInvoiceSerialResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponseDateRequestMessage {
        
        /// <summary>
        /// The response-date request is sent as a GetInvoiceResponseDateRequest element, the whole
        /// SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest;
        
        public EDM_GetInvoiceResponseDateRequestMessage() {
        }
        
        public EDM_GetInvoiceResponseDateRequestMessage(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            this.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EDM_GetInvoiceResponseDateResponseMessage {
        
        /// <summary>
        /// The reply binds a GetInvoiceResponseDateResponse element here. Check the field for null
        /// before use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public GetInvoiceResponseDateResponse GetInvoiceResponseDateResponse;
        
        public EDM_GetInvoiceResponseDateResponseMessage() {
        }
        
        public EDM_GetInvoiceResponseDateResponseMessage(GetInvoiceResponseDateResponse GetInvoiceResponseDateResponse) {
            this.GetInvoiceResponseDateResponse = GetInvoiceResponseDateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getApplicationResponseRequest {
        
        /// <summary>
        /// The wire element is &lt;getAppRespRequest&gt;, taken from this field's name, not from
        /// the class name getApplicationResponseRequest. XML names are case-sensitive, so the
        /// lowercase first letter must stay.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public getAppRespRequestType getAppRespRequest;
        
        public getApplicationResponseRequest() {
        }
        
        /// <summary>
        /// The getAppRespRequestType argument is stored unchanged. Passing null leaves the body
        /// member empty, and nothing here rejects it.
        /// </summary>
        public getApplicationResponseRequest(getAppRespRequestType getAppRespRequest) {
            this.getAppRespRequest = getAppRespRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getApplicationResponseResponse {
        
        /// <summary>
        /// The reply is read from a getAppRespResponse element, matched case-sensitively, and bound
        /// as a getAppRespResponseType. Any other element name leaves this field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://tempuri.org/")]
        public getAppRespResponseType getAppRespResponse;
        
        /// <summary>
        /// An empty wrapper is the state before the reply body is read into getAppRespResponse.
        /// </summary>
        public getApplicationResponseResponse() {
        }
        
        /// <summary>
        /// This builds the reply with its body set. Because the parameter shares the field's name,
        /// the "this." in the next line is what makes the assignment reach the field.
        /// </summary>
        public getApplicationResponseResponse(getAppRespResponseType getAppRespResponse) {
            this.getAppRespResponse = getAppRespResponse;
        }
    }
}
