#pragma warning disable 1591

namespace MarketPlaceInvoiceLink.EMikroService {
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
    public class FirmboxSoapClient : System.ServiceModel.ClientBase<MarketPlaceInvoiceLink.EMikroService.FirmboxSoap>, MarketPlaceInvoiceLink.EMikroService.FirmboxSoap {
        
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
        MarketPlaceInvoiceLink.EMikroService.loginResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.login(MarketPlaceInvoiceLink.EMikroService.loginRequest request) {
            return base.Channel.login(request);
        }
        
        /// <summary>
        /// Returns the session id string that every other operation takes as its first argument.
        /// The id is kept only by the caller, never by this client.
        /// </summary>
        public string login(string userName, string password, string version, bool isOnlySelf) {
            MarketPlaceInvoiceLink.EMikroService.loginRequest inValue = new MarketPlaceInvoiceLink.EMikroService.loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            // Calls through the interface cast, not base.Channel directly, so both wrappers share
            // one path to the channel.
            MarketPlaceInvoiceLink.EMikroService.loginResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).login(inValue);
            return retVal.loginResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.loginResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.loginAsync(MarketPlaceInvoiceLink.EMikroService.loginRequest request) {
            return base.Channel.loginAsync(request);
        }
        
        /// <summary>
        /// Unlike login, this returns loginResponse. The session id is in its loginResult property
        /// once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.loginResponse> loginAsync(string userName, string password, string version, bool isOnlySelf) {
            MarketPlaceInvoiceLink.EMikroService.loginRequest inValue = new MarketPlaceInvoiceLink.EMikroService.loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).loginAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.logoutResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.logout(MarketPlaceInvoiceLink.EMikroService.logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        /// <summary>
        /// The response message is read into retVal and then dropped. Failures therefore surface
        /// only as exceptions, never as a return value.
        /// </summary>
        public void logout(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.logoutRequest inValue = new MarketPlaceInvoiceLink.EMikroService.logoutRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.logoutResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).logout(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.logoutResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.logoutAsync(MarketPlaceInvoiceLink.EMikroService.logoutRequest request) {
            return base.Channel.logoutAsync(request);
        }
        
        /// <summary>
        /// The task completes with an empty response wrapper, so only its success or fault matters.
        /// </summary>
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.logoutResponse> logoutAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.logoutRequest inValue = new MarketPlaceInvoiceLink.EMikroService.logoutRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).logoutAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUserPacketResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserPacket(MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest request) {
            return base.Channel.getUserPacket(request);
        }
        
        /// <summary>
        /// Both dates go to the service as given, with no check here that firstDate is not after
        /// lastDate. The isDaily flag is passed through unchanged.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.UserPacketInfo[] getUserPacket(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            MarketPlaceInvoiceLink.EMikroService.getUserPacketResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserPacket(inValue);
            return retVal.getUserPacketResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserPacketResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserPacketAsync(MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest request) {
            return base.Channel.getUserPacketAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserPacketResponse> getUserPacketAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserPacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserPacketAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.sendDocumentResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendDocument(MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }
        
        /// <summary>
        /// The ServiceDocument is placed on the request by reference, not copied. Changing it after
        /// the call starts on another thread would change what is serialized.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn sendDocument(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            MarketPlaceInvoiceLink.EMikroService.sendDocumentResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendDocument(inValue);
            return retVal.sendDocumentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendDocumentResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendDocumentAsync(MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest request) {
            return base.Channel.sendDocumentAsync(request);
        }
        
        /// <summary>
        /// The ServiceReturn is in sendDocumentResult on the completed response, not returned
        /// directly.
        /// </summary>
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendDocumentResponse> sendDocumentAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendDocumentAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentViewResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentView(MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest request) {
            return base.Channel.getDocumentView(request);
        }
        
        /// <summary>
        /// The same ServiceDocument type is used for the input and for the returned view. The
        /// viewStyle value selects the rendering, and the result is a new object from the service.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getDocumentView(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            MarketPlaceInvoiceLink.EMikroService.getDocumentViewResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentView(inValue);
            return retVal.getDocumentViewResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentViewResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentViewAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest request) {
            return base.Channel.getDocumentViewAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentViewResponse> getDocumentViewAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentViewAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getInvoiceDataResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceData(MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest request) {
            return base.Channel.getInvoiceData(request);
        }
        
        /// <summary>
        /// Takes an array of headers but returns a single ServiceDocument. A null or empty array is
        /// sent as given; how it is handled is decided by the service.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getInvoiceData(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] invoiceData) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceData = invoiceData;
            MarketPlaceInvoiceLink.EMikroService.getInvoiceDataResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceData(inValue);
            return retVal.getInvoiceDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceDataResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceDataAsync(MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest request) {
            return base.Channel.getInvoiceDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceDataResponse> getInvoiceDataAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] invoiceData) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceData = invoiceData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentHtmlFromHeader(MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeader(request);
        }
        
        /// <summary>
        /// The header is usually one row returned by getTransactionHeaderFromDate. The itemPosition
        /// and documentContent values are passed through unchanged.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getDocumentHtmlFromHeader(string sessionId, MarketPlaceInvoiceLink.EMikroService.DocumentTransactionHeaderDataInfo header, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            inValue.header = header;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromHeader(inValue);
            return retVal.getDocumentHtmlFromHeaderResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentHtmlFromHeaderAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeaderAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DocumentTransactionHeaderDataInfo header, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            inValue.header = header;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromHeaderAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentHtmlFromId(MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromId(request);
        }
        
        /// <summary>
        /// Same result as getDocumentHtmlFromHeader, but the document is named by id string instead
        /// of by a header object.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getDocumentHtmlFromId(string sessionId, string id, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromId(inValue);
            return retVal.getDocumentHtmlFromIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentHtmlFromIdAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(string sessionId, string id, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentHtmlFromIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getResponseHtmlResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getResponseHtml(MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest request) {
            return base.Channel.getResponseHtml(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getResponseHtml(string sessionId, string id) {
            MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            MarketPlaceInvoiceLink.EMikroService.getResponseHtmlResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getResponseHtml(inValue);
            return retVal.getResponseHtmlResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getResponseHtmlResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getResponseHtmlAsync(MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest request) {
            return base.Channel.getResponseHtmlAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getResponseHtmlResponse> getResponseHtmlAsync(string sessionId, string id) {
            MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getResponseHtmlAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromDate(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDate(request);
        }
        
        /// <summary>
        /// The searchCriteria argument may narrow the date range query. Every value goes onto the
        /// request unchanged, so an inverted date range is left to the service.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.InvoiceDataInfo[] getInvoiceFromDate(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromDate(inValue);
            return retVal.getInvoiceFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateResponse> getInvoiceFromDateAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromId(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromId(request);
        }
        
        /// <summary>
        /// The ids array is sent as one request. The number of entries in the result is decided by
        /// the service and may differ from ids.Length.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.InvoiceDataInfo[] getInvoiceFromId(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromId(inValue);
            return retVal.getInvoiceFromIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromIdAsync(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdResponse> getInvoiceFromIdAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getTransactionHeaderFromDate(MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDate(request);
        }
        
        /// <summary>
        /// The contentType argument picks which kind of document headers are listed within the date
        /// range.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.DocumentTransactionHeaderDataInfo[] getTransactionHeaderFromDate(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.contentType = contentType;
            MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getTransactionHeaderFromDate(inValue);
            return retVal.getTransactionHeaderFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getTransactionHeaderFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.contentType = contentType;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getTransactionHeaderFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.acceptInvoiceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.acceptInvoice(MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest request) {
            return base.Channel.acceptInvoice(request);
        }
        
        /// <summary>
        /// Void on the sync side. Acceptance is confirmed only by the call returning without a
        /// fault.
        /// </summary>
        public void acceptInvoice(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceOperationDataInfo[] acceptData) {
            MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.acceptData = acceptData;
            MarketPlaceInvoiceLink.EMikroService.acceptInvoiceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).acceptInvoice(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.acceptInvoiceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.acceptInvoiceAsync(MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest request) {
            return base.Channel.acceptInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.acceptInvoiceResponse> acceptInvoiceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceOperationDataInfo[] acceptData) {
            MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.acceptData = acceptData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).acceptInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.rejectInvoiceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.rejectInvoice(MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest request) {
            return base.Channel.rejectInvoice(request);
        }
        
        /// <summary>
        /// Rejection takes header records, not the operation records used by acceptInvoice. The two
        /// arrays are not interchangeable.
        /// </summary>
        public void rejectInvoice(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] rejectData) {
            MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.rejectData = rejectData;
            MarketPlaceInvoiceLink.EMikroService.rejectInvoiceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).rejectInvoice(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.rejectInvoiceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.rejectInvoiceAsync(MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest request) {
            return base.Channel.rejectInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.rejectInvoiceResponse> rejectInvoiceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] rejectData) {
            MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.rejectData = rejectData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).rejectInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUserFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromDate(MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest request) {
            return base.Channel.getUserFromDate(request);
        }
        
        /// <summary>
        /// Takes one date, unlike getUserFromDates, which takes a range.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.UserDataInfo[] getUserFromDate(string sessionId, System.DateTime currentDate) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.currentDate = currentDate;
            MarketPlaceInvoiceLink.EMikroService.getUserFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromDate(inValue);
            return retVal.getUserFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest request) {
            return base.Channel.getUserFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromDateResponse> getUserFromDateAsync(string sessionId, System.DateTime currentDate) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.currentDate = currentDate;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromTaxId(MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxId(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.UserDataInfo[] getUserFromTaxId(string sessionId, string taxIdentification) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromTaxId(inValue);
            return retVal.getUserFromTaxIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromTaxIdAsync(MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdResponse> getUserFromTaxIdAsync(string sessionId, string taxIdentification) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromTaxIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.queryInvoiceCenterStatus(MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatus(request);
        }
        
        /// <summary>
        /// Void even though it is a query, so nothing comes back to the caller on success.
        /// </summary>
        public void queryInvoiceCenterStatus(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] queryInvoiceData) {
            MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            inValue.queryInvoiceData = queryInvoiceData;
            MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).queryInvoiceCenterStatus(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.queryInvoiceCenterStatusAsync(MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo[] queryInvoiceData) {
            MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            inValue.queryInvoiceData = queryInvoiceData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).queryInvoiceCenterStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.loadXsltResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.loadXslt(MarketPlaceInvoiceLink.EMikroService.loadXsltRequest request) {
            return base.Channel.loadXslt(request);
        }
        
        /// <summary>
        /// The contentType argument tells the service which document kind the XSLT in sendData
        /// applies to.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn loadXslt(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.loadXsltRequest inValue = new MarketPlaceInvoiceLink.EMikroService.loadXsltRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            MarketPlaceInvoiceLink.EMikroService.loadXsltResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).loadXslt(inValue);
            return retVal.loadXsltResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.loadXsltResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.loadXsltAsync(MarketPlaceInvoiceLink.EMikroService.loadXsltRequest request) {
            return base.Channel.loadXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.loadXsltResponse> loadXsltAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.loadXsltRequest inValue = new MarketPlaceInvoiceLink.EMikroService.loadXsltRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).loadXsltAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getXsltResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getXslt(MarketPlaceInvoiceLink.EMikroService.getXsltRequest request) {
            return base.Channel.getXslt(request);
        }
        
        /// <summary>
        /// The prefixAccountCode argument is passed through as given, including null.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getXslt(string sessionId, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent, string prefixAccountCode) {
            MarketPlaceInvoiceLink.EMikroService.getXsltRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            MarketPlaceInvoiceLink.EMikroService.getXsltResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getXslt(inValue);
            return retVal.getXsltResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getXsltResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getXsltAsync(MarketPlaceInvoiceLink.EMikroService.getXsltRequest request) {
            return base.Channel.getXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getXsltResponse> getXsltAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent, string prefixAccountCode) {
            MarketPlaceInvoiceLink.EMikroService.getXsltRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getXsltAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.resendInvoiceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.resendInvoice(MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest request) {
            return base.Channel.resendInvoice(request);
        }
        
        /// <summary>
        /// Takes a single header, not an array like the other invoice operations.
        /// </summary>
        public void resendInvoice(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo invoiceResendItem) {
            MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceResendItem = invoiceResendItem;
            MarketPlaceInvoiceLink.EMikroService.resendInvoiceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).resendInvoice(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.resendInvoiceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.resendInvoiceAsync(MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest request) {
            return base.Channel.resendInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.resendInvoiceResponse> resendInvoiceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceHeaderDataInfo invoiceResendItem) {
            MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.resendInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceResendItem = invoiceResendItem;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).resendInvoiceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getIncorrectDetailFromDate(MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.IncorrectDetailInfo[] getIncorrectDetailFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getIncorrectDetailFromDate(inValue);
            return retVal.getIncorrectDetailFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getIncorrectDetailFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getIncorrectDetailFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getIncorrectDetailView(MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailView(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getIncorrectDetailView(string sessionId, string id, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle) {
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getIncorrectDetailView(inValue);
            return retVal.getIncorrectDetailViewResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getIncorrectDetailViewAsync(MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailViewAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(string sessionId, string id, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle) {
            MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getIncorrectDetailViewAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getAttachmentsResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAttachments(MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest request) {
            return base.Channel.getAttachments(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getAttachments(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            MarketPlaceInvoiceLink.EMikroService.getAttachmentsResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAttachments(inValue);
            return retVal.getAttachmentsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAttachmentsResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAttachmentsAsync(MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest request) {
            return base.Channel.getAttachmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAttachmentsResponse> getAttachmentsAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id, MarketPlaceInvoiceLink.EMikroService.DocumentContentType documentContent) {
            MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAttachmentsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.incorrectOperationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.incorrectOperation(MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest request) {
            return base.Channel.incorrectOperation(request);
        }
        
        public void incorrectOperation(string sessionId, MarketPlaceInvoiceLink.EMikroService.IncorrectOperationDataInfo operationData) {
            MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest();
            inValue.sessionId = sessionId;
            inValue.operationData = operationData;
            MarketPlaceInvoiceLink.EMikroService.incorrectOperationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).incorrectOperation(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.incorrectOperationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.incorrectOperationAsync(MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest request) {
            return base.Channel.incorrectOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.incorrectOperationResponse> incorrectOperationAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.IncorrectOperationDataInfo operationData) {
            MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.incorrectOperationRequest();
            inValue.sessionId = sessionId;
            inValue.operationData = operationData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).incorrectOperationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.uploadUBLTRResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.uploadUBLTR(MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTR(request);
        }
        
        /// <summary>
        /// Upload and download use different wrappers: ServiceUBLTRDataInfo goes in and
        /// ServiceDocument comes out of downloadUBLTR.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn uploadUBLTR(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceUBLTRDataInfo ubltrInfo) {
            MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest inValue = new MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.ubltrInfo = ubltrInfo;
            MarketPlaceInvoiceLink.EMikroService.uploadUBLTRResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).uploadUBLTR(inValue);
            return retVal.uploadUBLTRResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.uploadUBLTRResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.uploadUBLTRAsync(MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTRAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.uploadUBLTRResponse> uploadUBLTRAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceUBLTRDataInfo ubltrInfo) {
            MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest inValue = new MarketPlaceInvoiceLink.EMikroService.uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.ubltrInfo = ubltrInfo;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).uploadUBLTRAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.downloadUBLTRResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.downloadUBLTR(MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTR(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument downloadUBLTR(string sessionId, MarketPlaceInvoiceLink.EMikroService.DownloadDataInfo dwDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest inValue = new MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            MarketPlaceInvoiceLink.EMikroService.downloadUBLTRResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).downloadUBLTR(inValue);
            return retVal.downloadUBLTRResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.downloadUBLTRResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.downloadUBLTRAsync(MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTRAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.downloadUBLTRResponse> downloadUBLTRAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DownloadDataInfo dwDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest inValue = new MarketPlaceInvoiceLink.EMikroService.downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).downloadUBLTRAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.resendEnvelopeSystemResponse(MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponse(request);
        }
        
        /// <summary>
        /// Only the envelope id is sent. No item position is given, unlike most id-based calls
        /// here.
        /// </summary>
        public void resendEnvelopeSystemResponse(string sessionId, string envelopeId) {
            MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest inValue = new MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            inValue.envelopeId = envelopeId;
            MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).resendEnvelopeSystemResponse(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.resendEnvelopeSystemResponseAsync(MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(string sessionId, string envelopeId) {
            MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest inValue = new MarketPlaceInvoiceLink.EMikroService.resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            inValue.envelopeId = envelopeId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).resendEnvelopeSystemResponseAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.applicationResponseOperation(MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperation(request);
        }
        
        /// <summary>
        /// The itemPosition argument tells the service which side of the exchange
        /// appResOperationData refers to.
        /// </summary>
        public void applicationResponseOperation(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.ApplicationResponseOperationDataInfo appResOperationData) {
            MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.appResOperationData = appResOperationData;
            MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).applicationResponseOperation(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.applicationResponseOperationAsync(MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationResponse> applicationResponseOperationAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.ApplicationResponseOperationDataInfo appResOperationData) {
            MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.appResOperationData = appResOperationData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).applicationResponseOperationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEArchiveFromDate(MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.InvoiceDataInfo[] getEArchiveFromDate(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEArchiveFromDate(inValue);
            return retVal.getEArchiveFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEArchiveFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateResponse> getEArchiveFromDateAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEArchiveFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.cancellationEArchive(MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchive(request);
        }
        
        /// <summary>
        /// Cancellation returns a ServiceReturn rather than being void, so the outcome is read from
        /// the result as well as from faults.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn cancellationEArchive(string sessionId, MarketPlaceInvoiceLink.EMikroService.EArchiveCancellationDataInfo eaCancellationDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest inValue = new MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).cancellationEArchive(inValue);
            return retVal.cancellationEArchiveResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.cancellationEArchiveAsync(MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveResponse> cancellationEArchiveAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.EArchiveCancellationDataInfo eaCancellationDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest inValue = new MarketPlaceInvoiceLink.EMikroService.cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).cancellationEArchiveAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCurrentUBLVersion(MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersion(request);
        }
        
        public string getCurrentUBLVersion(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCurrentUBLVersion(inValue);
            return retVal.getCurrentUBLVersionResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCurrentUBLVersionAsync(MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCurrentUBLVersionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEArchiveDaily(MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDaily(request);
        }
        
        /// <summary>
        /// Takes a single archiveDate instead of a first and last date pair.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.InvoiceDataInfo[] getEArchiveDaily(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime archiveDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEArchiveDaily(inValue);
            return retVal.getEArchiveDailyResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEArchiveDailyAsync(MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDailyAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyResponse> getEArchiveDailyAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime archiveDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEArchiveDailyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getResponseCustomData(MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomData(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ResponseCustomDataInfo[] getResponseCustomData(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getResponseCustomData(inValue);
            return retVal.getResponseCustomDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getResponseCustomDataAsync(MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataResponse> getResponseCustomDataAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getResponseCustomDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdviceFromDate(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.DespatchAdviceDataInfo[] getDespatchAdviceFromDate(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromDate(inValue);
            return retVal.getDespatchAdviceFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdviceFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getReceiptAdvices(MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvices(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ReceiptAdviceDataInfo[] getReceiptAdvices(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getReceiptAdvices(inValue);
            return retVal.getReceiptAdvicesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getReceiptAdvicesAsync(MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvicesAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesResponse> getReceiptAdvicesAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getReceiptAdvicesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendDespatchResponse(MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponse(request);
        }
        
        public void sendDespatchResponse(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchResponseDataInfo despatchResponseData) {
            MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendDespatchResponse(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendDespatchResponseAsync(MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseResponse> sendDespatchResponseAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchResponseDataInfo despatchResponseData) {
            MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendDespatchResponseAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.despatchReceiptAdviceOperation(MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperation(request);
        }
        
        /// <summary>
        /// The despatchReceiptAdvice value selects whether the operation targets a despatch advice
        /// or a receipt advice. The id must belong to that kind.
        /// </summary>
        public void despatchReceiptAdviceOperation(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).despatchReceiptAdviceOperation(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.despatchReceiptAdviceOperationAsync(MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).despatchReceiptAdviceOperationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchReceiptAdviceData(MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceData(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getDespatchReceiptAdviceData(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchReceiptAdviceData(inValue);
            return retVal.getDespatchReceiptAdviceDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchReceiptAdviceDataAsync(MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.DespatchReceiptAdviceType despatchReceiptAdvice, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchReceiptAdviceDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentValidationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentValidation(MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidation(request);
        }
        
        /// <summary>
        /// Returns an array of validation entries. How an empty or null array relates to a valid
        /// document is decided by the service.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocumentValidationData[] getDocumentValidation(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            MarketPlaceInvoiceLink.EMikroService.getDocumentValidationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentValidation(inValue);
            return retVal.getDocumentValidationResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentValidationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentValidationAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentValidationResponse> getDocumentValidationAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceDocument sendData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentValidationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getAccountStatusResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAccountStatus(MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest request) {
            return base.Channel.getAccountStatus(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ConstantItem getAccountStatus(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            MarketPlaceInvoiceLink.EMikroService.getAccountStatusResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAccountStatus(inValue);
            return retVal.getAccountStatusResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAccountStatusResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAccountStatusAsync(MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest request) {
            return base.Channel.getAccountStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAccountStatusResponse> getAccountStatusAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAccountStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCreditNoteFromDate(MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.CreditNoteDataInfo[] getCreditNoteFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCreditNoteFromDate(inValue);
            return retVal.getCreditNoteFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCreditNoteFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCreditNoteFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromDate(MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.SelfEmployedReceiptDataInfo[] getSelfEmployedReceiptFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromDate(inValue);
            return retVal.getSelfEmployedReceiptFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromQuery(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQuery(request);
        }
        
        /// <summary>
        /// The skip and take arguments page the query. For example, skip 40 and take 20 asks for
        /// rows 41 to 60 under the given order. The predicate and order strings are passed through
        /// unvalidated.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.InvoiceDataQInfo getInvoiceFromQuery(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromQuery(inValue);
            return retVal.getInvoiceFromQueryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getInvoiceFromQueryAsync(MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getInvoiceFromQueryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.setTagsResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.setTags(MarketPlaceInvoiceLink.EMikroService.setTagsRequest request) {
            return base.Channel.setTags(request);
        }
        
        /// <summary>
        /// The parameter is named Tags, with a capital letter, to match the request member it
        /// fills.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn setTags(string sessionId, MarketPlaceInvoiceLink.EMikroService.TagDataInfo[] Tags) {
            MarketPlaceInvoiceLink.EMikroService.setTagsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.setTagsRequest();
            inValue.sessionId = sessionId;
            inValue.Tags = Tags;
            MarketPlaceInvoiceLink.EMikroService.setTagsResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).setTags(inValue);
            return retVal.setTagsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.setTagsResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.setTagsAsync(MarketPlaceInvoiceLink.EMikroService.setTagsRequest request) {
            return base.Channel.setTagsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.setTagsResponse> setTagsAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.TagDataInfo[] Tags) {
            MarketPlaceInvoiceLink.EMikroService.setTagsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.setTagsRequest();
            inValue.sessionId = sessionId;
            inValue.Tags = Tags;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).setTagsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getZReportFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getZReportFromDate(MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ZReportDataInfo[] getZReportFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            MarketPlaceInvoiceLink.EMikroService.getZReportFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getZReportFromDate(inValue);
            return retVal.getZReportFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getZReportFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getZReportFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getZReportFromDateResponse> getZReportFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.SearchCriteriaDataInfo searchCriteria) {
            MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getZReportFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUserFromDatesResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromDates(MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest request) {
            return base.Channel.getUserFromDates(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.UserDataInfo[] getUserFromDates(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            MarketPlaceInvoiceLink.EMikroService.getUserFromDatesResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromDates(inValue);
            return retVal.getUserFromDatesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromDatesResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUserFromDatesAsync(MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest request) {
            return base.Channel.getUserFromDatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUserFromDatesResponse> getUserFromDatesAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUserFromDatesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.sendUBLResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendUBL(MarketPlaceInvoiceLink.EMikroService.sendUBLRequest request) {
            return base.Channel.sendUBL(request);
        }
        
        /// <summary>
        /// The UBL counterpart of sendDocument. It takes UBLServiceDataInfo instead of
        /// ServiceDocument.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn sendUBL(string sessionId, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.sendUBLRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendUBLRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            MarketPlaceInvoiceLink.EMikroService.sendUBLResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendUBL(inValue);
            return retVal.sendUBLResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendUBLResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.sendUBLAsync(MarketPlaceInvoiceLink.EMikroService.sendUBLRequest request) {
            return base.Channel.sendUBLAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.sendUBLResponse> sendUBLAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.sendUBLRequest inValue = new MarketPlaceInvoiceLink.EMikroService.sendUBLRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).sendUBLAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUBLViewResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLView(MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest request) {
            return base.Channel.getUBLView(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getUBLView(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            MarketPlaceInvoiceLink.EMikroService.getUBLViewResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLView(inValue);
            return retVal.getUBLViewResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLViewResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLViewAsync(MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest request) {
            return base.Channel.getUBLViewAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLViewResponse> getUBLViewAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ServiceViewStyle viewStyle, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLViewAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUBLValidationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLValidation(MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest request) {
            return base.Channel.getUBLValidation(request);
        }
        
        /// <summary>
        /// Validates UBL data without sending it, returning the same entry type as
        /// getDocumentValidation.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocumentValidationData[] getUBLValidation(string sessionId, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            MarketPlaceInvoiceLink.EMikroService.getUBLValidationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLValidation(inValue);
            return retVal.getUBLValidationResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLValidationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLValidationAsync(MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest request) {
            return base.Channel.getUBLValidationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLValidationResponse> getUBLValidationAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.UBLServiceDataInfo ublData) {
            MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLValidationRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLValidationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUBLSerialsResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLSerials(MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest request) {
            return base.Channel.getUBLSerials(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.AccountUBLSerialDataInfo[] getUBLSerials(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.getUBLSerialsResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLSerials(inValue);
            return retVal.getUBLSerialsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLSerialsResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUBLSerialsAsync(MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest request) {
            return base.Channel.getUBLSerialsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUBLSerialsResponse> getUBLSerialsAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUBLSerialsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getETicketFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getETicketFromDate(MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ETicketDataInfo[] getETicketFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            MarketPlaceInvoiceLink.EMikroService.getETicketFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getETicketFromDate(inValue);
            return retVal.getETicketFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getETicketFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getETicketFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getETicketFromDateResponse> getETicketFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getETicketFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEPassengerListFromDate(MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDate(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.EPassengerListDataInfo[] getEPassengerListFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEPassengerListFromDate(inValue);
            return retVal.getEPassengerListFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEPassengerListFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEPassengerListFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getETicketFromReferance(MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferance(request);
        }
        
        /// <summary>
        /// The passengerFamilyName argument is sent together with referenceId to narrow the lookup.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ETicketDataInfo[] getETicketFromReferance(string sessionId, string referenceId, string passengerFamilyName) {
            MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getETicketFromReferance(inValue);
            return retVal.getETicketFromReferanceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getETicketFromReferanceAsync(MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceResponse> getETicketFromReferanceAsync(string sessionId, string referenceId, string passengerFamilyName) {
            MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getETicketFromReferanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEPassengerListFromReferance(MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferance(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.EPassengerListDataInfo[] getEPassengerListFromReferance(string sessionId, string referenceId) {
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEPassengerListFromReferance(inValue);
            return retVal.getEPassengerListFromReferanceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEPassengerListFromReferanceAsync(MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(string sessionId, string referenceId) {
            MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEPassengerListFromReferanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentDataFromReferance(MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferance(request);
        }
        
        /// <summary>
        /// Returns an array, so one reference may match several documents.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument[] getDocumentDataFromReferance(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, MarketPlaceInvoiceLink.EMikroService.ServiceDocumentReferanceDataInfo referenceData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.referenceData = referenceData;
            MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentDataFromReferance(inValue);
            return retVal.getDocumentDataFromReferanceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentDataFromReferanceAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, MarketPlaceInvoiceLink.EMikroService.ServiceDocumentReferanceDataInfo referenceData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.referenceData = referenceData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentDataFromReferanceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAccountDocumentSerial(MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerial(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.AccountDocumentSerialDataInfo getAccountDocumentSerial(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAccountDocumentSerial(inValue);
            return retVal.getAccountDocumentSerialResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getAccountDocumentSerialAsync(MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerialAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getAccountDocumentSerialAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.addAccountCustomDocumentSerial(MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerial(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ConstantItem addAccountCustomDocumentSerial(string sessionId, MarketPlaceInvoiceLink.EMikroService.AccountCustomDocumentSerialDataInfo customSerial) {
            MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest inValue = new MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).addAccountCustomDocumentSerial(inValue);
            return retVal.addAccountCustomDocumentSerialResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.addAccountCustomDocumentSerialAsync(MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerialAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.AccountCustomDocumentSerialDataInfo customSerial) {
            MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest inValue = new MarketPlaceInvoiceLink.EMikroService.addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).addAccountCustomDocumentSerialAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getLastDocumentData(MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentData(request);
        }
        
        /// <summary>
        /// The issueYear argument is a plain int passed through as given. Combined with
        /// documentSerial, it names the serial whose last document is asked for.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.LastDocumentDataInfo getLastDocumentData(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, int issueYear, string documentSerial) {
            MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.issueYear = issueYear;
            inValue.documentSerial = documentSerial;
            MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getLastDocumentData(inValue);
            return retVal.getLastDocumentDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getLastDocumentDataAsync(MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataResponse> getLastDocumentDataAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, int issueYear, string documentSerial) {
            MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.issueYear = issueYear;
            inValue.documentSerial = documentSerial;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getLastDocumentDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentCurrentStatus(MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatus(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.DocumentCurrentStatusDataInfo getDocumentCurrentStatus(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, MarketPlaceInvoiceLink.EMikroService.DocumentDataInfo documentData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentCurrentStatus(inValue);
            return retVal.getDocumentCurrentStatusResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentCurrentStatusAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, MarketPlaceInvoiceLink.EMikroService.DocumentDataInfo documentData) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentCurrentStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentPackageStatus(MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatus(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.DocumentPackageStatusDataInfo getDocumentPackageStatus(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, string packageId) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentPackageStatus(inValue);
            return retVal.getDocumentPackageStatusResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentPackageStatusAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusResponse> getDocumentPackageStatusAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType, string packageId) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentPackageStatusAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUUIDFromReference(MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReference(request);
        }
        
        /// <summary>
        /// Returns the UUID as a string. Its form and its value when nothing is found are decided
        /// by the service.
        /// </summary>
        public string getUUIDFromReference(string sessionId, MarketPlaceInvoiceLink.EMikroService.ReferenceContentType refContentType, string referenceId) {
            MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUUIDFromReference(inValue);
            return retVal.getUUIDFromReferenceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getUUIDFromReferenceAsync(MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReferenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ReferenceContentType refContentType, string referenceId) {
            MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getUUIDFromReferenceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentQueueState(MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueState(request);
        }
        
        /// <summary>
        /// Uses startDate where the other range calls use firstDate. The filters type name is
        /// spelled as it stands.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.DocumentQueueState[] getDocumentQueueState(string sessionId, System.DateTime startDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.DocumentQueuStateFilterDataInfo filters) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            inValue.filters = filters;
            MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentQueueState(inValue);
            return retVal.getDocumentQueueStateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDocumentQueueStateAsync(MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateResponse> getDocumentQueueStateAsync(string sessionId, System.DateTime startDate, System.DateTime lastDate, MarketPlaceInvoiceLink.EMikroService.DocumentQueuStateFilterDataInfo filters) {
            MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            inValue.filters = filters;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDocumentQueueStateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEnvelopeData(MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeData(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceDocument getEnvelopeData(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEnvelopeData(inValue);
            return retVal.getEnvelopeDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getEnvelopeDataAsync(MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataResponse> getEnvelopeDataAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string id) {
            MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getEnvelopeDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceResponse1 MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdvice(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdvice(request);
        }
        
        /// <summary>
        /// The request type name GetDespatchAdviceRequest collides with the message name, so the
        /// message class carries a 1 suffix. The inner request is placed in its request member.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceResponse getDespatchAdvice(string sessionId, MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceRequest request) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1 inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            inValue.request = request;
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceResponse1 retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdvice(inValue);
            return retVal.getDespatchAdviceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceResponse1> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdviceAsync(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdviceAsync(request);
        }
        
        /// <summary>
        /// The completed task yields getDespatchAdviceResponse1. The payload is in its
        /// getDespatchAdviceResult property.
        /// </summary>
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceResponse1> getDespatchAdviceAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceRequest request) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1 inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            inValue.request = request;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdviceAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.objectionEArchiveResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.objectionEArchive(MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest request) {
            return base.Channel.objectionEArchive(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn objectionEArchive(string sessionId, MarketPlaceInvoiceLink.EMikroService.EArchiveObjectionDataInfo eaObjectionDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest inValue = new MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            MarketPlaceInvoiceLink.EMikroService.objectionEArchiveResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).objectionEArchive(inValue);
            return retVal.objectionEArchiveResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.objectionEArchiveResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.objectionEArchiveAsync(MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest request) {
            return base.Channel.objectionEArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.objectionEArchiveResponse> objectionEArchiveAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.EArchiveObjectionDataInfo eaObjectionDataInfo) {
            MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest inValue = new MarketPlaceInvoiceLink.EMikroService.objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).objectionEArchiveAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCancelAccountRequest(MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequest(request);
        }
        
        /// <summary>
        /// Returns only a bool. Its meaning comes from the service.
        /// </summary>
        public bool getCancelAccountRequest(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCancelAccountRequest(inValue);
            return retVal.getCancelAccountRequestResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCancelAccountRequestAsync(MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestResponse> getCancelAccountRequestAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCancelAccountRequestRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCancelAccountRequestAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromQuery(MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQuery(request);
        }
        
        /// <summary>
        /// Pages with skip and take like getInvoiceFromQuery, but takes no contentType. The return
        /// type name is spelled as it stands.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.SelfEmployedReciptDataQInfo getSelfEmployedReceiptFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromQuery(inValue);
            return retVal.getSelfEmployedReceiptFromQueryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getSelfEmployedReceiptFromQueryAsync(MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryResponse> getSelfEmployedReceiptFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getSelfEmployedReceiptFromQueryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromDate(MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDate(request);
        }
        
        /// <summary>
        /// The invoiceDateType value selects which date of the invoice the range is compared
        /// against.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromDate(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDate(inValue);
            return retVal.getNonTaxPayerInvoiceFromDateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromDateAsync(MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateResponse> getNonTaxPayerInvoiceFromDateAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromId(MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromId(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromId(string sessionId, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromId(inValue);
            return retVal.getNonTaxPayerInvoiceFromIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getNonTaxPayerInvoiceFromIdAsync(MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdResponse> getNonTaxPayerInvoiceFromIdAsync(string sessionId, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getNonTaxPayerInvoiceFromIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.GetAccountSerialAliasInfo(MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfo(request);
        }
        
        /// <summary>
        /// Takes only the session id.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.AccountSerialAliasInfo GetAccountSerialAliasInfo(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest inValue = new MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).GetAccountSerialAliasInfo(inValue);
            return retVal.GetAccountSerialAliasInfoResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.GetAccountSerialAliasInfoAsync(MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoResponse> GetAccountSerialAliasInfoAsync(string sessionId) {
            MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest inValue = new MarketPlaceInvoiceLink.EMikroService.GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).GetAccountSerialAliasInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdviceFromId(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromId(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.DespatchAdviceDataInfo[] getDespatchAdviceFromId(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromId(inValue);
            return retVal.getDespatchAdviceFromIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getDespatchAdviceFromIdAsync(MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdResponse> getDespatchAdviceFromIdAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string[] ids) {
            MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getDespatchAdviceFromIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCreditNoteFromQuery(MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQuery(request);
        }
        
        public MarketPlaceInvoiceLink.EMikroService.CreditNoteDataQInfo getCreditNoteFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCreditNoteFromQuery(inValue);
            return retVal.getCreditNoteFromQueryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.getCreditNoteFromQueryAsync(MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryResponse> getCreditNoteFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).getCreditNoteFromQueryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.GetDespatchAdviceFromQuery(MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQuery(request);
        }
        
        /// <summary>
        /// Paged like the other query calls, with an added itemPosition to pick the side.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.DespatchAdviceDataQInfo GetDespatchAdviceFromQuery(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).GetDespatchAdviceFromQuery(inValue);
            return retVal.GetDespatchAdviceFromQueryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.GetDespatchAdviceFromQueryAsync(MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryResponse> GetDespatchAdviceFromQueryAsync(string sessionId, MarketPlaceInvoiceLink.EMikroService.ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest inValue = new MarketPlaceInvoiceLink.EMikroService.GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).GetDespatchAdviceFromQueryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationResponse MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.RevocationOfCancellation(MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellation(request);
        }
        
        /// <summary>
        /// Names the document by its UUID string and by contentType, and returns a ServiceReturn.
        /// </summary>
        public MarketPlaceInvoiceLink.EMikroService.ServiceReturn RevocationOfCancellation(string sessionId, string documentUUId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationResponse retVal = ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).RevocationOfCancellation(inValue);
            return retVal.RevocationOfCancellationResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationResponse> MarketPlaceInvoiceLink.EMikroService.FirmboxSoap.RevocationOfCancellationAsync(MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationResponse> RevocationOfCancellationAsync(string sessionId, string documentUUId, MarketPlaceInvoiceLink.EMikroService.ContentType contentType) {
            MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest inValue = new MarketPlaceInvoiceLink.EMikroService.RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            return ((MarketPlaceInvoiceLink.EMikroService.FirmboxSoap)(this)).RevocationOfCancellationAsync(inValue);
        }
    }
}

#pragma warning restore 1591
