#pragma warning disable 1591

namespace Reel.Infrastructure.EMikroService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// ClientBase opens its channel on the first call. Once a call faults, the channel cannot be
    /// reused and the client has to be aborted and recreated, so one instance should not be kept
    /// across a failed call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FirmboxSoapClient : System.ServiceModel.ClientBase<Reel.Infrastructure.EMikroService.FirmboxSoap>, Reel.Infrastructure.EMikroService.FirmboxSoap {
        
        /// <summary>
        /// Reads the single endpoint for this contract from configuration. If more than one is
        /// configured, the name-taking overloads must be used instead.
        /// </summary>
        public FirmboxSoapClient() {
        }
        
        /// <summary>
        /// The name must match an endpoint element for this contract in configuration, or
        /// construction fails.
        /// </summary>
        public FirmboxSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the configured binding but sends to the given address, for example to point one
        /// configuration at a test host.
        /// </summary>
        public FirmboxSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Same as the string-address overload, except that the address arrives as an
        /// EndpointAddress object, which can also carry an identity and address headers. The
        /// binding and its settings still come from the named configuration element.
        /// </summary>
        public FirmboxSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file. Binding settings such as message size quotas must then be
        /// set on the binding passed in.
        /// </summary>
        public FirmboxSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit interface members are hidden from IntelliSense. They forward the full request
        /// message to the channel unchanged, and the public wrappers call through them by casting
        /// this to the contract.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.loginResponse Reel.Infrastructure.EMikroService.FirmboxSoap.login(Reel.Infrastructure.EMikroService.loginRequest request) {
            // Runs synchronously: the calling thread waits until the reply arrives, a fault is
            // thrown, or the binding's send timeout passes. A fault or transport error propagates
            // out to the public login wrapper, which then never reaches the line that reads the
            // session id.
            return base.Channel.login(request);
        }
        
        /// <summary>
        /// Returns the session id string that every other operation takes as its first argument.
        /// The id is kept only by the caller, never by this client.
        /// </summary>
        public string login(string userName, string password, string version, bool isOnlySelf) {
            // A new request message is built on every call, so no argument from an earlier login
            // can carry over into this one.
            Reel.Infrastructure.EMikroService.loginRequest inValue = new Reel.Infrastructure.EMikroService.loginRequest();
            inValue.userName = userName;
            // The password travels inside the request message next to the user name; nothing in
            // this method hashes, trims or otherwise alters it before sending.
            inValue.password = password;
            // version is a caller-supplied string sent as given, with no check here that it
            // matches any value the service expects.
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            // Calls through the interface cast, not base.Channel directly, so both wrappers share
            // one path to the channel.
            Reel.Infrastructure.EMikroService.loginResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).login(inValue);
            // The session id is returned without a null or empty check, so a caller that passes it
            // straight on as sessionId carries whatever the service sent.
            return retVal.loginResult;
        }
        
        /// <summary>
        /// Async forwarder for login. It hands the request message to the channel's task-returning
        /// method and returns that task untouched, with no await, so completion and faults are seen
        /// only through the task.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.loginResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.loginAsync(Reel.Infrastructure.EMikroService.loginRequest request) {
            return base.Channel.loginAsync(request);
        }
        
        /// <summary>
        /// Unlike login, this returns loginResponse. The session id is in its loginResult property
        /// once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.loginResponse> loginAsync(string userName, string password, string version, bool isOnlySelf) {
            // The request is filled before the task is created. Strings are immutable and the bool
            // is copied, so changing the caller's variables afterwards cannot alter what is sent.
            Reel.Infrastructure.EMikroService.loginRequest inValue = new Reel.Infrastructure.EMikroService.loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            // Because this method is not declared async, an exception thrown while the channel
            // starts the call leaves this method directly, rather than being stored in the
            // returned task.
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).loginAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the logout message to the channel. The public logout wrapper reads nothing from
        /// the response this returns, so the call matters only for whether it completes or throws.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.logoutResponse Reel.Infrastructure.EMikroService.FirmboxSoap.logout(Reel.Infrastructure.EMikroService.logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        /// <summary>
        /// The response message is read into retVal and then dropped. Failures therefore surface
        /// only as exceptions, never as a return value.
        /// </summary>
        public void logout(string sessionId) {
            Reel.Infrastructure.EMikroService.logoutRequest inValue = new Reel.Infrastructure.EMikroService.logoutRequest();
            // Only the session id is sent. Logging out is an ordinary service call and does not
            // close or abort this client; its channel stays in whatever state it was until the
            // client itself is closed or aborted.
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.logoutResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).logout(inValue);
        }
        
        /// <summary>
        /// Returns the channel's logout task directly. Awaiting it is the caller's job, and a fault
        /// appears as the task's exception rather than being thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.logoutResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.logoutAsync(Reel.Infrastructure.EMikroService.logoutRequest request) {
            return base.Channel.logoutAsync(request);
        }
        
        /// <summary>
        /// The task completes with an empty response wrapper, so only its success or fault matters.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.logoutResponse> logoutAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.logoutRequest inValue = new Reel.Infrastructure.EMikroService.logoutRequest();
            inValue.sessionId = sessionId;
            // The returned task is not observed in this method, so a caller that drops it without
            // awaiting will not notice a failed logout.
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).logoutAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the user packet query. The request holds the session id, both range dates and
        /// isDaily, and the public wrapper reads getUserPacketResult from the reply this returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUserPacketResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUserPacket(Reel.Infrastructure.EMikroService.getUserPacketRequest request) {
            return base.Channel.getUserPacket(request);
        }
        
        /// <summary>
        /// Both dates go to the service as given, with no check here that firstDate is not after
        /// lastDate. The isDaily flag is passed through unchanged.
        /// </summary>
        public Reel.Infrastructure.EMikroService.UserPacketInfo[] getUserPacket(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            Reel.Infrastructure.EMikroService.getUserPacketRequest inValue = new Reel.Infrastructure.EMikroService.getUserPacketRequest();
            inValue.sessionId = sessionId;
            // DateTime is a value type, so firstDate and lastDate are copied into the request
            // along with their Kind. This client does not convert either value to UTC or local
            // time before sending.
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            Reel.Infrastructure.EMikroService.getUserPacketResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserPacket(inValue);
            // The array from the reply is returned as it is, with no copy and no null check, so an
            // empty or missing result reaches the caller unchanged.
            return retVal.getUserPacketResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the user packet query; the request message passes to the
        /// channel as received and its task comes back without await.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserPacketResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUserPacketAsync(Reel.Infrastructure.EMikroService.getUserPacketRequest request) {
            return base.Channel.getUserPacketAsync(request);
        }
        
        /// <summary>
        /// Task form of getUserPacket. Unlike the sync wrapper, the caller gets the whole response
        /// and must read getUserPacketResult from it once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserPacketResponse> getUserPacketAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            Reel.Infrastructure.EMikroService.getUserPacketRequest inValue = new Reel.Infrastructure.EMikroService.getUserPacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            // The order of these assignments does not matter, since nothing is sent until the
            // channel call in the return statement below.
            inValue.isDaily = isDaily;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserPacketAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the document send. The public wrapper reads sendDocumentResult, a
        /// ServiceReturn, from the reply; a fault instead throws out of this call before any result
        /// exists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.sendDocumentResponse Reel.Infrastructure.EMikroService.FirmboxSoap.sendDocument(Reel.Infrastructure.EMikroService.sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }
        
        /// <summary>
        /// The ServiceDocument is placed on the request by reference, not copied. Changing it after
        /// the call starts on another thread would change what is serialized.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn sendDocument(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.sendDocumentRequest inValue = new Reel.Infrastructure.EMikroService.sendDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            Reel.Infrastructure.EMikroService.sendDocumentResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendDocument(inValue);
            // The ServiceReturn is handed back without inspection. Reading it, and deciding
            // whether the send succeeded, is left to the caller, alongside any exception the call
            // may throw.
            return retVal.sendDocumentResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the document send; it passes the message to the channel and
        /// returns the channel's task unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendDocumentResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.sendDocumentAsync(Reel.Infrastructure.EMikroService.sendDocumentRequest request) {
            return base.Channel.sendDocumentAsync(request);
        }
        
        /// <summary>
        /// The ServiceReturn is in sendDocumentResult on the completed response, not returned
        /// directly.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendDocumentResponse> sendDocumentAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.sendDocumentRequest inValue = new Reel.Infrastructure.EMikroService.sendDocumentRequest();
            inValue.sessionId = sessionId;
            // sendData is shared by reference with the request until the channel has serialized
            // it, so leave the document unchanged until the returned task completes.
            inValue.sendData = sendData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendDocumentAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the view request. The message holds the session id, the view style and the
        /// input document, and the public wrapper reads getDocumentViewResult from the reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentViewResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentView(Reel.Infrastructure.EMikroService.getDocumentViewRequest request) {
            return base.Channel.getDocumentView(request);
        }
        
        /// <summary>
        /// The same ServiceDocument type is used for the input and for the returned view. The
        /// viewStyle value selects the rendering, and the result is a new object from the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getDocumentView(string sessionId, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.getDocumentViewRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentViewRequest();
            inValue.sessionId = sessionId;
            // viewStyle is an enum value copied into the request. There is no check here that it
            // is a defined member of the enum; any integer cast to the type is accepted at this
            // point.
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            Reel.Infrastructure.EMikroService.getDocumentViewResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentView(inValue);
            // The rendered document comes from the reply. The sendData object passed in is not
            // updated with the view, so callers keep both objects separately.
            return retVal.getDocumentViewResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the view request; the request message goes to the channel
        /// as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentViewResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentViewAsync(Reel.Infrastructure.EMikroService.getDocumentViewRequest request) {
            return base.Channel.getDocumentViewAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentView. The rendered document sits in getDocumentViewResult of the
        /// completed response, not in the task result itself.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentViewResponse> getDocumentViewAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.getDocumentViewRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentViewAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the invoice data request. The public wrapper reads a single ServiceDocument,
        /// getInvoiceDataResult, from the reply this returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getInvoiceDataResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceData(Reel.Infrastructure.EMikroService.getInvoiceDataRequest request) {
            return base.Channel.getInvoiceData(request);
        }
        
        /// <summary>
        /// Takes an array of headers but returns a single ServiceDocument. A null or empty array is
        /// sent as given; how it is handled is decided by the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getInvoiceData(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] invoiceData) {
            Reel.Infrastructure.EMikroService.getInvoiceDataRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            // The header array is placed on the request by reference. In this synchronous path it
            // is serialized during the call below, so only another thread could change it in
            // between.
            inValue.invoiceData = invoiceData;
            Reel.Infrastructure.EMikroService.getInvoiceDataResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceData(inValue);
            // A single ServiceDocument comes back however many headers were sent; for example,
            // three headers in the array still give one document object here.
            return retVal.getInvoiceDataResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the invoice data request; the channel's task is returned
        /// without being awaited.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceDataResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceDataAsync(Reel.Infrastructure.EMikroService.getInvoiceDataRequest request) {
            return base.Channel.getInvoiceDataAsync(request);
        }
        
        /// <summary>
        /// Task form of getInvoiceData. The document is in getInvoiceDataResult once the task
        /// completes; nothing here unwraps it.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceDataResponse> getInvoiceDataAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] invoiceData) {
            Reel.Infrastructure.EMikroService.getInvoiceDataRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceData = invoiceData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the header-based document request. The message holds the session id, the header
        /// row and two enum selectors, and the reply's getDocumentHtmlFromHeaderResult is what the
        /// wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentHtmlFromHeader(Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeader(request);
        }
        
        /// <summary>
        /// The header is usually one row returned by getTransactionHeaderFromDate. The itemPosition
        /// and documentContent values are passed through unchanged.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getDocumentHtmlFromHeader(string sessionId, Reel.Infrastructure.EMikroService.DocumentTransactionHeaderDataInfo header, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            // The header object goes onto the request by reference, so a row from an earlier
            // listing can be passed in as it is, without copying.
            inValue.header = header;
            // itemPosition and documentContent are enums copied by value, with no check here that
            // either is a defined member of its type.
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromHeader(inValue);
            // The reply is returned as a ServiceDocument, the same wrapper type used for input
            // documents elsewhere in this client, not as a bare string.
            return retVal.getDocumentHtmlFromHeaderResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the header-based document request; the message passes to
        /// the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentHtmlFromHeaderAsync(Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeaderAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentHtmlFromHeader, taking the same four arguments in the same order
        /// and yielding the whole response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(string sessionId, Reel.Infrastructure.EMikroService.DocumentTransactionHeaderDataInfo header, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            inValue.header = header;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromHeaderAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the id-based document request. The reply's getDocumentHtmlFromIdResult is read
        /// by the public wrapper and returned as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentHtmlFromId(Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromId(request);
        }
        
        /// <summary>
        /// Same result as getDocumentHtmlFromHeader, but the document is named by id string instead
        /// of by a header object.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getDocumentHtmlFromId(string sessionId, string id, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            // id is a plain string with no format check here. A null or empty id is sent as given,
            // and how it is handled is decided by the service.
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromId(inValue);
            // The ServiceDocument from the reply is returned without a null check, so a missing
            // document reaches the caller as whatever the response holds.
            return retVal.getDocumentHtmlFromIdResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the id-based document request; the channel's task comes
        /// back untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentHtmlFromIdAsync(Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromIdAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentHtmlFromId; the caller reads getDocumentHtmlFromIdResult from
        /// the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(string sessionId, string id, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromIdAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the response-document request, a message holding only the session id and the
        /// document id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getResponseHtmlResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getResponseHtml(Reel.Infrastructure.EMikroService.getResponseHtmlRequest request) {
            return base.Channel.getResponseHtml(request);
        }
        
        /// <summary>
        /// Takes only a session id and a document id, with no itemPosition or content selector, and
        /// returns the service's document for that id.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getResponseHtml(string sessionId, string id) {
            Reel.Infrastructure.EMikroService.getResponseHtmlRequest inValue = new Reel.Infrastructure.EMikroService.getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            Reel.Infrastructure.EMikroService.getResponseHtmlResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getResponseHtml(inValue);
            // The document from the reply is handed back as is, with no null check.
            return retVal.getResponseHtmlResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the response-document request; nothing is awaited here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getResponseHtmlResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getResponseHtmlAsync(Reel.Infrastructure.EMikroService.getResponseHtmlRequest request) {
            return base.Channel.getResponseHtmlAsync(request);
        }
        
        /// <summary>
        /// Task form of getResponseHtml; the document is in getResponseHtmlResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getResponseHtmlResponse> getResponseHtmlAsync(string sessionId, string id) {
            Reel.Infrastructure.EMikroService.getResponseHtmlRequest inValue = new Reel.Infrastructure.EMikroService.getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getResponseHtmlAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range invoice query. The message holds the session id, the side, both
        /// dates and the search criteria, and the reply's getInvoiceFromDateResult array is what
        /// the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getInvoiceFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromDate(Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDate(request);
        }
        
        /// <summary>
        /// The searchCriteria argument may narrow the date range query. Every value goes onto the
        /// request unchanged, so an inverted date range is left to the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.InvoiceDataInfo[] getInvoiceFromDate(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            // searchCriteria goes onto the request by reference. A null value is not replaced with
            // an empty criteria object here; it is sent as null.
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getInvoiceFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromDate(inValue);
            // The invoice array from the reply is returned as is, with no copy, sort or null
            // check.
            return retVal.getInvoiceFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the date-range invoice query; the channel's task is
        /// returned without await.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromDateAsync(Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getInvoiceFromDate; the invoice array is in getInvoiceFromDateResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromDateResponse> getInvoiceFromDateAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the id-list invoice query, whose message holds the session id, the side and the
        /// ids array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getInvoiceFromIdResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromId(Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromId(request);
        }
        
        /// <summary>
        /// The ids array is sent as one request. The number of entries in the result is decided by
        /// the service and may differ from ids.Length.
        /// </summary>
        public Reel.Infrastructure.EMikroService.InvoiceDataInfo[] getInvoiceFromId(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string[] ids) {
            Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            // The ids array is not copied, checked or deduplicated. A null array is sent as null,
            // an empty one as empty, and a repeated id is sent repeated.
            inValue.ids = ids;
            Reel.Infrastructure.EMikroService.getInvoiceFromIdResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromId(inValue);
            return retVal.getInvoiceFromIdResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the id-list invoice query; the request message goes to the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromIdResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromIdAsync(Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromIdAsync(request);
        }
        
        /// <summary>
        /// Task form of getInvoiceFromId; the ids array is referenced by the request, so leave it
        /// unchanged until the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromIdResponse> getInvoiceFromIdAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string[] ids) {
            Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromIdAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the transaction header listing. The reply's getTransactionHeaderFromDateResult
        /// is an array of header rows that the wrapper returns unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getTransactionHeaderFromDate(Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDate(request);
        }
        
        /// <summary>
        /// The contentType argument picks which kind of document headers are listed within the date
        /// range.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DocumentTransactionHeaderDataInfo[] getTransactionHeaderFromDate(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            // contentType here is the ContentType enum, a different type from the
            // DocumentContentType taken by the HTML calls; the two cannot be passed for each
            // other.
            inValue.contentType = contentType;
            Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getTransactionHeaderFromDate(inValue);
            // The header rows are returned as they come from the reply, with no copy and no null
            // check.
            return retVal.getTransactionHeaderFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the transaction header listing; nothing here awaits the
        /// channel's task.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getTransactionHeaderFromDateAsync(Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getTransactionHeaderFromDate, taking the same five arguments and yielding
        /// the whole response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.contentType = contentType;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getTransactionHeaderFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the invoice acceptance. The public wrapper reads nothing from the reply this
        /// returns, so only success or a fault counts.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.acceptInvoiceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.acceptInvoice(Reel.Infrastructure.EMikroService.acceptInvoiceRequest request) {
            return base.Channel.acceptInvoice(request);
        }
        
        /// <summary>
        /// Void on the sync side. Acceptance is confirmed only by the call returning without a
        /// fault.
        /// </summary>
        public void acceptInvoice(string sessionId, Reel.Infrastructure.EMikroService.InvoiceOperationDataInfo[] acceptData) {
            Reel.Infrastructure.EMikroService.acceptInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            // The whole acceptData array goes in one request message. From this client's side a
            // fault fails the call as a whole; nothing here splits the array or retries part of
            // it.
            inValue.acceptData = acceptData;
            Reel.Infrastructure.EMikroService.acceptInvoiceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).acceptInvoice(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the invoice acceptance; the request passes to the channel
        /// as received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.acceptInvoiceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.acceptInvoiceAsync(Reel.Infrastructure.EMikroService.acceptInvoiceRequest request) {
            return base.Channel.acceptInvoiceAsync(request);
        }
        
        /// <summary>
        /// Task form of acceptInvoice. The response it yields carries nothing the sync wrapper
        /// reads, so success is simply the task completing without a fault.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.acceptInvoiceResponse> acceptInvoiceAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceOperationDataInfo[] acceptData) {
            Reel.Infrastructure.EMikroService.acceptInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.acceptData = acceptData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).acceptInvoiceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the invoice rejection; the public wrapper discards the reply and relies on
        /// exceptions to report failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.rejectInvoiceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.rejectInvoice(Reel.Infrastructure.EMikroService.rejectInvoiceRequest request) {
            return base.Channel.rejectInvoice(request);
        }
        
        /// <summary>
        /// Rejection takes header records, not the operation records used by acceptInvoice. The two
        /// arrays are not interchangeable.
        /// </summary>
        public void rejectInvoice(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] rejectData) {
            Reel.Infrastructure.EMikroService.rejectInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            // rejectData is placed on the request by reference as given; a null array is not
            // replaced with an empty one.
            inValue.rejectData = rejectData;
            Reel.Infrastructure.EMikroService.rejectInvoiceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).rejectInvoice(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the invoice rejection; the channel's task is returned
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.rejectInvoiceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.rejectInvoiceAsync(Reel.Infrastructure.EMikroService.rejectInvoiceRequest request) {
            return base.Channel.rejectInvoiceAsync(request);
        }
        
        /// <summary>
        /// Task form of rejectInvoice, taking header records in the same way as the sync wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.rejectInvoiceResponse> rejectInvoiceAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] rejectData) {
            Reel.Infrastructure.EMikroService.rejectInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.rejectData = rejectData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).rejectInvoiceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the single-date user query. The reply's getUserFromDateResult array is what the
        /// public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUserFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromDate(Reel.Infrastructure.EMikroService.getUserFromDateRequest request) {
            return base.Channel.getUserFromDate(request);
        }
        
        /// <summary>
        /// Takes one date, unlike getUserFromDates, which takes a range.
        /// </summary>
        public Reel.Infrastructure.EMikroService.UserDataInfo[] getUserFromDate(string sessionId, System.DateTime currentDate) {
            Reel.Infrastructure.EMikroService.getUserFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromDateRequest();
            inValue.sessionId = sessionId;
            // currentDate is copied into the request as a DateTime value, Kind included, and its
            // time-of-day part is kept; nothing here truncates it.
            inValue.currentDate = currentDate;
            Reel.Infrastructure.EMikroService.getUserFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromDate(inValue);
            // The user array from the reply is returned without a copy or null check.
            return retVal.getUserFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the single-date user query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromDateAsync(Reel.Infrastructure.EMikroService.getUserFromDateRequest request) {
            return base.Channel.getUserFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getUserFromDate; the caller reads getUserFromDateResult from the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromDateResponse> getUserFromDateAsync(string sessionId, System.DateTime currentDate) {
            Reel.Infrastructure.EMikroService.getUserFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.currentDate = currentDate;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the tax-id user lookup, whose message holds only the session id and the tax
        /// identification string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUserFromTaxIdResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromTaxId(Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxId(request);
        }
        
        /// <summary>
        /// Looks up users by a tax identification string sent as given, with no trimming or format
        /// check, and returns the matching array from the reply.
        /// </summary>
        public Reel.Infrastructure.EMikroService.UserDataInfo[] getUserFromTaxId(string sessionId, string taxIdentification) {
            Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            Reel.Infrastructure.EMikroService.getUserFromTaxIdResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromTaxId(inValue);
            // The array can be empty or null as the reply gives it; it is returned unchecked.
            return retVal.getUserFromTaxIdResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the tax-id lookup; the channel's task comes back without
        /// await.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromTaxIdResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromTaxIdAsync(Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxIdAsync(request);
        }
        
        /// <summary>
        /// Task form of getUserFromTaxId; the user array is in getUserFromTaxIdResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromTaxIdResponse> getUserFromTaxIdAsync(string sessionId, string taxIdentification) {
            Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromTaxIdAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the status query for invoice headers; the public wrapper reads nothing from the
        /// response this returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusResponse Reel.Infrastructure.EMikroService.FirmboxSoap.queryInvoiceCenterStatus(Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatus(request);
        }
        
        /// <summary>
        /// Void even though it is a query, so nothing comes back to the caller on success.
        /// </summary>
        public void queryInvoiceCenterStatus(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] queryInvoiceData) {
            Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest inValue = new Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            // queryInvoiceData uses the same InvoiceHeaderDataInfo type as rejectInvoice and
            // resendInvoice, so headers built for one of those calls are type-compatible with the
            // others.
            inValue.queryInvoiceData = queryInvoiceData;
            Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).queryInvoiceCenterStatus(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the status query; the request message goes to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.queryInvoiceCenterStatusAsync(Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatusAsync(request);
        }
        
        /// <summary>
        /// Task form of queryInvoiceCenterStatus; as with the sync form, only completion or a fault
        /// is reported to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo[] queryInvoiceData) {
            Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest inValue = new Reel.Infrastructure.EMikroService.queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            inValue.queryInvoiceData = queryInvoiceData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).queryInvoiceCenterStatusAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the XSLT upload. The reply's loadXsltResult, a ServiceReturn, is what the
        /// public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.loadXsltResponse Reel.Infrastructure.EMikroService.FirmboxSoap.loadXslt(Reel.Infrastructure.EMikroService.loadXsltRequest request) {
            return base.Channel.loadXslt(request);
        }
        
        /// <summary>
        /// The contentType argument tells the service which document kind the XSLT in sendData
        /// applies to.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn loadXslt(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.loadXsltRequest inValue = new Reel.Infrastructure.EMikroService.loadXsltRequest();
            inValue.sessionId = sessionId;
            // The stylesheet travels in a ServiceDocument placed by reference; it is not copied or
            // checked for null here.
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            Reel.Infrastructure.EMikroService.loadXsltResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).loadXslt(inValue);
            // The ServiceReturn is returned uninspected, so reading the outcome is left to the
            // caller.
            return retVal.loadXsltResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the XSLT upload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.loadXsltResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.loadXsltAsync(Reel.Infrastructure.EMikroService.loadXsltRequest request) {
            return base.Channel.loadXsltAsync(request);
        }
        
        /// <summary>
        /// Task form of loadXslt; the ServiceReturn is in loadXsltResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.loadXsltResponse> loadXsltAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.loadXsltRequest inValue = new Reel.Infrastructure.EMikroService.loadXsltRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).loadXsltAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the XSLT download, a message holding the session id, the content kind and the
        /// account code prefix.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getXsltResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getXslt(Reel.Infrastructure.EMikroService.getXsltRequest request) {
            return base.Channel.getXslt(request);
        }
        
        /// <summary>
        /// The prefixAccountCode argument is passed through as given, including null.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getXslt(string sessionId, Reel.Infrastructure.EMikroService.DocumentContentType documentContent, string prefixAccountCode) {
            Reel.Infrastructure.EMikroService.getXsltRequest inValue = new Reel.Infrastructure.EMikroService.getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            Reel.Infrastructure.EMikroService.getXsltResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getXslt(inValue);
            // The stylesheet comes back as a ServiceDocument, the same type that loadXslt takes as
            // sendData.
            return retVal.getXsltResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the XSLT download; nothing is awaited here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getXsltResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getXsltAsync(Reel.Infrastructure.EMikroService.getXsltRequest request) {
            return base.Channel.getXsltAsync(request);
        }
        
        /// <summary>
        /// Task form of getXslt, taking the same three arguments and yielding the whole response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getXsltResponse> getXsltAsync(string sessionId, Reel.Infrastructure.EMikroService.DocumentContentType documentContent, string prefixAccountCode) {
            Reel.Infrastructure.EMikroService.getXsltRequest inValue = new Reel.Infrastructure.EMikroService.getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getXsltAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the invoice resend; the public wrapper discards the reply, so failure is
        /// reported only by an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.resendInvoiceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.resendInvoice(Reel.Infrastructure.EMikroService.resendInvoiceRequest request) {
            return base.Channel.resendInvoice(request);
        }
        
        /// <summary>
        /// Takes a single header, not an array like the other invoice operations.
        /// </summary>
        public void resendInvoice(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo invoiceResendItem) {
            Reel.Infrastructure.EMikroService.resendInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.resendInvoiceRequest();
            inValue.sessionId = sessionId;
            // The single header object is placed by reference; a null header is not caught here
            // and is sent as null.
            inValue.invoiceResendItem = invoiceResendItem;
            Reel.Infrastructure.EMikroService.resendInvoiceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).resendInvoice(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the invoice resend.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.resendInvoiceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.resendInvoiceAsync(Reel.Infrastructure.EMikroService.resendInvoiceRequest request) {
            return base.Channel.resendInvoiceAsync(request);
        }
        
        /// <summary>
        /// Task form of resendInvoice; awaiting the task is the only way to learn whether the
        /// resend failed.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.resendInvoiceResponse> resendInvoiceAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceHeaderDataInfo invoiceResendItem) {
            Reel.Infrastructure.EMikroService.resendInvoiceRequest inValue = new Reel.Infrastructure.EMikroService.resendInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceResendItem = invoiceResendItem;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).resendInvoiceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the incorrect-detail range query. The reply's getIncorrectDetailFromDateResult
        /// array is what the public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getIncorrectDetailFromDate(Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDate(request);
        }
        
        /// <summary>
        /// Date range query with no itemPosition, unlike getInvoiceFromDate. The range and
        /// searchCriteria go onto the request unchanged, and the IncorrectDetailInfo array comes
        /// back as is.
        /// </summary>
        public Reel.Infrastructure.EMikroService.IncorrectDetailInfo[] getIncorrectDetailFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getIncorrectDetailFromDate(inValue);
            // The array from the reply is returned without a copy or null check.
            return retVal.getIncorrectDetailFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the incorrect-detail range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getIncorrectDetailFromDateAsync(Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getIncorrectDetailFromDate; the array is in
        /// getIncorrectDetailFromDateResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getIncorrectDetailFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the incorrect-detail view request, whose message holds the session id, the
        /// entry id and the view style.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getIncorrectDetailViewResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getIncorrectDetailView(Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailView(request);
        }
        
        /// <summary>
        /// Renders one entry by id in the chosen viewStyle. The argument order puts id before
        /// viewStyle, whereas getDocumentView takes the style before the data.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getIncorrectDetailView(string sessionId, string id, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle) {
            Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest inValue = new Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            Reel.Infrastructure.EMikroService.getIncorrectDetailViewResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getIncorrectDetailView(inValue);
            // The rendered document from the reply is returned unchecked.
            return retVal.getIncorrectDetailViewResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the incorrect-detail view request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getIncorrectDetailViewResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getIncorrectDetailViewAsync(Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailViewAsync(request);
        }
        
        /// <summary>
        /// Task form of getIncorrectDetailView; the document is in getIncorrectDetailViewResult of
        /// the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(string sessionId, string id, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle) {
            Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest inValue = new Reel.Infrastructure.EMikroService.getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getIncorrectDetailViewAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the attachments request. The reply's getAttachmentsResult, a single
        /// ServiceDocument, is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getAttachmentsResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getAttachments(Reel.Infrastructure.EMikroService.getAttachmentsRequest request) {
            return base.Channel.getAttachments(request);
        }
        
        /// <summary>
        /// Argument order here is itemPosition before id, while getDocumentHtmlFromId takes id
        /// before itemPosition. Swapping them is caught only because one is a string and the other
        /// an enum.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getAttachments(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getAttachmentsRequest inValue = new Reel.Infrastructure.EMikroService.getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            Reel.Infrastructure.EMikroService.getAttachmentsResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAttachments(inValue);
            // One ServiceDocument is returned for the id, not an array, whatever number of
            // attachments the service packs into it.
            return retVal.getAttachmentsResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the attachments request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAttachmentsResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getAttachmentsAsync(Reel.Infrastructure.EMikroService.getAttachmentsRequest request) {
            return base.Channel.getAttachmentsAsync(request);
        }
        
        /// <summary>
        /// Task form of getAttachments, with the same itemPosition-before-id order as the sync
        /// wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAttachmentsResponse> getAttachmentsAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id, Reel.Infrastructure.EMikroService.DocumentContentType documentContent) {
            Reel.Infrastructure.EMikroService.getAttachmentsRequest inValue = new Reel.Infrastructure.EMikroService.getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAttachmentsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the incorrect-operation message; the public wrapper reads nothing from the
        /// reply this returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.incorrectOperationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.incorrectOperation(Reel.Infrastructure.EMikroService.incorrectOperationRequest request) {
            return base.Channel.incorrectOperation(request);
        }
        
        /// <summary>
        /// Void like acceptInvoice: operationData is sent and the reply is dropped, so a fault is
        /// the only failure signal the caller gets.
        /// </summary>
        public void incorrectOperation(string sessionId, Reel.Infrastructure.EMikroService.IncorrectOperationDataInfo operationData) {
            Reel.Infrastructure.EMikroService.incorrectOperationRequest inValue = new Reel.Infrastructure.EMikroService.incorrectOperationRequest();
            inValue.sessionId = sessionId;
            // operationData is a single object placed by reference, not an array; a null value is
            // sent as null.
            inValue.operationData = operationData;
            Reel.Infrastructure.EMikroService.incorrectOperationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).incorrectOperation(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the incorrect-operation message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.incorrectOperationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.incorrectOperationAsync(Reel.Infrastructure.EMikroService.incorrectOperationRequest request) {
            return base.Channel.incorrectOperationAsync(request);
        }
        
        /// <summary>
        /// Task form of incorrectOperation; the caller must await it to see a fault.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.incorrectOperationResponse> incorrectOperationAsync(string sessionId, Reel.Infrastructure.EMikroService.IncorrectOperationDataInfo operationData) {
            Reel.Infrastructure.EMikroService.incorrectOperationRequest inValue = new Reel.Infrastructure.EMikroService.incorrectOperationRequest();
            inValue.sessionId = sessionId;
            inValue.operationData = operationData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).incorrectOperationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBLTR upload. The reply's uploadUBLTRResult, a ServiceReturn, is what the
        /// public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.uploadUBLTRResponse Reel.Infrastructure.EMikroService.FirmboxSoap.uploadUBLTR(Reel.Infrastructure.EMikroService.uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTR(request);
        }
        
        /// <summary>
        /// Upload and download use different wrappers: ServiceUBLTRDataInfo goes in and
        /// ServiceDocument comes out of downloadUBLTR.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn uploadUBLTR(string sessionId, Reel.Infrastructure.EMikroService.ServiceUBLTRDataInfo ubltrInfo) {
            Reel.Infrastructure.EMikroService.uploadUBLTRRequest inValue = new Reel.Infrastructure.EMikroService.uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            // ubltrInfo goes onto the request by reference and is not checked for null here.
            inValue.ubltrInfo = ubltrInfo;
            Reel.Infrastructure.EMikroService.uploadUBLTRResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).uploadUBLTR(inValue);
            // The ServiceReturn is returned uninspected, so the outcome is for the caller to read.
            return retVal.uploadUBLTRResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBLTR upload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.uploadUBLTRResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.uploadUBLTRAsync(Reel.Infrastructure.EMikroService.uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTRAsync(request);
        }
        
        /// <summary>
        /// Task form of uploadUBLTR; the ServiceReturn is in uploadUBLTRResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.uploadUBLTRResponse> uploadUBLTRAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceUBLTRDataInfo ubltrInfo) {
            Reel.Infrastructure.EMikroService.uploadUBLTRRequest inValue = new Reel.Infrastructure.EMikroService.uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.ubltrInfo = ubltrInfo;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).uploadUBLTRAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBLTR download, a message holding the session id and the dwDataInfo object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.downloadUBLTRResponse Reel.Infrastructure.EMikroService.FirmboxSoap.downloadUBLTR(Reel.Infrastructure.EMikroService.downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTR(request);
        }
        
        /// <summary>
        /// dwDataInfo is sent by reference and not checked for null; the content comes back inside
        /// one ServiceDocument.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument downloadUBLTR(string sessionId, Reel.Infrastructure.EMikroService.DownloadDataInfo dwDataInfo) {
            Reel.Infrastructure.EMikroService.downloadUBLTRRequest inValue = new Reel.Infrastructure.EMikroService.downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            Reel.Infrastructure.EMikroService.downloadUBLTRResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).downloadUBLTR(inValue);
            // The ServiceDocument from the reply is returned without a null check.
            return retVal.downloadUBLTRResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBLTR download.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.downloadUBLTRResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.downloadUBLTRAsync(Reel.Infrastructure.EMikroService.downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTRAsync(request);
        }
        
        /// <summary>
        /// Task form of downloadUBLTR; the document is in downloadUBLTRResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.downloadUBLTRResponse> downloadUBLTRAsync(string sessionId, Reel.Infrastructure.EMikroService.DownloadDataInfo dwDataInfo) {
            Reel.Infrastructure.EMikroService.downloadUBLTRRequest inValue = new Reel.Infrastructure.EMikroService.downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).downloadUBLTRAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the envelope system response resend; the public wrapper discards the reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseResponse Reel.Infrastructure.EMikroService.FirmboxSoap.resendEnvelopeSystemResponse(Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponse(request);
        }
        
        /// <summary>
        /// Only the envelope id is sent. No item position is given, unlike most id-based calls
        /// here.
        /// </summary>
        public void resendEnvelopeSystemResponse(string sessionId, string envelopeId) {
            Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest inValue = new Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            // envelopeId is a plain string sent as given, with no format or empty check here.
            inValue.envelopeId = envelopeId;
            Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).resendEnvelopeSystemResponse(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the envelope resend.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.resendEnvelopeSystemResponseAsync(Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponseAsync(request);
        }
        
        /// <summary>
        /// Task form of resendEnvelopeSystemResponse; success is the task completing without a
        /// fault.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(string sessionId, string envelopeId) {
            Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest inValue = new Reel.Infrastructure.EMikroService.resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            inValue.envelopeId = envelopeId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).resendEnvelopeSystemResponseAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the application response operation; the reply is read by no wrapper in this
        /// client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.applicationResponseOperationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.applicationResponseOperation(Reel.Infrastructure.EMikroService.applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperation(request);
        }
        
        /// <summary>
        /// The itemPosition argument tells the service which side of the exchange
        /// appResOperationData refers to.
        /// </summary>
        public void applicationResponseOperation(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.ApplicationResponseOperationDataInfo appResOperationData) {
            Reel.Infrastructure.EMikroService.applicationResponseOperationRequest inValue = new Reel.Infrastructure.EMikroService.applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            // itemPosition is copied as an enum value with no check that it is a defined member.
            inValue.itemPosition = itemPosition;
            // appResOperationData is a single object placed by reference; a null value is sent as
            // null.
            inValue.appResOperationData = appResOperationData;
            Reel.Infrastructure.EMikroService.applicationResponseOperationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).applicationResponseOperation(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the application response operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.applicationResponseOperationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.applicationResponseOperationAsync(Reel.Infrastructure.EMikroService.applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperationAsync(request);
        }
        
        /// <summary>
        /// Task form of applicationResponseOperation, taking the same three arguments in the same
        /// order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.applicationResponseOperationResponse> applicationResponseOperationAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.ApplicationResponseOperationDataInfo appResOperationData) {
            Reel.Infrastructure.EMikroService.applicationResponseOperationRequest inValue = new Reel.Infrastructure.EMikroService.applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.appResOperationData = appResOperationData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).applicationResponseOperationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range archive query. The reply's getEArchiveFromDateResult array is
        /// what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getEArchiveFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getEArchiveFromDate(Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDate(request);
        }
        
        /// <summary>
        /// Shares getInvoiceFromDate's argument list and InvoiceDataInfo result type, but is a
        /// separate operation with its own request message, so the two cannot be switched by
        /// changing arguments alone.
        /// </summary>
        public Reel.Infrastructure.EMikroService.InvoiceDataInfo[] getEArchiveFromDate(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getEArchiveFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEArchiveFromDate(inValue);
            // The array is returned as the reply gives it, without copying or sorting.
            return retVal.getEArchiveFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the archive range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEArchiveFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getEArchiveFromDateAsync(Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getEArchiveFromDate; the array is in getEArchiveFromDateResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEArchiveFromDateResponse> getEArchiveFromDateAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEArchiveFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the archive cancellation. The reply's cancellationEArchiveResult, a
        /// ServiceReturn, is what the public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.cancellationEArchiveResponse Reel.Infrastructure.EMikroService.FirmboxSoap.cancellationEArchive(Reel.Infrastructure.EMikroService.cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchive(request);
        }
        
        /// <summary>
        /// Cancellation returns a ServiceReturn rather than being void, so the outcome is read from
        /// the result as well as from faults.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn cancellationEArchive(string sessionId, Reel.Infrastructure.EMikroService.EArchiveCancellationDataInfo eaCancellationDataInfo) {
            Reel.Infrastructure.EMikroService.cancellationEArchiveRequest inValue = new Reel.Infrastructure.EMikroService.cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            // eaCancellationDataInfo is placed by reference and not checked for null before
            // sending.
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            Reel.Infrastructure.EMikroService.cancellationEArchiveResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).cancellationEArchive(inValue);
            // The ServiceReturn is handed back uninspected; a fault never reaches this line
            // because the call above throws first.
            return retVal.cancellationEArchiveResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the archive cancellation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.cancellationEArchiveResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.cancellationEArchiveAsync(Reel.Infrastructure.EMikroService.cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchiveAsync(request);
        }
        
        /// <summary>
        /// Task form of cancellationEArchive; both a faulted task and the ServiceReturn in the
        /// completed response must be checked.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.cancellationEArchiveResponse> cancellationEArchiveAsync(string sessionId, Reel.Infrastructure.EMikroService.EArchiveCancellationDataInfo eaCancellationDataInfo) {
            Reel.Infrastructure.EMikroService.cancellationEArchiveRequest inValue = new Reel.Infrastructure.EMikroService.cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).cancellationEArchiveAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBL version query, a message holding only the session id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getCurrentUBLVersionResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getCurrentUBLVersion(Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersion(request);
        }
        
        /// <summary>
        /// Takes only the session id and returns the version as a string, with no parsing here;
        /// comparing versions is left to the caller.
        /// </summary>
        public string getCurrentUBLVersion(string sessionId) {
            Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest inValue = new Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.getCurrentUBLVersionResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCurrentUBLVersion(inValue);
            // The version string is returned without a null or empty check.
            return retVal.getCurrentUBLVersionResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBL version query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCurrentUBLVersionResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getCurrentUBLVersionAsync(Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersionAsync(request);
        }
        
        /// <summary>
        /// Task form of getCurrentUBLVersion; the string is in getCurrentUBLVersionResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest inValue = new Reel.Infrastructure.EMikroService.getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCurrentUBLVersionAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the daily archive query. The reply's getEArchiveDailyResult array is what the
        /// public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getEArchiveDailyResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getEArchiveDaily(Reel.Infrastructure.EMikroService.getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDaily(request);
        }
        
        /// <summary>
        /// Takes a single archiveDate instead of a first and last date pair.
        /// </summary>
        public Reel.Infrastructure.EMikroService.InvoiceDataInfo[] getEArchiveDaily(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime archiveDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getEArchiveDailyRequest inValue = new Reel.Infrastructure.EMikroService.getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            // archiveDate keeps its time-of-day part and Kind; nothing here truncates it to the
            // start of the day.
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getEArchiveDailyResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEArchiveDaily(inValue);
            // The array is returned as the reply gives it, without a copy or null check.
            return retVal.getEArchiveDailyResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the daily archive query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEArchiveDailyResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getEArchiveDailyAsync(Reel.Infrastructure.EMikroService.getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDailyAsync(request);
        }
        
        /// <summary>
        /// Task form of getEArchiveDaily, taking the same single archive date as the sync wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEArchiveDailyResponse> getEArchiveDailyAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime archiveDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getEArchiveDailyRequest inValue = new Reel.Infrastructure.EMikroService.getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEArchiveDailyAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the custom response data request, a message holding the session id, the side
        /// and the document id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getResponseCustomDataResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getResponseCustomData(Reel.Infrastructure.EMikroService.getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomData(request);
        }
        
        /// <summary>
        /// Returns the ResponseCustomDataInfo array for one id and side; itemPosition comes before
        /// id here, as in getAttachments.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ResponseCustomDataInfo[] getResponseCustomData(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getResponseCustomDataRequest inValue = new Reel.Infrastructure.EMikroService.getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            Reel.Infrastructure.EMikroService.getResponseCustomDataResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getResponseCustomData(inValue);
            // The array is returned unchecked, so an empty or null result reaches the caller as
            // the reply gives it.
            return retVal.getResponseCustomDataResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the custom response data request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getResponseCustomDataResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getResponseCustomDataAsync(Reel.Infrastructure.EMikroService.getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomDataAsync(request);
        }
        
        /// <summary>
        /// Task form of getResponseCustomData; the array is in getResponseCustomDataResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getResponseCustomDataResponse> getResponseCustomDataAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getResponseCustomDataRequest inValue = new Reel.Infrastructure.EMikroService.getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getResponseCustomDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range despatch advice query. The reply's
        /// getDespatchAdviceFromDateResult array is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdviceFromDate(Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDate(request);
        }
        
        /// <summary>
        /// Despatch counterpart of getInvoiceFromDate, taking the same five arguments in the same
        /// order and returning DespatchAdviceDataInfo rows.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DespatchAdviceDataInfo[] getDespatchAdviceFromDate(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromDate(inValue);
            // The rows are returned as the reply gives them, without copying.
            return retVal.getDespatchAdviceFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the despatch advice range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdviceFromDateAsync(Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getDespatchAdviceFromDate; the rows are in getDespatchAdviceFromDateResult
        /// of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the receipt advice listing for one document id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getReceiptAdvicesResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getReceiptAdvices(Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvices(request);
        }
        
        /// <summary>
        /// Lists receipt advices for one id and side; the array may be empty or null as the reply
        /// gives it, and is returned unchecked.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ReceiptAdviceDataInfo[] getReceiptAdvices(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest inValue = new Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            Reel.Infrastructure.EMikroService.getReceiptAdvicesResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getReceiptAdvices(inValue);
            // Only the array is returned; nothing else from the response reaches the caller.
            return retVal.getReceiptAdvicesResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the receipt advice listing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getReceiptAdvicesResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getReceiptAdvicesAsync(Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvicesAsync(request);
        }
        
        /// <summary>
        /// Task form of getReceiptAdvices; the array is in getReceiptAdvicesResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getReceiptAdvicesResponse> getReceiptAdvicesAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest inValue = new Reel.Infrastructure.EMikroService.getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getReceiptAdvicesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the despatch response; the public wrapper reads nothing from the reply this
        /// returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.sendDespatchResponseResponse Reel.Infrastructure.EMikroService.FirmboxSoap.sendDespatchResponse(Reel.Infrastructure.EMikroService.sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponse(request);
        }
        
        /// <summary>
        /// Void: despatchResponseData is sent and only a fault reports failure. Unlike
        /// sendDocument, there is no ServiceReturn to inspect.
        /// </summary>
        public void sendDespatchResponse(string sessionId, Reel.Infrastructure.EMikroService.DespatchResponseDataInfo despatchResponseData) {
            Reel.Infrastructure.EMikroService.sendDespatchResponseRequest inValue = new Reel.Infrastructure.EMikroService.sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            // The reply is received only so the call can finish; no member of it is read.
            Reel.Infrastructure.EMikroService.sendDespatchResponseResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendDespatchResponse(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the despatch response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendDespatchResponseResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.sendDespatchResponseAsync(Reel.Infrastructure.EMikroService.sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponseAsync(request);
        }
        
        /// <summary>
        /// Task form of sendDespatchResponse; awaiting it is the only way to learn of a failure.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendDespatchResponseResponse> sendDespatchResponseAsync(string sessionId, Reel.Infrastructure.EMikroService.DespatchResponseDataInfo despatchResponseData) {
            Reel.Infrastructure.EMikroService.sendDespatchResponseRequest inValue = new Reel.Infrastructure.EMikroService.sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendDespatchResponseAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the despatch or receipt advice operation; the reply is read by no wrapper here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.despatchReceiptAdviceOperation(Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperation(request);
        }
        
        /// <summary>
        /// The despatchReceiptAdvice value selects whether the operation targets a despatch advice
        /// or a receipt advice. The id must belong to that kind.
        /// </summary>
        public void despatchReceiptAdviceOperation(string sessionId, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest inValue = new Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            // despatchReceiptAdvice and itemPosition are different enum types, so swapping them
            // does not compile; neither value is checked for being a defined member.
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            // id is a plain string sent as given, with no format or empty check.
            inValue.id = id;
            // The operation data object is placed by reference; a null value is sent as null.
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).despatchReceiptAdviceOperation(inValue);
        }
        
        /// <summary>
        /// Task-returning forwarder for the advice operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.despatchReceiptAdviceOperationAsync(Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperationAsync(request);
        }
        
        /// <summary>
        /// Task form of despatchReceiptAdviceOperation, taking the same five arguments in the same
        /// order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(string sessionId, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest inValue = new Reel.Infrastructure.EMikroService.despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).despatchReceiptAdviceOperationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the advice data request. The reply's getDespatchReceiptAdviceDataResult, one
        /// ServiceDocument, is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchReceiptAdviceData(Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceData(request);
        }
        
        /// <summary>
        /// Fetches one advice as a ServiceDocument, selected by advice kind, side and id, the same
        /// selector trio as despatchReceiptAdviceOperation without the operation data.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getDespatchReceiptAdviceData(string sessionId, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchReceiptAdviceData(inValue);
            // The document from the reply is returned without a null check.
            return retVal.getDespatchReceiptAdviceDataResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the advice data request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchReceiptAdviceDataAsync(Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceDataAsync(request);
        }
        
        /// <summary>
        /// Task form of getDespatchReceiptAdviceData; the document is in
        /// getDespatchReceiptAdviceDataResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(string sessionId, Reel.Infrastructure.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchReceiptAdviceDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the document validation request, a message holding the session id and the
        /// document to validate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentValidationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentValidation(Reel.Infrastructure.EMikroService.getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidation(request);
        }
        
        /// <summary>
        /// Returns an array of validation entries. How an empty or null array relates to a valid
        /// document is decided by the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocumentValidationData[] getDocumentValidation(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.getDocumentValidationRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            // sendData is placed by reference; validating here does not send the document for
            // delivery, it only asks for validation entries.
            inValue.sendData = sendData;
            Reel.Infrastructure.EMikroService.getDocumentValidationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentValidation(inValue);
            // The validation array is returned as the reply gives it, with no filtering by
            // severity or kind.
            return retVal.getDocumentValidationResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the document validation request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentValidationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentValidationAsync(Reel.Infrastructure.EMikroService.getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidationAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentValidation; the entries are in getDocumentValidationResult of
        /// the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentValidationResponse> getDocumentValidationAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceDocument sendData) {
            Reel.Infrastructure.EMikroService.getDocumentValidationRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentValidationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the account status query. The reply's getAccountStatusResult, one ConstantItem,
        /// is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getAccountStatusResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getAccountStatus(Reel.Infrastructure.EMikroService.getAccountStatusRequest request) {
            return base.Channel.getAccountStatus(request);
        }
        
        /// <summary>
        /// Returns a single ConstantItem for the given contentType; how its members encode the
        /// status is up to the ConstantItem type and the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ConstantItem getAccountStatus(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.getAccountStatusRequest inValue = new Reel.Infrastructure.EMikroService.getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            Reel.Infrastructure.EMikroService.getAccountStatusResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAccountStatus(inValue);
            // The ConstantItem is returned without a null check.
            return retVal.getAccountStatusResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the account status query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAccountStatusResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getAccountStatusAsync(Reel.Infrastructure.EMikroService.getAccountStatusRequest request) {
            return base.Channel.getAccountStatusAsync(request);
        }
        
        /// <summary>
        /// Task form of getAccountStatus; the ConstantItem is in getAccountStatusResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAccountStatusResponse> getAccountStatusAsync(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.getAccountStatusRequest inValue = new Reel.Infrastructure.EMikroService.getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAccountStatusAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range credit note query. The reply's getCreditNoteFromDateResult array
        /// is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getCreditNoteFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getCreditNoteFromDate(Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDate(request);
        }
        
        /// <summary>
        /// Range query with searchCriteria but no itemPosition, returning CreditNoteDataInfo rows
        /// as the reply gives them.
        /// </summary>
        public Reel.Infrastructure.EMikroService.CreditNoteDataInfo[] getCreditNoteFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getCreditNoteFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCreditNoteFromDate(inValue);
            // The array is returned without copying or a null check.
            return retVal.getCreditNoteFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the credit note range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCreditNoteFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getCreditNoteFromDateAsync(Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getCreditNoteFromDate, taking the same four arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCreditNoteFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range receipt query. The reply's getSelfEmployedReceiptFromDateResult
        /// array is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromDate(Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDate(request);
        }
        
        /// <summary>
        /// Same argument list as getCreditNoteFromDate, with no itemPosition; the range and
        /// searchCriteria go through unchanged.
        /// </summary>
        public Reel.Infrastructure.EMikroService.SelfEmployedReceiptDataInfo[] getSelfEmployedReceiptFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromDate(inValue);
            // The SelfEmployedReceiptDataInfo array is returned as the reply gives it.
            return retVal.getSelfEmployedReceiptFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the receipt range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromDateAsync(Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getSelfEmployedReceiptFromDate; the array is in
        /// getSelfEmployedReceiptFromDateResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the paged invoice query, a message holding the content kind, two predicate
        /// strings, the order string and the paging values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getInvoiceFromQueryResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromQuery(Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQuery(request);
        }
        
        /// <summary>
        /// The skip and take arguments page the query. For example, skip 40 and take 20 asks for
        /// rows 41 to 60 under the given order. The predicate and order strings are passed through
        /// unvalidated.
        /// </summary>
        public Reel.Infrastructure.EMikroService.InvoiceDataQInfo getInvoiceFromQuery(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            // skip and take are ints sent unchanged; a negative value or a take of zero is not
            // rejected here. With skip 0 and take 20 the first page is asked for.
            inValue.skip = skip;
            inValue.take = take;
            Reel.Infrastructure.EMikroService.getInvoiceFromQueryResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromQuery(inValue);
            // The result is one InvoiceDataQInfo object rather than an array like the date queries
            // return.
            return retVal.getInvoiceFromQueryResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the paged invoice query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromQueryResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getInvoiceFromQueryAsync(Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQueryAsync(request);
        }
        
        /// <summary>
        /// Task form of getInvoiceFromQuery, taking the same seven arguments in the same order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getInvoiceFromQueryAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the tag update. The reply's setTagsResult, a ServiceReturn, is what the public
        /// wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.setTagsResponse Reel.Infrastructure.EMikroService.FirmboxSoap.setTags(Reel.Infrastructure.EMikroService.setTagsRequest request) {
            return base.Channel.setTags(request);
        }
        
        /// <summary>
        /// The parameter is named Tags, with a capital letter, to match the request member it
        /// fills.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn setTags(string sessionId, Reel.Infrastructure.EMikroService.TagDataInfo[] Tags) {
            Reel.Infrastructure.EMikroService.setTagsRequest inValue = new Reel.Infrastructure.EMikroService.setTagsRequest();
            inValue.sessionId = sessionId;
            // The Tags array is placed by reference; a null or empty array is sent as given.
            inValue.Tags = Tags;
            Reel.Infrastructure.EMikroService.setTagsResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).setTags(inValue);
            // The ServiceReturn is returned uninspected, so the caller reads the outcome.
            return retVal.setTagsResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the tag update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.setTagsResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.setTagsAsync(Reel.Infrastructure.EMikroService.setTagsRequest request) {
            return base.Channel.setTagsAsync(request);
        }
        
        /// <summary>
        /// Task form of setTags; the ServiceReturn is in setTagsResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.setTagsResponse> setTagsAsync(string sessionId, Reel.Infrastructure.EMikroService.TagDataInfo[] Tags) {
            Reel.Infrastructure.EMikroService.setTagsRequest inValue = new Reel.Infrastructure.EMikroService.setTagsRequest();
            inValue.sessionId = sessionId;
            inValue.Tags = Tags;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).setTagsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range Z report query. The reply's getZReportFromDateResult array is
        /// what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getZReportFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getZReportFromDate(Reel.Infrastructure.EMikroService.getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDate(request);
        }
        
        /// <summary>
        /// Range query with searchCriteria and no itemPosition, returning ZReportDataInfo rows
        /// unchanged.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ZReportDataInfo[] getZReportFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getZReportFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            Reel.Infrastructure.EMikroService.getZReportFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getZReportFromDate(inValue);
            // The rows are returned without a copy or null check.
            return retVal.getZReportFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the Z report range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getZReportFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getZReportFromDateAsync(Reel.Infrastructure.EMikroService.getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getZReportFromDate, taking the same four arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getZReportFromDateResponse> getZReportFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            Reel.Infrastructure.EMikroService.getZReportFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getZReportFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range user query, a message holding only the session id and both
        /// dates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUserFromDatesResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromDates(Reel.Infrastructure.EMikroService.getUserFromDatesRequest request) {
            return base.Channel.getUserFromDates(request);
        }
        
        /// <summary>
        /// Range version of getUserFromDate with no searchCriteria; both dates go through as given,
        /// and an inverted range is left to the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.UserDataInfo[] getUserFromDates(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getUserFromDatesRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            Reel.Infrastructure.EMikroService.getUserFromDatesResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromDates(inValue);
            // The UserDataInfo array is returned as the reply gives it.
            return retVal.getUserFromDatesResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the user range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromDatesResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUserFromDatesAsync(Reel.Infrastructure.EMikroService.getUserFromDatesRequest request) {
            return base.Channel.getUserFromDatesAsync(request);
        }
        
        /// <summary>
        /// Task form of getUserFromDates; the array is in getUserFromDatesResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUserFromDatesResponse> getUserFromDatesAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getUserFromDatesRequest inValue = new Reel.Infrastructure.EMikroService.getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUserFromDatesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBL send. The reply's sendUBLResult, a ServiceReturn, is what the public
        /// wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.sendUBLResponse Reel.Infrastructure.EMikroService.FirmboxSoap.sendUBL(Reel.Infrastructure.EMikroService.sendUBLRequest request) {
            return base.Channel.sendUBL(request);
        }
        
        /// <summary>
        /// The UBL counterpart of sendDocument. It takes UBLServiceDataInfo instead of
        /// ServiceDocument.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn sendUBL(string sessionId, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.sendUBLRequest inValue = new Reel.Infrastructure.EMikroService.sendUBLRequest();
            inValue.sessionId = sessionId;
            // ublData is placed by reference, so leave it unchanged while the call is in progress
            // on another thread.
            inValue.ublData = ublData;
            Reel.Infrastructure.EMikroService.sendUBLResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendUBL(inValue);
            // The ServiceReturn is handed back uninspected; a fault would have thrown before this
            // line.
            return retVal.sendUBLResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBL send.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendUBLResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.sendUBLAsync(Reel.Infrastructure.EMikroService.sendUBLRequest request) {
            return base.Channel.sendUBLAsync(request);
        }
        
        /// <summary>
        /// Task form of sendUBL; the ServiceReturn is in sendUBLResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.sendUBLResponse> sendUBLAsync(string sessionId, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.sendUBLRequest inValue = new Reel.Infrastructure.EMikroService.sendUBLRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).sendUBLAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBL view request, a message holding the session id, the view style and the
        /// UBL data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUBLViewResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLView(Reel.Infrastructure.EMikroService.getUBLViewRequest request) {
            return base.Channel.getUBLView(request);
        }
        
        /// <summary>
        /// UBL counterpart of getDocumentView: the view style and a UBLServiceDataInfo go in and a
        /// rendered ServiceDocument comes out.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getUBLView(string sessionId, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.getUBLViewRequest inValue = new Reel.Infrastructure.EMikroService.getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            Reel.Infrastructure.EMikroService.getUBLViewResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLView(inValue);
            // The view document is returned without a null check.
            return retVal.getUBLViewResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBL view request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLViewResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLViewAsync(Reel.Infrastructure.EMikroService.getUBLViewRequest request) {
            return base.Channel.getUBLViewAsync(request);
        }
        
        /// <summary>
        /// Task form of getUBLView, taking the same three arguments in the same order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLViewResponse> getUBLViewAsync(string sessionId, Reel.Infrastructure.EMikroService.ServiceViewStyle viewStyle, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.getUBLViewRequest inValue = new Reel.Infrastructure.EMikroService.getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLViewAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBL validation request, a message holding the session id and the UBL data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUBLValidationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLValidation(Reel.Infrastructure.EMikroService.getUBLValidationRequest request) {
            return base.Channel.getUBLValidation(request);
        }
        
        /// <summary>
        /// Validates UBL data without sending it, returning the same entry type as
        /// getDocumentValidation.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocumentValidationData[] getUBLValidation(string sessionId, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.getUBLValidationRequest inValue = new Reel.Infrastructure.EMikroService.getUBLValidationRequest();
            inValue.sessionId = sessionId;
            // ublData is placed by reference and not checked for null here.
            inValue.ublData = ublData;
            Reel.Infrastructure.EMikroService.getUBLValidationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLValidation(inValue);
            // The validation entries are returned as the reply gives them, unfiltered.
            return retVal.getUBLValidationResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBL validation request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLValidationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLValidationAsync(Reel.Infrastructure.EMikroService.getUBLValidationRequest request) {
            return base.Channel.getUBLValidationAsync(request);
        }
        
        /// <summary>
        /// Task form of getUBLValidation; the entries are in getUBLValidationResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLValidationResponse> getUBLValidationAsync(string sessionId, Reel.Infrastructure.EMikroService.UBLServiceDataInfo ublData) {
            Reel.Infrastructure.EMikroService.getUBLValidationRequest inValue = new Reel.Infrastructure.EMikroService.getUBLValidationRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLValidationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UBL serial listing, a message holding only the session id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUBLSerialsResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLSerials(Reel.Infrastructure.EMikroService.getUBLSerialsRequest request) {
            return base.Channel.getUBLSerials(request);
        }
        
        /// <summary>
        /// Session-only call returning the AccountUBLSerialDataInfo rows for the session's account.
        /// </summary>
        public Reel.Infrastructure.EMikroService.AccountUBLSerialDataInfo[] getUBLSerials(string sessionId) {
            Reel.Infrastructure.EMikroService.getUBLSerialsRequest inValue = new Reel.Infrastructure.EMikroService.getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.getUBLSerialsResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLSerials(inValue);
            // The array is returned as the reply gives it, without copying.
            return retVal.getUBLSerialsResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UBL serial listing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLSerialsResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUBLSerialsAsync(Reel.Infrastructure.EMikroService.getUBLSerialsRequest request) {
            return base.Channel.getUBLSerialsAsync(request);
        }
        
        /// <summary>
        /// Task form of getUBLSerials; the rows are in getUBLSerialsResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUBLSerialsResponse> getUBLSerialsAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.getUBLSerialsRequest inValue = new Reel.Infrastructure.EMikroService.getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUBLSerialsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range ticket query, a message holding only the session id and both
        /// dates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getETicketFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getETicketFromDate(Reel.Infrastructure.EMikroService.getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDate(request);
        }
        
        /// <summary>
        /// Date-only range query with neither itemPosition nor searchCriteria, returning
        /// ETicketDataInfo rows unchanged.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ETicketDataInfo[] getETicketFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getETicketFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            Reel.Infrastructure.EMikroService.getETicketFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getETicketFromDate(inValue);
            // The array is returned without a null check.
            return retVal.getETicketFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the ticket range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getETicketFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getETicketFromDateAsync(Reel.Infrastructure.EMikroService.getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getETicketFromDate, taking the same three arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getETicketFromDateResponse> getETicketFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getETicketFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getETicketFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the date-range passenger list query. The reply's
        /// getEPassengerListFromDateResult array is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getEPassengerListFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getEPassengerListFromDate(Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDate(request);
        }
        
        /// <summary>
        /// Same argument shape as getETicketFromDate, returning EPassengerListDataInfo rows instead
        /// of tickets.
        /// </summary>
        public Reel.Infrastructure.EMikroService.EPassengerListDataInfo[] getEPassengerListFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            Reel.Infrastructure.EMikroService.getEPassengerListFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEPassengerListFromDate(inValue);
            // The array is returned as the reply gives it.
            return retVal.getEPassengerListFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the passenger list range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEPassengerListFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getEPassengerListFromDateAsync(Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getEPassengerListFromDate; the rows are in getEPassengerListFromDateResult
        /// of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEPassengerListFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the ticket lookup by reference, a message holding the session id, the reference
        /// id and a family name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getETicketFromReferanceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getETicketFromReferance(Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferance(request);
        }
        
        /// <summary>
        /// The passengerFamilyName argument is sent together with referenceId to narrow the lookup.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ETicketDataInfo[] getETicketFromReferance(string sessionId, string referenceId, string passengerFamilyName) {
            Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            // referenceId and passengerFamilyName are sent as given, with no trimming or case
            // change here.
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            Reel.Infrastructure.EMikroService.getETicketFromReferanceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getETicketFromReferance(inValue);
            // An array comes back, so one reference and family name pair can match several tickets
            // or none.
            return retVal.getETicketFromReferanceResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the ticket lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getETicketFromReferanceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getETicketFromReferanceAsync(Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferanceAsync(request);
        }
        
        /// <summary>
        /// Task form of getETicketFromReferance, taking the same three arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getETicketFromReferanceResponse> getETicketFromReferanceAsync(string sessionId, string referenceId, string passengerFamilyName) {
            Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getETicketFromReferanceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the passenger list lookup by reference, a message holding only the session id
        /// and the reference id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getEPassengerListFromReferance(Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferance(request);
        }
        
        /// <summary>
        /// Like getETicketFromReferance but without a family name, so referenceId alone selects the
        /// rows.
        /// </summary>
        public Reel.Infrastructure.EMikroService.EPassengerListDataInfo[] getEPassengerListFromReferance(string sessionId, string referenceId) {
            Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEPassengerListFromReferance(inValue);
            // The array is returned unchecked.
            return retVal.getEPassengerListFromReferanceResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the passenger list lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getEPassengerListFromReferanceAsync(Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferanceAsync(request);
        }
        
        /// <summary>
        /// Task form of getEPassengerListFromReferance; the rows are in
        /// getEPassengerListFromReferanceResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(string sessionId, string referenceId) {
            Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEPassengerListFromReferanceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the document lookup by reference, a message holding the session id, the content
        /// kind and the reference data object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentDataFromReferance(Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferance(request);
        }
        
        /// <summary>
        /// Returns an array, so one reference may match several documents.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument[] getDocumentDataFromReferance(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, Reel.Infrastructure.EMikroService.ServiceDocumentReferanceDataInfo referenceData) {
            Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            // referenceData is placed by reference and not checked for null before sending.
            inValue.referenceData = referenceData;
            Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentDataFromReferance(inValue);
            // The ServiceDocument array is returned as the reply gives it, possibly empty.
            return retVal.getDocumentDataFromReferanceResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the document lookup by reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentDataFromReferanceAsync(Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferanceAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentDataFromReferance, taking the same three arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, Reel.Infrastructure.EMikroService.ServiceDocumentReferanceDataInfo referenceData) {
            Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.referenceData = referenceData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentDataFromReferanceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the account serial query, a message holding only the session id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getAccountDocumentSerialResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getAccountDocumentSerial(Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerial(request);
        }
        
        /// <summary>
        /// Session-only call returning one AccountDocumentSerialDataInfo, not an array as
        /// getUBLSerials does.
        /// </summary>
        public Reel.Infrastructure.EMikroService.AccountDocumentSerialDataInfo getAccountDocumentSerial(string sessionId) {
            Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest inValue = new Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.getAccountDocumentSerialResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAccountDocumentSerial(inValue);
            // The object is returned without a null check.
            return retVal.getAccountDocumentSerialResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the account serial query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAccountDocumentSerialResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getAccountDocumentSerialAsync(Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerialAsync(request);
        }
        
        /// <summary>
        /// Task form of getAccountDocumentSerial; the object is in getAccountDocumentSerialResult
        /// of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest inValue = new Reel.Infrastructure.EMikroService.getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getAccountDocumentSerialAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the custom serial addition. The reply's addAccountCustomDocumentSerialResult is
        /// what the public wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialResponse Reel.Infrastructure.EMikroService.FirmboxSoap.addAccountCustomDocumentSerial(Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerial(request);
        }
        
        /// <summary>
        /// Sends one customSerial record and returns a ConstantItem, the same result type
        /// getAccountStatus uses, rather than a ServiceReturn.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ConstantItem addAccountCustomDocumentSerial(string sessionId, Reel.Infrastructure.EMikroService.AccountCustomDocumentSerialDataInfo customSerial) {
            Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest inValue = new Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).addAccountCustomDocumentSerial(inValue);
            // The ConstantItem is handed back uninspected, so the caller reads the outcome from
            // it.
            return retVal.addAccountCustomDocumentSerialResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the custom serial addition.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.addAccountCustomDocumentSerialAsync(Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerialAsync(request);
        }
        
        /// <summary>
        /// Task form of addAccountCustomDocumentSerial, taking the same two arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(string sessionId, Reel.Infrastructure.EMikroService.AccountCustomDocumentSerialDataInfo customSerial) {
            Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest inValue = new Reel.Infrastructure.EMikroService.addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).addAccountCustomDocumentSerialAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the last-document query, a message holding the content kind, the year and the
        /// serial string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getLastDocumentDataResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getLastDocumentData(Reel.Infrastructure.EMikroService.getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentData(request);
        }
        
        /// <summary>
        /// The issueYear argument is a plain int passed through as given. Combined with
        /// documentSerial, it names the serial whose last document is asked for.
        /// </summary>
        public Reel.Infrastructure.EMikroService.LastDocumentDataInfo getLastDocumentData(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, int issueYear, string documentSerial) {
            Reel.Infrastructure.EMikroService.getLastDocumentDataRequest inValue = new Reel.Infrastructure.EMikroService.getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            // issueYear is a plain int with no range check here; zero or a negative value is sent
            // as given.
            inValue.issueYear = issueYear;
            // documentSerial is sent as given, with no trimming or case change.
            inValue.documentSerial = documentSerial;
            Reel.Infrastructure.EMikroService.getLastDocumentDataResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getLastDocumentData(inValue);
            // The LastDocumentDataInfo object from the reply is returned without a null check.
            return retVal.getLastDocumentDataResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the last-document query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getLastDocumentDataResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getLastDocumentDataAsync(Reel.Infrastructure.EMikroService.getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentDataAsync(request);
        }
        
        /// <summary>
        /// Task form of getLastDocumentData, taking the same four arguments in the same order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getLastDocumentDataResponse> getLastDocumentDataAsync(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, int issueYear, string documentSerial) {
            Reel.Infrastructure.EMikroService.getLastDocumentDataRequest inValue = new Reel.Infrastructure.EMikroService.getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.issueYear = issueYear;
            inValue.documentSerial = documentSerial;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getLastDocumentDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the current status query. The reply's getDocumentCurrentStatusResult, one
        /// object, is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentCurrentStatusResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentCurrentStatus(Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatus(request);
        }
        
        /// <summary>
        /// Takes the side, the content kind and a DocumentDataInfo object, and returns one
        /// DocumentCurrentStatusDataInfo as the reply gives it.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DocumentCurrentStatusDataInfo getDocumentCurrentStatus(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.ContentType contentType, Reel.Infrastructure.EMikroService.DocumentDataInfo documentData) {
            Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            Reel.Infrastructure.EMikroService.getDocumentCurrentStatusResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentCurrentStatus(inValue);
            // The status object is returned without a null check.
            return retVal.getDocumentCurrentStatusResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the current status query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentCurrentStatusResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentCurrentStatusAsync(Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatusAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentCurrentStatus, taking the same four arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, Reel.Infrastructure.EMikroService.ContentType contentType, Reel.Infrastructure.EMikroService.DocumentDataInfo documentData) {
            Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentCurrentStatusAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the package status query, a message holding the session id, the content kind
        /// and the package id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentPackageStatusResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentPackageStatus(Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatus(request);
        }
        
        /// <summary>
        /// Asks for the status of a package by packageId string under a contentType; one
        /// DocumentPackageStatusDataInfo comes back.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DocumentPackageStatusDataInfo getDocumentPackageStatus(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, string packageId) {
            Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            Reel.Infrastructure.EMikroService.getDocumentPackageStatusResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentPackageStatus(inValue);
            // The status object is returned unchecked.
            return retVal.getDocumentPackageStatusResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the package status query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentPackageStatusResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentPackageStatusAsync(Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatusAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentPackageStatus; the object is in getDocumentPackageStatusResult
        /// of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentPackageStatusResponse> getDocumentPackageStatusAsync(string sessionId, Reel.Infrastructure.EMikroService.ContentType contentType, string packageId) {
            Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentPackageStatusAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the UUID lookup, a message holding the session id, the reference kind and the
        /// reference id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getUUIDFromReferenceResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getUUIDFromReference(Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReference(request);
        }
        
        /// <summary>
        /// Returns the UUID as a string. Its form and its value when nothing is found are decided
        /// by the service.
        /// </summary>
        public string getUUIDFromReference(string sessionId, Reel.Infrastructure.EMikroService.ReferenceContentType refContentType, string referenceId) {
            Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest inValue = new Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            // refContentType is ReferenceContentType, a different enum from the ContentType used
            // by most other calls here, so the two cannot be passed for each other.
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            Reel.Infrastructure.EMikroService.getUUIDFromReferenceResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUUIDFromReference(inValue);
            // The UUID string is returned without a null or empty check.
            return retVal.getUUIDFromReferenceResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the UUID lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUUIDFromReferenceResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getUUIDFromReferenceAsync(Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReferenceAsync(request);
        }
        
        /// <summary>
        /// Task form of getUUIDFromReference; the string is in getUUIDFromReferenceResult of the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(string sessionId, Reel.Infrastructure.EMikroService.ReferenceContentType refContentType, string referenceId) {
            Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest inValue = new Reel.Infrastructure.EMikroService.getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getUUIDFromReferenceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the queue state query, a message holding the session id, the range dates and
        /// the filters object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDocumentQueueStateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentQueueState(Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueState(request);
        }
        
        /// <summary>
        /// Uses startDate where the other range calls use firstDate. The filters type name is
        /// spelled as it stands.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DocumentQueueState[] getDocumentQueueState(string sessionId, System.DateTime startDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.DocumentQueuStateFilterDataInfo filters) {
            Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            // startDate and lastDate are copied as DateTime values with their Kind; no check here
            // that startDate is not after lastDate.
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            // filters is placed by reference; a null value is sent as null rather than as an empty
            // filter.
            inValue.filters = filters;
            Reel.Infrastructure.EMikroService.getDocumentQueueStateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentQueueState(inValue);
            // The DocumentQueueState array is returned as the reply gives it.
            return retVal.getDocumentQueueStateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the queue state query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentQueueStateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDocumentQueueStateAsync(Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueStateAsync(request);
        }
        
        /// <summary>
        /// Task form of getDocumentQueueState, taking the same four arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDocumentQueueStateResponse> getDocumentQueueStateAsync(string sessionId, System.DateTime startDate, System.DateTime lastDate, Reel.Infrastructure.EMikroService.DocumentQueuStateFilterDataInfo filters) {
            Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest inValue = new Reel.Infrastructure.EMikroService.getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            inValue.filters = filters;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDocumentQueueStateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the envelope data request, a message holding the session id, the side and the
        /// id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getEnvelopeDataResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getEnvelopeData(Reel.Infrastructure.EMikroService.getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeData(request);
        }
        
        /// <summary>
        /// Returns one ServiceDocument for the id and side, with itemPosition before id as in
        /// getAttachments.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceDocument getEnvelopeData(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getEnvelopeDataRequest inValue = new Reel.Infrastructure.EMikroService.getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            Reel.Infrastructure.EMikroService.getEnvelopeDataResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEnvelopeData(inValue);
            // The document is returned without a null check.
            return retVal.getEnvelopeDataResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the envelope data request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEnvelopeDataResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getEnvelopeDataAsync(Reel.Infrastructure.EMikroService.getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeDataAsync(request);
        }
        
        /// <summary>
        /// Task form of getEnvelopeData; the document is in getEnvelopeDataResult of the completed
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getEnvelopeDataResponse> getEnvelopeDataAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string id) {
            Reel.Infrastructure.EMikroService.getEnvelopeDataRequest inValue = new Reel.Infrastructure.EMikroService.getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getEnvelopeDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the despatch advice request. Its message and response types carry a 1 suffix,
        /// and the reply's getDespatchAdviceResult is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDespatchAdviceResponse1 Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdvice(Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdvice(request);
        }
        
        /// <summary>
        /// The request type name GetDespatchAdviceRequest collides with the message name, so the
        /// message class carries a 1 suffix. The inner request is placed in its request member.
        /// </summary>
        public Reel.Infrastructure.EMikroService.GetDespatchAdviceResponse getDespatchAdvice(string sessionId, Reel.Infrastructure.EMikroService.GetDespatchAdviceRequest request) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1 inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            // The caller's GetDespatchAdviceRequest object is nested inside the message by
            // reference, next to the session id; it is not copied or checked for null.
            inValue.request = request;
            Reel.Infrastructure.EMikroService.getDespatchAdviceResponse1 retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdvice(inValue);
            // The result is GetDespatchAdviceResponse, a different type from the
            // getDespatchAdviceResponse1 message it is read from.
            return retVal.getDespatchAdviceResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the despatch advice request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceResponse1> Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdviceAsync(Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdviceAsync(request);
        }
        
        /// <summary>
        /// The completed task yields getDespatchAdviceResponse1. The payload is in its
        /// getDespatchAdviceResult property.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceResponse1> getDespatchAdviceAsync(string sessionId, Reel.Infrastructure.EMikroService.GetDespatchAdviceRequest request) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1 inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            // The inner request object is shared by reference until the channel has serialized it,
            // so leave it unchanged until the task completes.
            inValue.request = request;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdviceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the archive objection. The reply's objectionEArchiveResult, a ServiceReturn, is
        /// what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.objectionEArchiveResponse Reel.Infrastructure.EMikroService.FirmboxSoap.objectionEArchive(Reel.Infrastructure.EMikroService.objectionEArchiveRequest request) {
            return base.Channel.objectionEArchive(request);
        }
        
        /// <summary>
        /// Sends one EArchiveObjectionDataInfo and returns a ServiceReturn, like
        /// cancellationEArchive, so the outcome is read from both the result and any fault.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn objectionEArchive(string sessionId, Reel.Infrastructure.EMikroService.EArchiveObjectionDataInfo eaObjectionDataInfo) {
            Reel.Infrastructure.EMikroService.objectionEArchiveRequest inValue = new Reel.Infrastructure.EMikroService.objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            Reel.Infrastructure.EMikroService.objectionEArchiveResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).objectionEArchive(inValue);
            // The ServiceReturn is returned uninspected.
            return retVal.objectionEArchiveResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the archive objection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.objectionEArchiveResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.objectionEArchiveAsync(Reel.Infrastructure.EMikroService.objectionEArchiveRequest request) {
            return base.Channel.objectionEArchiveAsync(request);
        }
        
        /// <summary>
        /// Task form of objectionEArchive, taking the same two arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.objectionEArchiveResponse> objectionEArchiveAsync(string sessionId, Reel.Infrastructure.EMikroService.EArchiveObjectionDataInfo eaObjectionDataInfo) {
            Reel.Infrastructure.EMikroService.objectionEArchiveRequest inValue = new Reel.Infrastructure.EMikroService.objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).objectionEArchiveAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the cancel-account query, a message holding only the session id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getCancelAccountRequestResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getCancelAccountRequest(Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequest(request);
        }
        
        /// <summary>
        /// Returns only a bool. Its meaning comes from the service.
        /// </summary>
        public bool getCancelAccountRequest(string sessionId) {
            Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest inValue = new Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest();
            // Only the session id is sent; there is no argument naming which account, so the
            // session alone decides it.
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.getCancelAccountRequestResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCancelAccountRequest(inValue);
            // The bool is returned as the reply gives it; a reply without the value yields the
            // bool default of false.
            return retVal.getCancelAccountRequestResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the cancel-account query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCancelAccountRequestResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getCancelAccountRequestAsync(Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequestAsync(request);
        }
        
        /// <summary>
        /// Task form of getCancelAccountRequest; the bool is in getCancelAccountRequestResult of
        /// the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCancelAccountRequestResponse> getCancelAccountRequestAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest inValue = new Reel.Infrastructure.EMikroService.getCancelAccountRequestRequest();
            inValue.sessionId = sessionId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCancelAccountRequestAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the paged receipt query, a message holding two predicate strings, the order
        /// string and the paging values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromQuery(Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQuery(request);
        }
        
        /// <summary>
        /// Pages with skip and take like getInvoiceFromQuery, but takes no contentType. The return
        /// type name is spelled as it stands.
        /// </summary>
        public Reel.Infrastructure.EMikroService.SelfEmployedReciptDataQInfo getSelfEmployedReceiptFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            // skip and take are ints sent unchanged; for example skip 20 and take 10 asks for rows
            // 21 to 30, and negative values are not rejected here.
            inValue.skip = skip;
            inValue.take = take;
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromQuery(inValue);
            // One SelfEmployedReciptDataQInfo object is returned rather than an array.
            return retVal.getSelfEmployedReceiptFromQueryResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the paged receipt query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromQueryAsync(Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQueryAsync(request);
        }
        
        /// <summary>
        /// Task form of getSelfEmployedReceiptFromQuery, taking the same six arguments in the same
        /// order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryResponse> getSelfEmployedReceiptFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromQueryAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the non-tax-payer invoice range query, a message holding the session id, the
        /// date type and both dates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromDate(Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDate(request);
        }
        
        /// <summary>
        /// The invoiceDateType value selects which date of the invoice the range is compared
        /// against.
        /// </summary>
        public Reel.Infrastructure.EMikroService.NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromDate(string sessionId, Reel.Infrastructure.EMikroService.InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            // invoiceDateType is an enum copied by value with no check that it is a defined
            // member.
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDate(inValue);
            // The NonTaxPayerInvoiceData array is returned as the reply gives it.
            return retVal.getNonTaxPayerInvoiceFromDateResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the non-tax-payer invoice range query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromDateAsync(Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDateAsync(request);
        }
        
        /// <summary>
        /// Task form of getNonTaxPayerInvoiceFromDate, taking the same four arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateResponse> getNonTaxPayerInvoiceFromDateAsync(string sessionId, Reel.Infrastructure.EMikroService.InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest inValue = new Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDateAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the non-tax-payer invoice lookup by ids, a message holding the session id and
        /// the ids array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromId(Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromId(request);
        }
        
        /// <summary>
        /// Like getInvoiceFromId but with no itemPosition. The ids array is sent as one request,
        /// unchecked and not deduplicated, and the result count is decided by the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromId(string sessionId, string[] ids) {
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromId(inValue);
            // The array is returned without a copy or null check.
            return retVal.getNonTaxPayerInvoiceFromIdResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the id lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromIdAsync(Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromIdAsync(request);
        }
        
        /// <summary>
        /// Task form of getNonTaxPayerInvoiceFromId; the ids array is referenced by the request
        /// until it is serialized.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdResponse> getNonTaxPayerInvoiceFromIdAsync(string sessionId, string[] ids) {
            Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromIdAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the serial alias request, a message holding only the session id. This operation
        /// and its types start with a capital letter, unlike most others here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoResponse Reel.Infrastructure.EMikroService.FirmboxSoap.GetAccountSerialAliasInfo(Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfo(request);
        }
        
        /// <summary>
        /// Takes only the session id.
        /// </summary>
        public Reel.Infrastructure.EMikroService.AccountSerialAliasInfo GetAccountSerialAliasInfo(string sessionId) {
            Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest inValue = new Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).GetAccountSerialAliasInfo(inValue);
            // The AccountSerialAliasInfo object is returned without a null check.
            return retVal.GetAccountSerialAliasInfoResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the serial alias request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.GetAccountSerialAliasInfoAsync(Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfoAsync(request);
        }
        
        /// <summary>
        /// Task form of GetAccountSerialAliasInfo; the object is in GetAccountSerialAliasInfoResult
        /// of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoResponse> GetAccountSerialAliasInfoAsync(string sessionId) {
            Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest inValue = new Reel.Infrastructure.EMikroService.GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).GetAccountSerialAliasInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the despatch advice lookup by ids, a message holding the session id, the side
        /// and the ids array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdviceFromId(Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromId(request);
        }
        
        /// <summary>
        /// Despatch counterpart of getInvoiceFromId: one request for the whole ids array, with the
        /// number of returned rows decided by the service.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DespatchAdviceDataInfo[] getDespatchAdviceFromId(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string[] ids) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromId(inValue);
            // The DespatchAdviceDataInfo rows are returned unchecked.
            return retVal.getDespatchAdviceFromIdResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the despatch id lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getDespatchAdviceFromIdAsync(Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromIdAsync(request);
        }
        
        /// <summary>
        /// Task form of getDespatchAdviceFromId, taking the same three arguments.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdResponse> getDespatchAdviceFromIdAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string[] ids) {
            Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest inValue = new Reel.Infrastructure.EMikroService.getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromIdAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the paged credit note query, a message holding two predicate strings, the order
        /// string and the paging values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.getCreditNoteFromQueryResponse Reel.Infrastructure.EMikroService.FirmboxSoap.getCreditNoteFromQuery(Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQuery(request);
        }
        
        /// <summary>
        /// Same paging arguments as getSelfEmployedReceiptFromQuery, returning one
        /// CreditNoteDataQInfo; the strings and ints go through unvalidated.
        /// </summary>
        public Reel.Infrastructure.EMikroService.CreditNoteDataQInfo getCreditNoteFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            Reel.Infrastructure.EMikroService.getCreditNoteFromQueryResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCreditNoteFromQuery(inValue);
            // The query result object is returned without a null check.
            return retVal.getCreditNoteFromQueryResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the paged credit note query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCreditNoteFromQueryResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.getCreditNoteFromQueryAsync(Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQueryAsync(request);
        }
        
        /// <summary>
        /// Task form of getCreditNoteFromQuery, taking the same six arguments in the same order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.getCreditNoteFromQueryResponse> getCreditNoteFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).getCreditNoteFromQueryAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the paged despatch advice query, whose message adds itemPosition to the usual
        /// predicate, order and paging values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryResponse Reel.Infrastructure.EMikroService.FirmboxSoap.GetDespatchAdviceFromQuery(Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQuery(request);
        }
        
        /// <summary>
        /// Paged like the other query calls, with an added itemPosition to pick the side.
        /// </summary>
        public Reel.Infrastructure.EMikroService.DespatchAdviceDataQInfo GetDespatchAdviceFromQuery(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            // skip and take are copied as given; a take of zero or a negative skip is not rejected
            // here.
            inValue.skip = skip;
            inValue.take = take;
            Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).GetDespatchAdviceFromQuery(inValue);
            // One DespatchAdviceDataQInfo object is returned, not an array.
            return retVal.GetDespatchAdviceFromQueryResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the paged despatch advice query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.GetDespatchAdviceFromQueryAsync(Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQueryAsync(request);
        }
        
        /// <summary>
        /// Task form of GetDespatchAdviceFromQuery, taking the same seven arguments in the same
        /// order.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryResponse> GetDespatchAdviceFromQueryAsync(string sessionId, Reel.Infrastructure.EMikroService.ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest inValue = new Reel.Infrastructure.EMikroService.GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).GetDespatchAdviceFromQueryAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the revocation of a cancellation. The reply's RevocationOfCancellationResult, a
        /// ServiceReturn, is what the wrapper returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.EMikroService.RevocationOfCancellationResponse Reel.Infrastructure.EMikroService.FirmboxSoap.RevocationOfCancellation(Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellation(request);
        }
        
        /// <summary>
        /// Names the document by its UUID string and by contentType, and returns a ServiceReturn.
        /// </summary>
        public Reel.Infrastructure.EMikroService.ServiceReturn RevocationOfCancellation(string sessionId, string documentUUId, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest inValue = new Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            // documentUUId is a plain string sent as given, with no check here that it has the
            // form of a UUID.
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            Reel.Infrastructure.EMikroService.RevocationOfCancellationResponse retVal = ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).RevocationOfCancellation(inValue);
            // The ServiceReturn is returned uninspected; a fault would have thrown from the call
            // above instead.
            return retVal.RevocationOfCancellationResult;
        }
        
        /// <summary>
        /// Task-returning forwarder for the revocation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.RevocationOfCancellationResponse> Reel.Infrastructure.EMikroService.FirmboxSoap.RevocationOfCancellationAsync(Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellationAsync(request);
        }
        
        /// <summary>
        /// Task form of RevocationOfCancellation; the ServiceReturn is in
        /// RevocationOfCancellationResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Reel.Infrastructure.EMikroService.RevocationOfCancellationResponse> RevocationOfCancellationAsync(string sessionId, string documentUUId, Reel.Infrastructure.EMikroService.ContentType contentType) {
            Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest inValue = new Reel.Infrastructure.EMikroService.RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            return ((Reel.Infrastructure.EMikroService.FirmboxSoap)(this)).RevocationOfCancellationAsync(inValue);
        }
    }
}

#pragma warning restore 1591
