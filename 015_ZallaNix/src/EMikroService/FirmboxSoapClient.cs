namespace ZallaNix.EMikroService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FirmboxSoapClient : System.ServiceModel.ClientBase<FirmboxSoap>, FirmboxSoap {

        public FirmboxSoapClient() {
        }

        public FirmboxSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public FirmboxSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FirmboxSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public FirmboxSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginResponse FirmboxSoap.login(loginRequest request) {
            return base.Channel.login(request);
        }

        public string login(string userName, string password, string version, bool isOnlySelf) {
            loginRequest inValue = new loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            loginResponse retVal = ((FirmboxSoap)(this)).login(inValue);
            return retVal.loginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loginResponse> FirmboxSoap.loginAsync(loginRequest request) {
            return base.Channel.loginAsync(request);
        }

        public System.Threading.Tasks.Task<loginResponse> loginAsync(string userName, string password, string version, bool isOnlySelf) {
            loginRequest inValue = new loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.version = version;
            inValue.isOnlySelf = isOnlySelf;
            return ((FirmboxSoap)(this)).loginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       logoutResponse FirmboxSoap.logout(logoutRequest request) {
            return base.Channel.logout(request);
        }

        public void logout(string sessionId) {
            logoutRequest inValue = new logoutRequest();
            inValue.sessionId = sessionId;
            logoutResponse retVal = ((FirmboxSoap)(this)).logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<logoutResponse> FirmboxSoap.logoutAsync(logoutRequest request) {
            return base.Channel.logoutAsync(request);
        }

        public System.Threading.Tasks.Task<logoutResponse> logoutAsync(string sessionId) {
            logoutRequest inValue = new logoutRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).logoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUserPacketResponse FirmboxSoap.getUserPacket(getUserPacketRequest request) {
            return base.Channel.getUserPacket(request);
        }

        public UserPacketInfo[] getUserPacket(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getUserPacketRequest inValue = new getUserPacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getUserPacketResponse retVal = ((FirmboxSoap)(this)).getUserPacket(inValue);
            return retVal.getUserPacketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserPacketResponse> FirmboxSoap.getUserPacketAsync(getUserPacketRequest request) {
            return base.Channel.getUserPacketAsync(request);
        }

        public System.Threading.Tasks.Task<getUserPacketResponse> getUserPacketAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getUserPacketRequest inValue = new getUserPacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getUserPacketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUserPacketCountResponse FirmboxSoap.getUserPacketCount(getUserPacketCountRequest request) {
            return base.Channel.getUserPacketCount(request);
        }

        public UserPacketCountInfo[] getUserPacketCount(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getUserPacketCountRequest inValue = new getUserPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getUserPacketCountResponse retVal = ((FirmboxSoap)(this)).getUserPacketCount(inValue);
            return retVal.getUserPacketCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserPacketCountResponse> FirmboxSoap.getUserPacketCountAsync(getUserPacketCountRequest request) {
            return base.Channel.getUserPacketCountAsync(request);
        }

        public System.Threading.Tasks.Task<getUserPacketCountResponse> getUserPacketCountAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getUserPacketCountRequest inValue = new getUserPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getUserPacketCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       markDocumentResponse FirmboxSoap.markDocument(markDocumentRequest request) {
            return base.Channel.markDocument(request);
        }

        public FirmboxResponse markDocument(string sessionId, ContentType contentType, string id, bool setValue) {
            markDocumentRequest inValue = new markDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.id = id;
            inValue.setValue = setValue;
            markDocumentResponse retVal = ((FirmboxSoap)(this)).markDocument(inValue);
            return retVal.markDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<markDocumentResponse> FirmboxSoap.markDocumentAsync(markDocumentRequest request) {
            return base.Channel.markDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<markDocumentResponse> markDocumentAsync(string sessionId, ContentType contentType, string id, bool setValue) {
            markDocumentRequest inValue = new markDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.id = id;
            inValue.setValue = setValue;
            return ((FirmboxSoap)(this)).markDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       sendDocumentResponse FirmboxSoap.sendDocument(sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }

        public ServiceReturn sendDocument(string sessionId, ServiceDocument sendData) {
            sendDocumentRequest inValue = new sendDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            sendDocumentResponse retVal = ((FirmboxSoap)(this)).sendDocument(inValue);
            return retVal.sendDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendDocumentResponse> FirmboxSoap.sendDocumentAsync(sendDocumentRequest request) {
            return base.Channel.sendDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<sendDocumentResponse> sendDocumentAsync(string sessionId, ServiceDocument sendData) {
            sendDocumentRequest inValue = new sendDocumentRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            return ((FirmboxSoap)(this)).sendDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDocumentViewResponse FirmboxSoap.getDocumentView(getDocumentViewRequest request) {
            return base.Channel.getDocumentView(request);
        }

        public ServiceDocument getDocumentView(string sessionId, ServiceViewStyle viewStyle, ServiceDocument sendData) {
            getDocumentViewRequest inValue = new getDocumentViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            getDocumentViewResponse retVal = ((FirmboxSoap)(this)).getDocumentView(inValue);
            return retVal.getDocumentViewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentViewResponse> FirmboxSoap.getDocumentViewAsync(getDocumentViewRequest request) {
            return base.Channel.getDocumentViewAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentViewResponse> getDocumentViewAsync(string sessionId, ServiceViewStyle viewStyle, ServiceDocument sendData) {
            getDocumentViewRequest inValue = new getDocumentViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.sendData = sendData;
            return ((FirmboxSoap)(this)).getDocumentViewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getInvoiceDataResponse FirmboxSoap.getInvoiceData(getInvoiceDataRequest request) {
            return base.Channel.getInvoiceData(request);
        }

        public ServiceDocument getInvoiceData(string sessionId, InvoiceHeaderDataInfo[] invoiceData) {
            getInvoiceDataRequest inValue = new getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceData = invoiceData;
            getInvoiceDataResponse retVal = ((FirmboxSoap)(this)).getInvoiceData(inValue);
            return retVal.getInvoiceDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInvoiceDataResponse> FirmboxSoap.getInvoiceDataAsync(getInvoiceDataRequest request) {
            return base.Channel.getInvoiceDataAsync(request);
        }

        public System.Threading.Tasks.Task<getInvoiceDataResponse> getInvoiceDataAsync(string sessionId, InvoiceHeaderDataInfo[] invoiceData) {
            getInvoiceDataRequest inValue = new getInvoiceDataRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceData = invoiceData;
            return ((FirmboxSoap)(this)).getInvoiceDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentHtmlFromHeaderResponse FirmboxSoap.getDocumentHtmlFromHeader(getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeader(request);
        }

        public ServiceDocument getDocumentHtmlFromHeader(string sessionId, DocumentTransactionHeaderDataInfo header, ItemPositionType itemPosition, DocumentContentType documentContent) {
            getDocumentHtmlFromHeaderRequest inValue = new getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            inValue.header = header;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            getDocumentHtmlFromHeaderResponse retVal = ((FirmboxSoap)(this)).getDocumentHtmlFromHeader(inValue);
            return retVal.getDocumentHtmlFromHeaderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentHtmlFromHeaderResponse> FirmboxSoap.getDocumentHtmlFromHeaderAsync(getDocumentHtmlFromHeaderRequest request) {
            return base.Channel.getDocumentHtmlFromHeaderAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(string sessionId, DocumentTransactionHeaderDataInfo header, ItemPositionType itemPosition, DocumentContentType documentContent) {
            getDocumentHtmlFromHeaderRequest inValue = new getDocumentHtmlFromHeaderRequest();
            inValue.sessionId = sessionId;
            inValue.header = header;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((FirmboxSoap)(this)).getDocumentHtmlFromHeaderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentHtmlFromIdResponse FirmboxSoap.getDocumentHtmlFromId(getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromId(request);
        }

        public ServiceDocument getDocumentHtmlFromId(string sessionId, string id, ItemPositionType itemPosition, DocumentContentType documentContent) {
            getDocumentHtmlFromIdRequest inValue = new getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            getDocumentHtmlFromIdResponse retVal = ((FirmboxSoap)(this)).getDocumentHtmlFromId(inValue);
            return retVal.getDocumentHtmlFromIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentHtmlFromIdResponse> FirmboxSoap.getDocumentHtmlFromIdAsync(getDocumentHtmlFromIdRequest request) {
            return base.Channel.getDocumentHtmlFromIdAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(string sessionId, string id, ItemPositionType itemPosition, DocumentContentType documentContent) {
            getDocumentHtmlFromIdRequest inValue = new getDocumentHtmlFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.itemPosition = itemPosition;
            inValue.documentContent = documentContent;
            return ((FirmboxSoap)(this)).getDocumentHtmlFromIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getResponseHtmlResponse FirmboxSoap.getResponseHtml(getResponseHtmlRequest request) {
            return base.Channel.getResponseHtml(request);
        }

        public ServiceDocument getResponseHtml(string sessionId, string id) {
            getResponseHtmlRequest inValue = new getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            getResponseHtmlResponse retVal = ((FirmboxSoap)(this)).getResponseHtml(inValue);
            return retVal.getResponseHtmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getResponseHtmlResponse> FirmboxSoap.getResponseHtmlAsync(getResponseHtmlRequest request) {
            return base.Channel.getResponseHtmlAsync(request);
        }

        public System.Threading.Tasks.Task<getResponseHtmlResponse> getResponseHtmlAsync(string sessionId, string id) {
            getResponseHtmlRequest inValue = new getResponseHtmlRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            return ((FirmboxSoap)(this)).getResponseHtmlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getInvoiceFromDateResponse FirmboxSoap.getInvoiceFromDate(getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDate(request);
        }

        public InvoiceDataInfo[] getInvoiceFromDate(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getInvoiceFromDateRequest inValue = new getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getInvoiceFromDateResponse retVal = ((FirmboxSoap)(this)).getInvoiceFromDate(inValue);
            return retVal.getInvoiceFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInvoiceFromDateResponse> FirmboxSoap.getInvoiceFromDateAsync(getInvoiceFromDateRequest request) {
            return base.Channel.getInvoiceFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getInvoiceFromDateResponse> getInvoiceFromDateAsync(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getInvoiceFromDateRequest inValue = new getInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getInvoiceFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getInvoiceFromDateFromStatusResponse FirmboxSoap.getInvoiceFromDateFromStatus(getInvoiceFromDateFromStatusRequest request) {
            return base.Channel.getInvoiceFromDateFromStatus(request);
        }

        public InvoiceDataInfo[] getInvoiceFromDateFromStatus(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaStatus searchCriteriaStatus) {
            getInvoiceFromDateFromStatusRequest inValue = new getInvoiceFromDateFromStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteriaStatus = searchCriteriaStatus;
            getInvoiceFromDateFromStatusResponse retVal = ((FirmboxSoap)(this)).getInvoiceFromDateFromStatus(inValue);
            return retVal.getInvoiceFromDateFromStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInvoiceFromDateFromStatusResponse> FirmboxSoap.getInvoiceFromDateFromStatusAsync(getInvoiceFromDateFromStatusRequest request) {
            return base.Channel.getInvoiceFromDateFromStatusAsync(request);
        }

        public System.Threading.Tasks.Task<getInvoiceFromDateFromStatusResponse> getInvoiceFromDateFromStatusAsync(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaStatus searchCriteriaStatus) {
            getInvoiceFromDateFromStatusRequest inValue = new getInvoiceFromDateFromStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteriaStatus = searchCriteriaStatus;
            return ((FirmboxSoap)(this)).getInvoiceFromDateFromStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getInvoiceFromIdResponse FirmboxSoap.getInvoiceFromId(getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromId(request);
        }

        public InvoiceDataInfo[] getInvoiceFromId(string sessionId, ItemPositionType itemPosition, string[] ids) {
            getInvoiceFromIdRequest inValue = new getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            getInvoiceFromIdResponse retVal = ((FirmboxSoap)(this)).getInvoiceFromId(inValue);
            return retVal.getInvoiceFromIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInvoiceFromIdResponse> FirmboxSoap.getInvoiceFromIdAsync(getInvoiceFromIdRequest request) {
            return base.Channel.getInvoiceFromIdAsync(request);
        }

        public System.Threading.Tasks.Task<getInvoiceFromIdResponse> getInvoiceFromIdAsync(string sessionId, ItemPositionType itemPosition, string[] ids) {
            getInvoiceFromIdRequest inValue = new getInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((FirmboxSoap)(this)).getInvoiceFromIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransactionHeaderFromDateResponse FirmboxSoap.getTransactionHeaderFromDate(getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDate(request);
        }

        public DocumentTransactionHeaderDataInfo[] getTransactionHeaderFromDate(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, ContentType contentType) {
            getTransactionHeaderFromDateRequest inValue = new getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.contentType = contentType;
            getTransactionHeaderFromDateResponse retVal = ((FirmboxSoap)(this)).getTransactionHeaderFromDate(inValue);
            return retVal.getTransactionHeaderFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransactionHeaderFromDateResponse> FirmboxSoap.getTransactionHeaderFromDateAsync(getTransactionHeaderFromDateRequest request) {
            return base.Channel.getTransactionHeaderFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, ContentType contentType) {
            getTransactionHeaderFromDateRequest inValue = new getTransactionHeaderFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.contentType = contentType;
            return ((FirmboxSoap)(this)).getTransactionHeaderFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       acceptInvoiceResponse FirmboxSoap.acceptInvoice(acceptInvoiceRequest request) {
            return base.Channel.acceptInvoice(request);
        }

        public void acceptInvoice(string sessionId, InvoiceOperationDataInfo[] acceptData) {
            acceptInvoiceRequest inValue = new acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.acceptData = acceptData;
            acceptInvoiceResponse retVal = ((FirmboxSoap)(this)).acceptInvoice(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acceptInvoiceResponse> FirmboxSoap.acceptInvoiceAsync(acceptInvoiceRequest request) {
            return base.Channel.acceptInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<acceptInvoiceResponse> acceptInvoiceAsync(string sessionId, InvoiceOperationDataInfo[] acceptData) {
            acceptInvoiceRequest inValue = new acceptInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.acceptData = acceptData;
            return ((FirmboxSoap)(this)).acceptInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       rejectInvoiceResponse FirmboxSoap.rejectInvoice(rejectInvoiceRequest request) {
            return base.Channel.rejectInvoice(request);
        }

        public void rejectInvoice(string sessionId, InvoiceHeaderDataInfo[] rejectData) {
            rejectInvoiceRequest inValue = new rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.rejectData = rejectData;
            rejectInvoiceResponse retVal = ((FirmboxSoap)(this)).rejectInvoice(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectInvoiceResponse> FirmboxSoap.rejectInvoiceAsync(rejectInvoiceRequest request) {
            return base.Channel.rejectInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<rejectInvoiceResponse> rejectInvoiceAsync(string sessionId, InvoiceHeaderDataInfo[] rejectData) {
            rejectInvoiceRequest inValue = new rejectInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.rejectData = rejectData;
            return ((FirmboxSoap)(this)).rejectInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUserFromDateResponse FirmboxSoap.getUserFromDate(getUserFromDateRequest request) {
            return base.Channel.getUserFromDate(request);
        }

        public UserDataInfo[] getUserFromDate(string sessionId, System.DateTime currentDate) {
            getUserFromDateRequest inValue = new getUserFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.currentDate = currentDate;
            getUserFromDateResponse retVal = ((FirmboxSoap)(this)).getUserFromDate(inValue);
            return retVal.getUserFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserFromDateResponse> FirmboxSoap.getUserFromDateAsync(getUserFromDateRequest request) {
            return base.Channel.getUserFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getUserFromDateResponse> getUserFromDateAsync(string sessionId, System.DateTime currentDate) {
            getUserFromDateRequest inValue = new getUserFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.currentDate = currentDate;
            return ((FirmboxSoap)(this)).getUserFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUserFromTaxIdResponse FirmboxSoap.getUserFromTaxId(getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxId(request);
        }

        public UserDataInfo[] getUserFromTaxId(string sessionId, string taxIdentification) {
            getUserFromTaxIdRequest inValue = new getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            getUserFromTaxIdResponse retVal = ((FirmboxSoap)(this)).getUserFromTaxId(inValue);
            return retVal.getUserFromTaxIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserFromTaxIdResponse> FirmboxSoap.getUserFromTaxIdAsync(getUserFromTaxIdRequest request) {
            return base.Channel.getUserFromTaxIdAsync(request);
        }

        public System.Threading.Tasks.Task<getUserFromTaxIdResponse> getUserFromTaxIdAsync(string sessionId, string taxIdentification) {
            getUserFromTaxIdRequest inValue = new getUserFromTaxIdRequest();
            inValue.sessionId = sessionId;
            inValue.taxIdentification = taxIdentification;
            return ((FirmboxSoap)(this)).getUserFromTaxIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       queryInvoiceCenterStatusResponse FirmboxSoap.queryInvoiceCenterStatus(queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatus(request);
        }

        public void queryInvoiceCenterStatus(string sessionId, InvoiceHeaderDataInfo[] queryInvoiceData) {
            queryInvoiceCenterStatusRequest inValue = new queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            inValue.queryInvoiceData = queryInvoiceData;
            queryInvoiceCenterStatusResponse retVal = ((FirmboxSoap)(this)).queryInvoiceCenterStatus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryInvoiceCenterStatusResponse> FirmboxSoap.queryInvoiceCenterStatusAsync(queryInvoiceCenterStatusRequest request) {
            return base.Channel.queryInvoiceCenterStatusAsync(request);
        }

        public System.Threading.Tasks.Task<queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(string sessionId, InvoiceHeaderDataInfo[] queryInvoiceData) {
            queryInvoiceCenterStatusRequest inValue = new queryInvoiceCenterStatusRequest();
            inValue.sessionId = sessionId;
            inValue.queryInvoiceData = queryInvoiceData;
            return ((FirmboxSoap)(this)).queryInvoiceCenterStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       loadXsltResponse FirmboxSoap.loadXslt(loadXsltRequest request) {
            return base.Channel.loadXslt(request);
        }

        public ServiceReturn loadXslt(string sessionId, ServiceDocument sendData, ContentType contentType) {
            loadXsltRequest inValue = new loadXsltRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            loadXsltResponse retVal = ((FirmboxSoap)(this)).loadXslt(inValue);
            return retVal.loadXsltResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadXsltResponse> FirmboxSoap.loadXsltAsync(loadXsltRequest request) {
            return base.Channel.loadXsltAsync(request);
        }

        public System.Threading.Tasks.Task<loadXsltResponse> loadXsltAsync(string sessionId, ServiceDocument sendData, ContentType contentType) {
            loadXsltRequest inValue = new loadXsltRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            inValue.contentType = contentType;
            return ((FirmboxSoap)(this)).loadXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getXsltResponse FirmboxSoap.getXslt(getXsltRequest request) {
            return base.Channel.getXslt(request);
        }

        public ServiceDocument getXslt(string sessionId, DocumentContentType documentContent, string prefixAccountCode) {
            getXsltRequest inValue = new getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            getXsltResponse retVal = ((FirmboxSoap)(this)).getXslt(inValue);
            return retVal.getXsltResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getXsltResponse> FirmboxSoap.getXsltAsync(getXsltRequest request) {
            return base.Channel.getXsltAsync(request);
        }

        public System.Threading.Tasks.Task<getXsltResponse> getXsltAsync(string sessionId, DocumentContentType documentContent, string prefixAccountCode) {
            getXsltRequest inValue = new getXsltRequest();
            inValue.sessionId = sessionId;
            inValue.documentContent = documentContent;
            inValue.prefixAccountCode = prefixAccountCode;
            return ((FirmboxSoap)(this)).getXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       resendInvoiceResponse FirmboxSoap.resendInvoice(resendInvoiceRequest request) {
            return base.Channel.resendInvoice(request);
        }

        public void resendInvoice(string sessionId, InvoiceHeaderDataInfo invoiceResendItem) {
            resendInvoiceRequest inValue = new resendInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceResendItem = invoiceResendItem;
            resendInvoiceResponse retVal = ((FirmboxSoap)(this)).resendInvoice(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resendInvoiceResponse> FirmboxSoap.resendInvoiceAsync(resendInvoiceRequest request) {
            return base.Channel.resendInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<resendInvoiceResponse> resendInvoiceAsync(string sessionId, InvoiceHeaderDataInfo invoiceResendItem) {
            resendInvoiceRequest inValue = new resendInvoiceRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceResendItem = invoiceResendItem;
            return ((FirmboxSoap)(this)).resendInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getIncorrectDetailFromDateResponse FirmboxSoap.getIncorrectDetailFromDate(getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDate(request);
        }

        public IncorrectDetailInfo[] getIncorrectDetailFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getIncorrectDetailFromDateRequest inValue = new getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getIncorrectDetailFromDateResponse retVal = ((FirmboxSoap)(this)).getIncorrectDetailFromDate(inValue);
            return retVal.getIncorrectDetailFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getIncorrectDetailFromDateResponse> FirmboxSoap.getIncorrectDetailFromDateAsync(getIncorrectDetailFromDateRequest request) {
            return base.Channel.getIncorrectDetailFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getIncorrectDetailFromDateRequest inValue = new getIncorrectDetailFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getIncorrectDetailFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getIncorrectDetailViewResponse FirmboxSoap.getIncorrectDetailView(getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailView(request);
        }

        public ServiceDocument getIncorrectDetailView(string sessionId, string id, ServiceViewStyle viewStyle) {
            getIncorrectDetailViewRequest inValue = new getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            getIncorrectDetailViewResponse retVal = ((FirmboxSoap)(this)).getIncorrectDetailView(inValue);
            return retVal.getIncorrectDetailViewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getIncorrectDetailViewResponse> FirmboxSoap.getIncorrectDetailViewAsync(getIncorrectDetailViewRequest request) {
            return base.Channel.getIncorrectDetailViewAsync(request);
        }

        public System.Threading.Tasks.Task<getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(string sessionId, string id, ServiceViewStyle viewStyle) {
            getIncorrectDetailViewRequest inValue = new getIncorrectDetailViewRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.viewStyle = viewStyle;
            return ((FirmboxSoap)(this)).getIncorrectDetailViewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getAttachmentsResponse FirmboxSoap.getAttachments(getAttachmentsRequest request) {
            return base.Channel.getAttachments(request);
        }

        public ServiceDocument getAttachments(string sessionId, ItemPositionType itemPosition, string id, DocumentContentType documentContent) {
            getAttachmentsRequest inValue = new getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            getAttachmentsResponse retVal = ((FirmboxSoap)(this)).getAttachments(inValue);
            return retVal.getAttachmentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAttachmentsResponse> FirmboxSoap.getAttachmentsAsync(getAttachmentsRequest request) {
            return base.Channel.getAttachmentsAsync(request);
        }

        public System.Threading.Tasks.Task<getAttachmentsResponse> getAttachmentsAsync(string sessionId, ItemPositionType itemPosition, string id, DocumentContentType documentContent) {
            getAttachmentsRequest inValue = new getAttachmentsRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.documentContent = documentContent;
            return ((FirmboxSoap)(this)).getAttachmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       incorrectOperationResponse FirmboxSoap.incorrectOperation(incorrectOperationRequest request) {
            return base.Channel.incorrectOperation(request);
        }

        public void incorrectOperation(string sessionId, IncorrectOperationDataInfo operationData) {
            incorrectOperationRequest inValue = new incorrectOperationRequest();
            inValue.sessionId = sessionId;
            inValue.operationData = operationData;
            incorrectOperationResponse retVal = ((FirmboxSoap)(this)).incorrectOperation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<incorrectOperationResponse> FirmboxSoap.incorrectOperationAsync(incorrectOperationRequest request) {
            return base.Channel.incorrectOperationAsync(request);
        }

        public System.Threading.Tasks.Task<incorrectOperationResponse> incorrectOperationAsync(string sessionId, IncorrectOperationDataInfo operationData) {
            incorrectOperationRequest inValue = new incorrectOperationRequest();
            inValue.sessionId = sessionId;
            inValue.operationData = operationData;
            return ((FirmboxSoap)(this)).incorrectOperationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       uploadUBLTRResponse FirmboxSoap.uploadUBLTR(uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTR(request);
        }

        public ServiceReturn uploadUBLTR(string sessionId, ServiceUBLTRDataInfo ubltrInfo) {
            uploadUBLTRRequest inValue = new uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.ubltrInfo = ubltrInfo;
            uploadUBLTRResponse retVal = ((FirmboxSoap)(this)).uploadUBLTR(inValue);
            return retVal.uploadUBLTRResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<uploadUBLTRResponse> FirmboxSoap.uploadUBLTRAsync(uploadUBLTRRequest request) {
            return base.Channel.uploadUBLTRAsync(request);
        }

        public System.Threading.Tasks.Task<uploadUBLTRResponse> uploadUBLTRAsync(string sessionId, ServiceUBLTRDataInfo ubltrInfo) {
            uploadUBLTRRequest inValue = new uploadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.ubltrInfo = ubltrInfo;
            return ((FirmboxSoap)(this)).uploadUBLTRAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       downloadUBLTRResponse FirmboxSoap.downloadUBLTR(downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTR(request);
        }

        public ServiceDocument downloadUBLTR(string sessionId, DownloadDataInfo dwDataInfo) {
            downloadUBLTRRequest inValue = new downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            downloadUBLTRResponse retVal = ((FirmboxSoap)(this)).downloadUBLTR(inValue);
            return retVal.downloadUBLTRResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<downloadUBLTRResponse> FirmboxSoap.downloadUBLTRAsync(downloadUBLTRRequest request) {
            return base.Channel.downloadUBLTRAsync(request);
        }

        public System.Threading.Tasks.Task<downloadUBLTRResponse> downloadUBLTRAsync(string sessionId, DownloadDataInfo dwDataInfo) {
            downloadUBLTRRequest inValue = new downloadUBLTRRequest();
            inValue.sessionId = sessionId;
            inValue.dwDataInfo = dwDataInfo;
            return ((FirmboxSoap)(this)).downloadUBLTRAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       resendEnvelopeSystemResponseResponse FirmboxSoap.resendEnvelopeSystemResponse(resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponse(request);
        }

        public void resendEnvelopeSystemResponse(string sessionId, string envelopeId) {
            resendEnvelopeSystemResponseRequest inValue = new resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            inValue.envelopeId = envelopeId;
            resendEnvelopeSystemResponseResponse retVal = ((FirmboxSoap)(this)).resendEnvelopeSystemResponse(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resendEnvelopeSystemResponseResponse> FirmboxSoap.resendEnvelopeSystemResponseAsync(resendEnvelopeSystemResponseRequest request) {
            return base.Channel.resendEnvelopeSystemResponseAsync(request);
        }

        public System.Threading.Tasks.Task<resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(string sessionId, string envelopeId) {
            resendEnvelopeSystemResponseRequest inValue = new resendEnvelopeSystemResponseRequest();
            inValue.sessionId = sessionId;
            inValue.envelopeId = envelopeId;
            return ((FirmboxSoap)(this)).resendEnvelopeSystemResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       applicationResponseOperationResponse FirmboxSoap.applicationResponseOperation(applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperation(request);
        }

        public void applicationResponseOperation(string sessionId, ItemPositionType itemPosition, ApplicationResponseOperationDataInfo appResOperationData) {
            applicationResponseOperationRequest inValue = new applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.appResOperationData = appResOperationData;
            applicationResponseOperationResponse retVal = ((FirmboxSoap)(this)).applicationResponseOperation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<applicationResponseOperationResponse> FirmboxSoap.applicationResponseOperationAsync(applicationResponseOperationRequest request) {
            return base.Channel.applicationResponseOperationAsync(request);
        }

        public System.Threading.Tasks.Task<applicationResponseOperationResponse> applicationResponseOperationAsync(string sessionId, ItemPositionType itemPosition, ApplicationResponseOperationDataInfo appResOperationData) {
            applicationResponseOperationRequest inValue = new applicationResponseOperationRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.appResOperationData = appResOperationData;
            return ((FirmboxSoap)(this)).applicationResponseOperationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEArchiveFromDateResponse FirmboxSoap.getEArchiveFromDate(getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDate(request);
        }

        public InvoiceDataInfo[] getEArchiveFromDate(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getEArchiveFromDateRequest inValue = new getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getEArchiveFromDateResponse retVal = ((FirmboxSoap)(this)).getEArchiveFromDate(inValue);
            return retVal.getEArchiveFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEArchiveFromDateResponse> FirmboxSoap.getEArchiveFromDateAsync(getEArchiveFromDateRequest request) {
            return base.Channel.getEArchiveFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getEArchiveFromDateResponse> getEArchiveFromDateAsync(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getEArchiveFromDateRequest inValue = new getEArchiveFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getEArchiveFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       cancellationEArchiveResponse FirmboxSoap.cancellationEArchive(cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchive(request);
        }

        public ServiceReturn cancellationEArchive(string sessionId, EArchiveCancellationDataInfo eaCancellationDataInfo) {
            cancellationEArchiveRequest inValue = new cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            cancellationEArchiveResponse retVal = ((FirmboxSoap)(this)).cancellationEArchive(inValue);
            return retVal.cancellationEArchiveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancellationEArchiveResponse> FirmboxSoap.cancellationEArchiveAsync(cancellationEArchiveRequest request) {
            return base.Channel.cancellationEArchiveAsync(request);
        }

        public System.Threading.Tasks.Task<cancellationEArchiveResponse> cancellationEArchiveAsync(string sessionId, EArchiveCancellationDataInfo eaCancellationDataInfo) {
            cancellationEArchiveRequest inValue = new cancellationEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaCancellationDataInfo = eaCancellationDataInfo;
            return ((FirmboxSoap)(this)).cancellationEArchiveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getCurrentUBLVersionResponse FirmboxSoap.getCurrentUBLVersion(getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersion(request);
        }

        public string getCurrentUBLVersion(string sessionId) {
            getCurrentUBLVersionRequest inValue = new getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            getCurrentUBLVersionResponse retVal = ((FirmboxSoap)(this)).getCurrentUBLVersion(inValue);
            return retVal.getCurrentUBLVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCurrentUBLVersionResponse> FirmboxSoap.getCurrentUBLVersionAsync(getCurrentUBLVersionRequest request) {
            return base.Channel.getCurrentUBLVersionAsync(request);
        }

        public System.Threading.Tasks.Task<getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(string sessionId) {
            getCurrentUBLVersionRequest inValue = new getCurrentUBLVersionRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).getCurrentUBLVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEArchiveDailyResponse FirmboxSoap.getEArchiveDaily(getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDaily(request);
        }

        public InvoiceDataInfo[] getEArchiveDaily(string sessionId, ItemPositionType itemPosition, System.DateTime archiveDate, SearchCriteriaDataInfo searchCriteria) {
            getEArchiveDailyRequest inValue = new getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            getEArchiveDailyResponse retVal = ((FirmboxSoap)(this)).getEArchiveDaily(inValue);
            return retVal.getEArchiveDailyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEArchiveDailyResponse> FirmboxSoap.getEArchiveDailyAsync(getEArchiveDailyRequest request) {
            return base.Channel.getEArchiveDailyAsync(request);
        }

        public System.Threading.Tasks.Task<getEArchiveDailyResponse> getEArchiveDailyAsync(string sessionId, ItemPositionType itemPosition, System.DateTime archiveDate, SearchCriteriaDataInfo searchCriteria) {
            getEArchiveDailyRequest inValue = new getEArchiveDailyRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.archiveDate = archiveDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getEArchiveDailyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getResponseCustomDataResponse FirmboxSoap.getResponseCustomData(getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomData(request);
        }

        public ResponseCustomDataInfo[] getResponseCustomData(string sessionId, ItemPositionType itemPosition, string id) {
            getResponseCustomDataRequest inValue = new getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            getResponseCustomDataResponse retVal = ((FirmboxSoap)(this)).getResponseCustomData(inValue);
            return retVal.getResponseCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getResponseCustomDataResponse> FirmboxSoap.getResponseCustomDataAsync(getResponseCustomDataRequest request) {
            return base.Channel.getResponseCustomDataAsync(request);
        }

        public System.Threading.Tasks.Task<getResponseCustomDataResponse> getResponseCustomDataAsync(string sessionId, ItemPositionType itemPosition, string id) {
            getResponseCustomDataRequest inValue = new getResponseCustomDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((FirmboxSoap)(this)).getResponseCustomDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDespatchAdviceFromDateResponse FirmboxSoap.getDespatchAdviceFromDate(getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDate(request);
        }

        public DespatchAdviceDataInfo[] getDespatchAdviceFromDate(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getDespatchAdviceFromDateRequest inValue = new getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getDespatchAdviceFromDateResponse retVal = ((FirmboxSoap)(this)).getDespatchAdviceFromDate(inValue);
            return retVal.getDespatchAdviceFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDespatchAdviceFromDateResponse> FirmboxSoap.getDespatchAdviceFromDateAsync(getDespatchAdviceFromDateRequest request) {
            return base.Channel.getDespatchAdviceFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getDespatchAdviceFromDateRequest inValue = new getDespatchAdviceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getDespatchAdviceFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getReceiptAdvicesResponse FirmboxSoap.getReceiptAdvices(getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvices(request);
        }

        public ReceiptAdviceDataInfo[] getReceiptAdvices(string sessionId, ItemPositionType itemPosition, string id) {
            getReceiptAdvicesRequest inValue = new getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            getReceiptAdvicesResponse retVal = ((FirmboxSoap)(this)).getReceiptAdvices(inValue);
            return retVal.getReceiptAdvicesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReceiptAdvicesResponse> FirmboxSoap.getReceiptAdvicesAsync(getReceiptAdvicesRequest request) {
            return base.Channel.getReceiptAdvicesAsync(request);
        }

        public System.Threading.Tasks.Task<getReceiptAdvicesResponse> getReceiptAdvicesAsync(string sessionId, ItemPositionType itemPosition, string id) {
            getReceiptAdvicesRequest inValue = new getReceiptAdvicesRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((FirmboxSoap)(this)).getReceiptAdvicesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       sendDespatchResponseResponse FirmboxSoap.sendDespatchResponse(sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponse(request);
        }

        public void sendDespatchResponse(string sessionId, DespatchResponseDataInfo despatchResponseData) {
            sendDespatchResponseRequest inValue = new sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            sendDespatchResponseResponse retVal = ((FirmboxSoap)(this)).sendDespatchResponse(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendDespatchResponseResponse> FirmboxSoap.sendDespatchResponseAsync(sendDespatchResponseRequest request) {
            return base.Channel.sendDespatchResponseAsync(request);
        }

        public System.Threading.Tasks.Task<sendDespatchResponseResponse> sendDespatchResponseAsync(string sessionId, DespatchResponseDataInfo despatchResponseData) {
            sendDespatchResponseRequest inValue = new sendDespatchResponseRequest();
            inValue.sessionId = sessionId;
            inValue.despatchResponseData = despatchResponseData;
            return ((FirmboxSoap)(this)).sendDespatchResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       despatchReceiptAdviceOperationResponse FirmboxSoap.despatchReceiptAdviceOperation(despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperation(request);
        }

        public void despatchReceiptAdviceOperation(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id, DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            despatchReceiptAdviceOperationRequest inValue = new despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            despatchReceiptAdviceOperationResponse retVal = ((FirmboxSoap)(this)).despatchReceiptAdviceOperation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<despatchReceiptAdviceOperationResponse> FirmboxSoap.despatchReceiptAdviceOperationAsync(despatchReceiptAdviceOperationRequest request) {
            return base.Channel.despatchReceiptAdviceOperationAsync(request);
        }

        public System.Threading.Tasks.Task<despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id, DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            despatchReceiptAdviceOperationRequest inValue = new despatchReceiptAdviceOperationRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            inValue.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
            return ((FirmboxSoap)(this)).despatchReceiptAdviceOperationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDespatchReceiptAdviceDataResponse FirmboxSoap.getDespatchReceiptAdviceData(getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceData(request);
        }

        public ServiceDocument getDespatchReceiptAdviceData(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id) {
            getDespatchReceiptAdviceDataRequest inValue = new getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            getDespatchReceiptAdviceDataResponse retVal = ((FirmboxSoap)(this)).getDespatchReceiptAdviceData(inValue);
            return retVal.getDespatchReceiptAdviceDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDespatchReceiptAdviceDataResponse> FirmboxSoap.getDespatchReceiptAdviceDataAsync(getDespatchReceiptAdviceDataRequest request) {
            return base.Channel.getDespatchReceiptAdviceDataAsync(request);
        }

        public System.Threading.Tasks.Task<getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id) {
            getDespatchReceiptAdviceDataRequest inValue = new getDespatchReceiptAdviceDataRequest();
            inValue.sessionId = sessionId;
            inValue.despatchReceiptAdvice = despatchReceiptAdvice;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((FirmboxSoap)(this)).getDespatchReceiptAdviceDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentValidationResponse FirmboxSoap.getDocumentValidation(getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidation(request);
        }

        public ServiceDocumentValidationData[] getDocumentValidation(string sessionId, ServiceDocument sendData) {
            getDocumentValidationRequest inValue = new getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            getDocumentValidationResponse retVal = ((FirmboxSoap)(this)).getDocumentValidation(inValue);
            return retVal.getDocumentValidationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentValidationResponse> FirmboxSoap.getDocumentValidationAsync(getDocumentValidationRequest request) {
            return base.Channel.getDocumentValidationAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentValidationResponse> getDocumentValidationAsync(string sessionId, ServiceDocument sendData) {
            getDocumentValidationRequest inValue = new getDocumentValidationRequest();
            inValue.sessionId = sessionId;
            inValue.sendData = sendData;
            return ((FirmboxSoap)(this)).getDocumentValidationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getAccountStatusResponse FirmboxSoap.getAccountStatus(getAccountStatusRequest request) {
            return base.Channel.getAccountStatus(request);
        }

        public ConstantItem getAccountStatus(string sessionId, ContentType contentType) {
            getAccountStatusRequest inValue = new getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            getAccountStatusResponse retVal = ((FirmboxSoap)(this)).getAccountStatus(inValue);
            return retVal.getAccountStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccountStatusResponse> FirmboxSoap.getAccountStatusAsync(getAccountStatusRequest request) {
            return base.Channel.getAccountStatusAsync(request);
        }

        public System.Threading.Tasks.Task<getAccountStatusResponse> getAccountStatusAsync(string sessionId, ContentType contentType) {
            getAccountStatusRequest inValue = new getAccountStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            return ((FirmboxSoap)(this)).getAccountStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getCreditNoteFromDateResponse FirmboxSoap.getCreditNoteFromDate(getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDate(request);
        }

        public CreditNoteDataInfo[] getCreditNoteFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getCreditNoteFromDateRequest inValue = new getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getCreditNoteFromDateResponse retVal = ((FirmboxSoap)(this)).getCreditNoteFromDate(inValue);
            return retVal.getCreditNoteFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCreditNoteFromDateResponse> FirmboxSoap.getCreditNoteFromDateAsync(getCreditNoteFromDateRequest request) {
            return base.Channel.getCreditNoteFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getCreditNoteFromDateRequest inValue = new getCreditNoteFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getCreditNoteFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getSelfEmployedReceiptFromDateResponse FirmboxSoap.getSelfEmployedReceiptFromDate(getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDate(request);
        }

        public SelfEmployedReceiptDataInfo[] getSelfEmployedReceiptFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getSelfEmployedReceiptFromDateRequest inValue = new getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getSelfEmployedReceiptFromDateResponse retVal = ((FirmboxSoap)(this)).getSelfEmployedReceiptFromDate(inValue);
            return retVal.getSelfEmployedReceiptFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromDateResponse> FirmboxSoap.getSelfEmployedReceiptFromDateAsync(getSelfEmployedReceiptFromDateRequest request) {
            return base.Channel.getSelfEmployedReceiptFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getSelfEmployedReceiptFromDateRequest inValue = new getSelfEmployedReceiptFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getSelfEmployedReceiptFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getInvoiceFromQueryResponse FirmboxSoap.getInvoiceFromQuery(getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQuery(request);
        }

        public InvoiceDataQInfo getInvoiceFromQuery(string sessionId, ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getInvoiceFromQueryRequest inValue = new getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getInvoiceFromQueryResponse retVal = ((FirmboxSoap)(this)).getInvoiceFromQuery(inValue);
            return retVal.getInvoiceFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInvoiceFromQueryResponse> FirmboxSoap.getInvoiceFromQueryAsync(getInvoiceFromQueryRequest request) {
            return base.Channel.getInvoiceFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(string sessionId, ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getInvoiceFromQueryRequest inValue = new getInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getInvoiceFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       setTagsResponse FirmboxSoap.setTags(setTagsRequest request) {
            return base.Channel.setTags(request);
        }

        public ServiceReturn setTags(string sessionId, TagDataInfo[] Tags) {
            setTagsRequest inValue = new setTagsRequest();
            inValue.sessionId = sessionId;
            inValue.Tags = Tags;
            setTagsResponse retVal = ((FirmboxSoap)(this)).setTags(inValue);
            return retVal.setTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setTagsResponse> FirmboxSoap.setTagsAsync(setTagsRequest request) {
            return base.Channel.setTagsAsync(request);
        }

        public System.Threading.Tasks.Task<setTagsResponse> setTagsAsync(string sessionId, TagDataInfo[] Tags) {
            setTagsRequest inValue = new setTagsRequest();
            inValue.sessionId = sessionId;
            inValue.Tags = Tags;
            return ((FirmboxSoap)(this)).setTagsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getZReportFromDateResponse FirmboxSoap.getZReportFromDate(getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDate(request);
        }

        public ZReportDataInfo[] getZReportFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getZReportFromDateRequest inValue = new getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            getZReportFromDateResponse retVal = ((FirmboxSoap)(this)).getZReportFromDate(inValue);
            return retVal.getZReportFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getZReportFromDateResponse> FirmboxSoap.getZReportFromDateAsync(getZReportFromDateRequest request) {
            return base.Channel.getZReportFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getZReportFromDateResponse> getZReportFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            getZReportFromDateRequest inValue = new getZReportFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.searchCriteria = searchCriteria;
            return ((FirmboxSoap)(this)).getZReportFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUserFromDatesResponse FirmboxSoap.getUserFromDates(getUserFromDatesRequest request) {
            return base.Channel.getUserFromDates(request);
        }

        public UserDataInfo[] getUserFromDates(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getUserFromDatesRequest inValue = new getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            getUserFromDatesResponse retVal = ((FirmboxSoap)(this)).getUserFromDates(inValue);
            return retVal.getUserFromDatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserFromDatesResponse> FirmboxSoap.getUserFromDatesAsync(getUserFromDatesRequest request) {
            return base.Channel.getUserFromDatesAsync(request);
        }

        public System.Threading.Tasks.Task<getUserFromDatesResponse> getUserFromDatesAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getUserFromDatesRequest inValue = new getUserFromDatesRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((FirmboxSoap)(this)).getUserFromDatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       sendUBLResponse FirmboxSoap.sendUBL(sendUBLRequest request) {
            return base.Channel.sendUBL(request);
        }

        public ServiceReturn sendUBL(string sessionId, UBLServiceDataInfo ublData) {
            sendUBLRequest inValue = new sendUBLRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            sendUBLResponse retVal = ((FirmboxSoap)(this)).sendUBL(inValue);
            return retVal.sendUBLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendUBLResponse> FirmboxSoap.sendUBLAsync(sendUBLRequest request) {
            return base.Channel.sendUBLAsync(request);
        }

        public System.Threading.Tasks.Task<sendUBLResponse> sendUBLAsync(string sessionId, UBLServiceDataInfo ublData) {
            sendUBLRequest inValue = new sendUBLRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((FirmboxSoap)(this)).sendUBLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUBLViewResponse FirmboxSoap.getUBLView(getUBLViewRequest request) {
            return base.Channel.getUBLView(request);
        }

        public ServiceDocument getUBLView(string sessionId, ServiceViewStyle viewStyle, UBLServiceDataInfo ublData) {
            getUBLViewRequest inValue = new getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            getUBLViewResponse retVal = ((FirmboxSoap)(this)).getUBLView(inValue);
            return retVal.getUBLViewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUBLViewResponse> FirmboxSoap.getUBLViewAsync(getUBLViewRequest request) {
            return base.Channel.getUBLViewAsync(request);
        }

        public System.Threading.Tasks.Task<getUBLViewResponse> getUBLViewAsync(string sessionId, ServiceViewStyle viewStyle, UBLServiceDataInfo ublData) {
            getUBLViewRequest inValue = new getUBLViewRequest();
            inValue.sessionId = sessionId;
            inValue.viewStyle = viewStyle;
            inValue.ublData = ublData;
            return ((FirmboxSoap)(this)).getUBLViewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUBLValidationResponse FirmboxSoap.getUBLValidation(getUBLValidationRequest request) {
            return base.Channel.getUBLValidation(request);
        }

        public ServiceDocumentValidationData[] getUBLValidation(string sessionId, UBLServiceDataInfo ublData) {
            getUBLValidationRequest inValue = new getUBLValidationRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            getUBLValidationResponse retVal = ((FirmboxSoap)(this)).getUBLValidation(inValue);
            return retVal.getUBLValidationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUBLValidationResponse> FirmboxSoap.getUBLValidationAsync(getUBLValidationRequest request) {
            return base.Channel.getUBLValidationAsync(request);
        }

        public System.Threading.Tasks.Task<getUBLValidationResponse> getUBLValidationAsync(string sessionId, UBLServiceDataInfo ublData) {
            getUBLValidationRequest inValue = new getUBLValidationRequest();
            inValue.sessionId = sessionId;
            inValue.ublData = ublData;
            return ((FirmboxSoap)(this)).getUBLValidationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUBLSerialsResponse FirmboxSoap.getUBLSerials(getUBLSerialsRequest request) {
            return base.Channel.getUBLSerials(request);
        }

        public AccountUBLSerialDataInfo[] getUBLSerials(string sessionId) {
            getUBLSerialsRequest inValue = new getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            getUBLSerialsResponse retVal = ((FirmboxSoap)(this)).getUBLSerials(inValue);
            return retVal.getUBLSerialsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUBLSerialsResponse> FirmboxSoap.getUBLSerialsAsync(getUBLSerialsRequest request) {
            return base.Channel.getUBLSerialsAsync(request);
        }

        public System.Threading.Tasks.Task<getUBLSerialsResponse> getUBLSerialsAsync(string sessionId) {
            getUBLSerialsRequest inValue = new getUBLSerialsRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).getUBLSerialsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getETicketFromDateResponse FirmboxSoap.getETicketFromDate(getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDate(request);
        }

        public ETicketDataInfo[] getETicketFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getETicketFromDateRequest inValue = new getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            getETicketFromDateResponse retVal = ((FirmboxSoap)(this)).getETicketFromDate(inValue);
            return retVal.getETicketFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getETicketFromDateResponse> FirmboxSoap.getETicketFromDateAsync(getETicketFromDateRequest request) {
            return base.Channel.getETicketFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getETicketFromDateResponse> getETicketFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getETicketFromDateRequest inValue = new getETicketFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((FirmboxSoap)(this)).getETicketFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEPassengerListFromDateResponse FirmboxSoap.getEPassengerListFromDate(getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDate(request);
        }

        public EPassengerListDataInfo[] getEPassengerListFromDate(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getEPassengerListFromDateRequest inValue = new getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            getEPassengerListFromDateResponse retVal = ((FirmboxSoap)(this)).getEPassengerListFromDate(inValue);
            return retVal.getEPassengerListFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEPassengerListFromDateResponse> FirmboxSoap.getEPassengerListFromDateAsync(getEPassengerListFromDateRequest request) {
            return base.Channel.getEPassengerListFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate) {
            getEPassengerListFromDateRequest inValue = new getEPassengerListFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((FirmboxSoap)(this)).getEPassengerListFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getETicketFromReferanceResponse FirmboxSoap.getETicketFromReferance(getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferance(request);
        }

        public ETicketDataInfo[] getETicketFromReferance(string sessionId, string referenceId, string passengerFamilyName) {
            getETicketFromReferanceRequest inValue = new getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            getETicketFromReferanceResponse retVal = ((FirmboxSoap)(this)).getETicketFromReferance(inValue);
            return retVal.getETicketFromReferanceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getETicketFromReferanceResponse> FirmboxSoap.getETicketFromReferanceAsync(getETicketFromReferanceRequest request) {
            return base.Channel.getETicketFromReferanceAsync(request);
        }

        public System.Threading.Tasks.Task<getETicketFromReferanceResponse> getETicketFromReferanceAsync(string sessionId, string referenceId, string passengerFamilyName) {
            getETicketFromReferanceRequest inValue = new getETicketFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            inValue.passengerFamilyName = passengerFamilyName;
            return ((FirmboxSoap)(this)).getETicketFromReferanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEPassengerListFromReferanceResponse FirmboxSoap.getEPassengerListFromReferance(getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferance(request);
        }

        public EPassengerListDataInfo[] getEPassengerListFromReferance(string sessionId, string referenceId) {
            getEPassengerListFromReferanceRequest inValue = new getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            getEPassengerListFromReferanceResponse retVal = ((FirmboxSoap)(this)).getEPassengerListFromReferance(inValue);
            return retVal.getEPassengerListFromReferanceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEPassengerListFromReferanceResponse> FirmboxSoap.getEPassengerListFromReferanceAsync(getEPassengerListFromReferanceRequest request) {
            return base.Channel.getEPassengerListFromReferanceAsync(request);
        }

        public System.Threading.Tasks.Task<getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(string sessionId, string referenceId) {
            getEPassengerListFromReferanceRequest inValue = new getEPassengerListFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.referenceId = referenceId;
            return ((FirmboxSoap)(this)).getEPassengerListFromReferanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentDataFromReferanceResponse FirmboxSoap.getDocumentDataFromReferance(getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferance(request);
        }

        public ServiceDocument[] getDocumentDataFromReferance(string sessionId, ContentType contentType, ServiceDocumentReferanceDataInfo referenceData) {
            getDocumentDataFromReferanceRequest inValue = new getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.referenceData = referenceData;
            getDocumentDataFromReferanceResponse retVal = ((FirmboxSoap)(this)).getDocumentDataFromReferance(inValue);
            return retVal.getDocumentDataFromReferanceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentDataFromReferanceResponse> FirmboxSoap.getDocumentDataFromReferanceAsync(getDocumentDataFromReferanceRequest request) {
            return base.Channel.getDocumentDataFromReferanceAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(string sessionId, ContentType contentType, ServiceDocumentReferanceDataInfo referenceData) {
            getDocumentDataFromReferanceRequest inValue = new getDocumentDataFromReferanceRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.referenceData = referenceData;
            return ((FirmboxSoap)(this)).getDocumentDataFromReferanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getAccountDocumentSerialResponse FirmboxSoap.getAccountDocumentSerial(getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerial(request);
        }

        public AccountDocumentSerialDataInfo getAccountDocumentSerial(string sessionId) {
            getAccountDocumentSerialRequest inValue = new getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            getAccountDocumentSerialResponse retVal = ((FirmboxSoap)(this)).getAccountDocumentSerial(inValue);
            return retVal.getAccountDocumentSerialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccountDocumentSerialResponse> FirmboxSoap.getAccountDocumentSerialAsync(getAccountDocumentSerialRequest request) {
            return base.Channel.getAccountDocumentSerialAsync(request);
        }

        public System.Threading.Tasks.Task<getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(string sessionId) {
            getAccountDocumentSerialRequest inValue = new getAccountDocumentSerialRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).getAccountDocumentSerialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addAccountCustomDocumentSerialResponse FirmboxSoap.addAccountCustomDocumentSerial(addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerial(request);
        }

        public ConstantItem addAccountCustomDocumentSerial(string sessionId, AccountCustomDocumentSerialDataInfo customSerial) {
            addAccountCustomDocumentSerialRequest inValue = new addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            addAccountCustomDocumentSerialResponse retVal = ((FirmboxSoap)(this)).addAccountCustomDocumentSerial(inValue);
            return retVal.addAccountCustomDocumentSerialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addAccountCustomDocumentSerialResponse> FirmboxSoap.addAccountCustomDocumentSerialAsync(addAccountCustomDocumentSerialRequest request) {
            return base.Channel.addAccountCustomDocumentSerialAsync(request);
        }

        public System.Threading.Tasks.Task<addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(string sessionId, AccountCustomDocumentSerialDataInfo customSerial) {
            addAccountCustomDocumentSerialRequest inValue = new addAccountCustomDocumentSerialRequest();
            inValue.sessionId = sessionId;
            inValue.customSerial = customSerial;
            return ((FirmboxSoap)(this)).addAccountCustomDocumentSerialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getLastDocumentDataResponse FirmboxSoap.getLastDocumentData(getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentData(request);
        }

        public LastDocumentDataInfo getLastDocumentData(string sessionId, ContentType contentType, int issueYear, string documentSerial) {
            getLastDocumentDataRequest inValue = new getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.issueYear = issueYear;
            inValue.documentSerial = documentSerial;
            getLastDocumentDataResponse retVal = ((FirmboxSoap)(this)).getLastDocumentData(inValue);
            return retVal.getLastDocumentDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLastDocumentDataResponse> FirmboxSoap.getLastDocumentDataAsync(getLastDocumentDataRequest request) {
            return base.Channel.getLastDocumentDataAsync(request);
        }

        public System.Threading.Tasks.Task<getLastDocumentDataResponse> getLastDocumentDataAsync(string sessionId, ContentType contentType, int issueYear, string documentSerial) {
            getLastDocumentDataRequest inValue = new getLastDocumentDataRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.issueYear = issueYear;
            inValue.documentSerial = documentSerial;
            return ((FirmboxSoap)(this)).getLastDocumentDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentCurrentStatusResponse FirmboxSoap.getDocumentCurrentStatus(getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatus(request);
        }

        public DocumentCurrentStatusDataInfo getDocumentCurrentStatus(string sessionId, ItemPositionType itemPosition, ContentType contentType, DocumentDataInfo documentData) {
            getDocumentCurrentStatusRequest inValue = new getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            getDocumentCurrentStatusResponse retVal = ((FirmboxSoap)(this)).getDocumentCurrentStatus(inValue);
            return retVal.getDocumentCurrentStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentCurrentStatusResponse> FirmboxSoap.getDocumentCurrentStatusAsync(getDocumentCurrentStatusRequest request) {
            return base.Channel.getDocumentCurrentStatusAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(string sessionId, ItemPositionType itemPosition, ContentType contentType, DocumentDataInfo documentData) {
            getDocumentCurrentStatusRequest inValue = new getDocumentCurrentStatusRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.contentType = contentType;
            inValue.documentData = documentData;
            return ((FirmboxSoap)(this)).getDocumentCurrentStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentPackageStatusResponse FirmboxSoap.getDocumentPackageStatus(getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatus(request);
        }

        public DocumentPackageStatusDataInfo getDocumentPackageStatus(string sessionId, ContentType contentType, string packageId) {
            getDocumentPackageStatusRequest inValue = new getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            getDocumentPackageStatusResponse retVal = ((FirmboxSoap)(this)).getDocumentPackageStatus(inValue);
            return retVal.getDocumentPackageStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentPackageStatusResponse> FirmboxSoap.getDocumentPackageStatusAsync(getDocumentPackageStatusRequest request) {
            return base.Channel.getDocumentPackageStatusAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentPackageStatusResponse> getDocumentPackageStatusAsync(string sessionId, ContentType contentType, string packageId) {
            getDocumentPackageStatusRequest inValue = new getDocumentPackageStatusRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.packageId = packageId;
            return ((FirmboxSoap)(this)).getDocumentPackageStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getUUIDFromReferenceResponse FirmboxSoap.getUUIDFromReference(getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReference(request);
        }

        public string getUUIDFromReference(string sessionId, ReferenceContentType refContentType, string referenceId) {
            getUUIDFromReferenceRequest inValue = new getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            getUUIDFromReferenceResponse retVal = ((FirmboxSoap)(this)).getUUIDFromReference(inValue);
            return retVal.getUUIDFromReferenceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUUIDFromReferenceResponse> FirmboxSoap.getUUIDFromReferenceAsync(getUUIDFromReferenceRequest request) {
            return base.Channel.getUUIDFromReferenceAsync(request);
        }

        public System.Threading.Tasks.Task<getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(string sessionId, ReferenceContentType refContentType, string referenceId) {
            getUUIDFromReferenceRequest inValue = new getUUIDFromReferenceRequest();
            inValue.sessionId = sessionId;
            inValue.refContentType = refContentType;
            inValue.referenceId = referenceId;
            return ((FirmboxSoap)(this)).getUUIDFromReferenceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDocumentQueueStateResponse FirmboxSoap.getDocumentQueueState(getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueState(request);
        }

        public DocumentQueueState[] getDocumentQueueState(string sessionId, System.DateTime startDate, System.DateTime lastDate, DocumentQueuStateFilterDataInfo filters) {
            getDocumentQueueStateRequest inValue = new getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            inValue.filters = filters;
            getDocumentQueueStateResponse retVal = ((FirmboxSoap)(this)).getDocumentQueueState(inValue);
            return retVal.getDocumentQueueStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDocumentQueueStateResponse> FirmboxSoap.getDocumentQueueStateAsync(getDocumentQueueStateRequest request) {
            return base.Channel.getDocumentQueueStateAsync(request);
        }

        public System.Threading.Tasks.Task<getDocumentQueueStateResponse> getDocumentQueueStateAsync(string sessionId, System.DateTime startDate, System.DateTime lastDate, DocumentQueuStateFilterDataInfo filters) {
            getDocumentQueueStateRequest inValue = new getDocumentQueueStateRequest();
            inValue.sessionId = sessionId;
            inValue.startDate = startDate;
            inValue.lastDate = lastDate;
            inValue.filters = filters;
            return ((FirmboxSoap)(this)).getDocumentQueueStateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEnvelopeDataResponse FirmboxSoap.getEnvelopeData(getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeData(request);
        }

        public ServiceDocument getEnvelopeData(string sessionId, ItemPositionType itemPosition, string id) {
            getEnvelopeDataRequest inValue = new getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            getEnvelopeDataResponse retVal = ((FirmboxSoap)(this)).getEnvelopeData(inValue);
            return retVal.getEnvelopeDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEnvelopeDataResponse> FirmboxSoap.getEnvelopeDataAsync(getEnvelopeDataRequest request) {
            return base.Channel.getEnvelopeDataAsync(request);
        }

        public System.Threading.Tasks.Task<getEnvelopeDataResponse> getEnvelopeDataAsync(string sessionId, ItemPositionType itemPosition, string id) {
            getEnvelopeDataRequest inValue = new getEnvelopeDataRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.id = id;
            return ((FirmboxSoap)(this)).getEnvelopeDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDespatchAdviceResponse1 FirmboxSoap.getDespatchAdvice(getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdvice(request);
        }

        public GetDespatchAdviceResponse getDespatchAdvice(string sessionId, GetDespatchAdviceRequest request) {
            getDespatchAdviceRequest1 inValue = new getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            inValue.request = request;
            getDespatchAdviceResponse1 retVal = ((FirmboxSoap)(this)).getDespatchAdvice(inValue);
            return retVal.getDespatchAdviceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDespatchAdviceResponse1> FirmboxSoap.getDespatchAdviceAsync(getDespatchAdviceRequest1 request) {
            return base.Channel.getDespatchAdviceAsync(request);
        }

        public System.Threading.Tasks.Task<getDespatchAdviceResponse1> getDespatchAdviceAsync(string sessionId, GetDespatchAdviceRequest request) {
            getDespatchAdviceRequest1 inValue = new getDespatchAdviceRequest1();
            inValue.sessionId = sessionId;
            inValue.request = request;
            return ((FirmboxSoap)(this)).getDespatchAdviceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       objectionEArchiveResponse FirmboxSoap.objectionEArchive(objectionEArchiveRequest request) {
            return base.Channel.objectionEArchive(request);
        }

        public ServiceReturn objectionEArchive(string sessionId, EArchiveObjectionDataInfo eaObjectionDataInfo) {
            objectionEArchiveRequest inValue = new objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            objectionEArchiveResponse retVal = ((FirmboxSoap)(this)).objectionEArchive(inValue);
            return retVal.objectionEArchiveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<objectionEArchiveResponse> FirmboxSoap.objectionEArchiveAsync(objectionEArchiveRequest request) {
            return base.Channel.objectionEArchiveAsync(request);
        }

        public System.Threading.Tasks.Task<objectionEArchiveResponse> objectionEArchiveAsync(string sessionId, EArchiveObjectionDataInfo eaObjectionDataInfo) {
            objectionEArchiveRequest inValue = new objectionEArchiveRequest();
            inValue.sessionId = sessionId;
            inValue.eaObjectionDataInfo = eaObjectionDataInfo;
            return ((FirmboxSoap)(this)).objectionEArchiveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getCancelAccountRequestResponse FirmboxSoap.getCancelAccountRequest(getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequest(request);
        }

        public bool getCancelAccountRequest(string sessionId) {
            getCancelAccountRequestRequest inValue = new getCancelAccountRequestRequest();
            inValue.sessionId = sessionId;
            getCancelAccountRequestResponse retVal = ((FirmboxSoap)(this)).getCancelAccountRequest(inValue);
            return retVal.getCancelAccountRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCancelAccountRequestResponse> FirmboxSoap.getCancelAccountRequestAsync(getCancelAccountRequestRequest request) {
            return base.Channel.getCancelAccountRequestAsync(request);
        }

        public System.Threading.Tasks.Task<getCancelAccountRequestResponse> getCancelAccountRequestAsync(string sessionId) {
            getCancelAccountRequestRequest inValue = new getCancelAccountRequestRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).getCancelAccountRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getSelfEmployedReceiptFromQueryResponse FirmboxSoap.getSelfEmployedReceiptFromQuery(getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQuery(request);
        }

        public SelfEmployedReciptDataQInfo getSelfEmployedReceiptFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getSelfEmployedReceiptFromQueryRequest inValue = new getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getSelfEmployedReceiptFromQueryResponse retVal = ((FirmboxSoap)(this)).getSelfEmployedReceiptFromQuery(inValue);
            return retVal.getSelfEmployedReceiptFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromQueryResponse> FirmboxSoap.getSelfEmployedReceiptFromQueryAsync(getSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getSelfEmployedReceiptFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getSelfEmployedReceiptFromQueryResponse> getSelfEmployedReceiptFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getSelfEmployedReceiptFromQueryRequest inValue = new getSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getSelfEmployedReceiptFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getNonTaxPayerInvoiceFromDateResponse FirmboxSoap.getNonTaxPayerInvoiceFromDate(getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDate(request);
        }

        public NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromDate(string sessionId, InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            getNonTaxPayerInvoiceFromDateRequest inValue = new getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            getNonTaxPayerInvoiceFromDateResponse retVal = ((FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDate(inValue);
            return retVal.getNonTaxPayerInvoiceFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromDateResponse> FirmboxSoap.getNonTaxPayerInvoiceFromDateAsync(getNonTaxPayerInvoiceFromDateRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromDateResponse> getNonTaxPayerInvoiceFromDateAsync(string sessionId, InvoiceDateType invoiceDateType, System.DateTime firstDate, System.DateTime lastDate) {
            getNonTaxPayerInvoiceFromDateRequest inValue = new getNonTaxPayerInvoiceFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceDateType = invoiceDateType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            return ((FirmboxSoap)(this)).getNonTaxPayerInvoiceFromDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getNonTaxPayerInvoiceFromIdResponse FirmboxSoap.getNonTaxPayerInvoiceFromId(getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromId(request);
        }

        public NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromId(string sessionId, string[] ids) {
            getNonTaxPayerInvoiceFromIdRequest inValue = new getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            getNonTaxPayerInvoiceFromIdResponse retVal = ((FirmboxSoap)(this)).getNonTaxPayerInvoiceFromId(inValue);
            return retVal.getNonTaxPayerInvoiceFromIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromIdResponse> FirmboxSoap.getNonTaxPayerInvoiceFromIdAsync(getNonTaxPayerInvoiceFromIdRequest request) {
            return base.Channel.getNonTaxPayerInvoiceFromIdAsync(request);
        }

        public System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromIdResponse> getNonTaxPayerInvoiceFromIdAsync(string sessionId, string[] ids) {
            getNonTaxPayerInvoiceFromIdRequest inValue = new getNonTaxPayerInvoiceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.ids = ids;
            return ((FirmboxSoap)(this)).getNonTaxPayerInvoiceFromIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       GetAccountSerialAliasInfoResponse FirmboxSoap.GetAccountSerialAliasInfo(GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfo(request);
        }

        public AccountSerialAliasInfo GetAccountSerialAliasInfo(string sessionId) {
            GetAccountSerialAliasInfoRequest inValue = new GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            GetAccountSerialAliasInfoResponse retVal = ((FirmboxSoap)(this)).GetAccountSerialAliasInfo(inValue);
            return retVal.GetAccountSerialAliasInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAccountSerialAliasInfoResponse> FirmboxSoap.GetAccountSerialAliasInfoAsync(GetAccountSerialAliasInfoRequest request) {
            return base.Channel.GetAccountSerialAliasInfoAsync(request);
        }

        public System.Threading.Tasks.Task<GetAccountSerialAliasInfoResponse> GetAccountSerialAliasInfoAsync(string sessionId) {
            GetAccountSerialAliasInfoRequest inValue = new GetAccountSerialAliasInfoRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).GetAccountSerialAliasInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDespatchAdviceFromIdResponse FirmboxSoap.getDespatchAdviceFromId(getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromId(request);
        }

        public DespatchAdviceDataInfo[] getDespatchAdviceFromId(string sessionId, ItemPositionType itemPosition, string[] ids) {
            getDespatchAdviceFromIdRequest inValue = new getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            getDespatchAdviceFromIdResponse retVal = ((FirmboxSoap)(this)).getDespatchAdviceFromId(inValue);
            return retVal.getDespatchAdviceFromIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDespatchAdviceFromIdResponse> FirmboxSoap.getDespatchAdviceFromIdAsync(getDespatchAdviceFromIdRequest request) {
            return base.Channel.getDespatchAdviceFromIdAsync(request);
        }

        public System.Threading.Tasks.Task<getDespatchAdviceFromIdResponse> getDespatchAdviceFromIdAsync(string sessionId, ItemPositionType itemPosition, string[] ids) {
            getDespatchAdviceFromIdRequest inValue = new getDespatchAdviceFromIdRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.ids = ids;
            return ((FirmboxSoap)(this)).getDespatchAdviceFromIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getCreditNoteFromQueryResponse FirmboxSoap.getCreditNoteFromQuery(getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQuery(request);
        }

        public CreditNoteDataQInfo getCreditNoteFromQuery(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getCreditNoteFromQueryRequest inValue = new getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getCreditNoteFromQueryResponse retVal = ((FirmboxSoap)(this)).getCreditNoteFromQuery(inValue);
            return retVal.getCreditNoteFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCreditNoteFromQueryResponse> FirmboxSoap.getCreditNoteFromQueryAsync(getCreditNoteFromQueryRequest request) {
            return base.Channel.getCreditNoteFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getCreditNoteFromQueryResponse> getCreditNoteFromQueryAsync(string sessionId, string predicateQuery, string predicateUser, string order, int skip, int take) {
            getCreditNoteFromQueryRequest inValue = new getCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getCreditNoteFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       GetDespatchAdviceFromQueryResponse FirmboxSoap.GetDespatchAdviceFromQuery(GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQuery(request);
        }

        public DespatchAdviceDataQInfo GetDespatchAdviceFromQuery(string sessionId, ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            GetDespatchAdviceFromQueryRequest inValue = new GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            GetDespatchAdviceFromQueryResponse retVal = ((FirmboxSoap)(this)).GetDespatchAdviceFromQuery(inValue);
            return retVal.GetDespatchAdviceFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDespatchAdviceFromQueryResponse> FirmboxSoap.GetDespatchAdviceFromQueryAsync(GetDespatchAdviceFromQueryRequest request) {
            return base.Channel.GetDespatchAdviceFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<GetDespatchAdviceFromQueryResponse> GetDespatchAdviceFromQueryAsync(string sessionId, ItemPositionType itemPosition, string predicateQuery, string predicateUser, string order, int skip, int take) {
            GetDespatchAdviceFromQueryRequest inValue = new GetDespatchAdviceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.itemPosition = itemPosition;
            inValue.predicateQuery = predicateQuery;
            inValue.predicateUser = predicateUser;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).GetDespatchAdviceFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEInvoicePacketResponse FirmboxSoap.getEInvoicePacket(getEInvoicePacketRequest request) {
            return base.Channel.getEInvoicePacket(request);
        }

        public EInvoicePacketInfo getEInvoicePacket(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getEInvoicePacketRequest inValue = new getEInvoicePacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getEInvoicePacketResponse retVal = ((FirmboxSoap)(this)).getEInvoicePacket(inValue);
            return retVal.getEInvoicePacketResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEInvoicePacketResponse> FirmboxSoap.getEInvoicePacketAsync(getEInvoicePacketRequest request) {
            return base.Channel.getEInvoicePacketAsync(request);
        }

        public System.Threading.Tasks.Task<getEInvoicePacketResponse> getEInvoicePacketAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getEInvoicePacketRequest inValue = new getEInvoicePacketRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getEInvoicePacketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getPackageInvalidDocumentsResponse FirmboxSoap.getPackageInvalidDocuments(getPackageInvalidDocumentsRequest request) {
            return base.Channel.getPackageInvalidDocuments(request);
        }

        public PackageDocumentsDataInfo getPackageInvalidDocuments(string sessionId, string packageId) {
            getPackageInvalidDocumentsRequest inValue = new getPackageInvalidDocumentsRequest();
            inValue.sessionId = sessionId;
            inValue.packageId = packageId;
            getPackageInvalidDocumentsResponse retVal = ((FirmboxSoap)(this)).getPackageInvalidDocuments(inValue);
            return retVal.getPackageInvalidDocumentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPackageInvalidDocumentsResponse> FirmboxSoap.getPackageInvalidDocumentsAsync(getPackageInvalidDocumentsRequest request) {
            return base.Channel.getPackageInvalidDocumentsAsync(request);
        }

        public System.Threading.Tasks.Task<getPackageInvalidDocumentsResponse> getPackageInvalidDocumentsAsync(string sessionId, string packageId) {
            getPackageInvalidDocumentsRequest inValue = new getPackageInvalidDocumentsRequest();
            inValue.sessionId = sessionId;
            inValue.packageId = packageId;
            return ((FirmboxSoap)(this)).getPackageInvalidDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getQRResponse FirmboxSoap.getQR(getQRRequest request) {
            return base.Channel.getQR(request);
        }

        public GetQrDataInfo getQR(string sessionId, string id, int size, DocumentContentType documentContentType) {
            getQRRequest inValue = new getQRRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.size = size;
            inValue.documentContentType = documentContentType;
            getQRResponse retVal = ((FirmboxSoap)(this)).getQR(inValue);
            return retVal.getQRResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getQRResponse> FirmboxSoap.getQRAsync(getQRRequest request) {
            return base.Channel.getQRAsync(request);
        }

        public System.Threading.Tasks.Task<getQRResponse> getQRAsync(string sessionId, string id, int size, DocumentContentType documentContentType) {
            getQRRequest inValue = new getQRRequest();
            inValue.sessionId = sessionId;
            inValue.id = id;
            inValue.size = size;
            inValue.documentContentType = documentContentType;
            return ((FirmboxSoap)(this)).getQRAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       RevocationOfCancellationResponse FirmboxSoap.RevocationOfCancellation(RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellation(request);
        }

        public ServiceReturn RevocationOfCancellation(string sessionId, string documentUUId, ContentType contentType) {
            RevocationOfCancellationRequest inValue = new RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            RevocationOfCancellationResponse retVal = ((FirmboxSoap)(this)).RevocationOfCancellation(inValue);
            return retVal.RevocationOfCancellationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RevocationOfCancellationResponse> FirmboxSoap.RevocationOfCancellationAsync(RevocationOfCancellationRequest request) {
            return base.Channel.RevocationOfCancellationAsync(request);
        }

        public System.Threading.Tasks.Task<RevocationOfCancellationResponse> RevocationOfCancellationAsync(string sessionId, string documentUUId, ContentType contentType) {
            RevocationOfCancellationRequest inValue = new RevocationOfCancellationRequest();
            inValue.sessionId = sessionId;
            inValue.documentUUId = documentUUId;
            inValue.contentType = contentType;
            return ((FirmboxSoap)(this)).RevocationOfCancellationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       healthcheckResponse FirmboxSoap.healthcheck(healthcheckRequest request) {
            return base.Channel.healthcheck(request);
        }

        public string healthcheck(string sessionId) {
            healthcheckRequest inValue = new healthcheckRequest();
            inValue.sessionId = sessionId;
            healthcheckResponse retVal = ((FirmboxSoap)(this)).healthcheck(inValue);
            return retVal.healthcheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthcheckResponse> FirmboxSoap.healthcheckAsync(healthcheckRequest request) {
            return base.Channel.healthcheckAsync(request);
        }

        public System.Threading.Tasks.Task<healthcheckResponse> healthcheckAsync(string sessionId) {
            healthcheckRequest inValue = new healthcheckRequest();
            inValue.sessionId = sessionId;
            return ((FirmboxSoap)(this)).healthcheckAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferInvoiceOutFromQueryResponse FirmboxSoap.getTransferInvoiceOutFromQuery(getTransferInvoiceOutFromQueryRequest request) {
            return base.Channel.getTransferInvoiceOutFromQuery(request);
        }

        public TransferInvoiceOutDataQInfo getTransferInvoiceOutFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferInvoiceOutFromQueryRequest inValue = new getTransferInvoiceOutFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferInvoiceOutFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferInvoiceOutFromQuery(inValue);
            return retVal.getTransferInvoiceOutFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferInvoiceOutFromQueryResponse> FirmboxSoap.getTransferInvoiceOutFromQueryAsync(getTransferInvoiceOutFromQueryRequest request) {
            return base.Channel.getTransferInvoiceOutFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferInvoiceOutFromQueryResponse> getTransferInvoiceOutFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferInvoiceOutFromQueryRequest inValue = new getTransferInvoiceOutFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferInvoiceOutFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferInvoiceInFromQueryResponse FirmboxSoap.getTransferInvoiceInFromQuery(getTransferInvoiceInFromQueryRequest request) {
            return base.Channel.getTransferInvoiceInFromQuery(request);
        }

        public TransferInvoiceInDataQInfo getTransferInvoiceInFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferInvoiceInFromQueryRequest inValue = new getTransferInvoiceInFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferInvoiceInFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferInvoiceInFromQuery(inValue);
            return retVal.getTransferInvoiceInFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferInvoiceInFromQueryResponse> FirmboxSoap.getTransferInvoiceInFromQueryAsync(getTransferInvoiceInFromQueryRequest request) {
            return base.Channel.getTransferInvoiceInFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferInvoiceInFromQueryResponse> getTransferInvoiceInFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferInvoiceInFromQueryRequest inValue = new getTransferInvoiceInFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferInvoiceInFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferEarchiveInvoiceFromQueryResponse FirmboxSoap.getTransferEarchiveInvoiceFromQuery(getTransferEarchiveInvoiceFromQueryRequest request) {
            return base.Channel.getTransferEarchiveInvoiceFromQuery(request);
        }

        public TransferEArchiveInvoiceDataQInfo getTransferEarchiveInvoiceFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferEarchiveInvoiceFromQueryRequest inValue = new getTransferEarchiveInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferEarchiveInvoiceFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferEarchiveInvoiceFromQuery(inValue);
            return retVal.getTransferEarchiveInvoiceFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferEarchiveInvoiceFromQueryResponse> FirmboxSoap.getTransferEarchiveInvoiceFromQueryAsync(getTransferEarchiveInvoiceFromQueryRequest request) {
            return base.Channel.getTransferEarchiveInvoiceFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferEarchiveInvoiceFromQueryResponse> getTransferEarchiveInvoiceFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferEarchiveInvoiceFromQueryRequest inValue = new getTransferEarchiveInvoiceFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferEarchiveInvoiceFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferDespatchAdviceInFromQueryResponse FirmboxSoap.getTransferDespatchAdviceInFromQuery(getTransferDespatchAdviceInFromQueryRequest request) {
            return base.Channel.getTransferDespatchAdviceInFromQuery(request);
        }

        public TransferDespatchAdviceInDataQInfo getTransferDespatchAdviceInFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferDespatchAdviceInFromQueryRequest inValue = new getTransferDespatchAdviceInFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferDespatchAdviceInFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferDespatchAdviceInFromQuery(inValue);
            return retVal.getTransferDespatchAdviceInFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferDespatchAdviceInFromQueryResponse> FirmboxSoap.getTransferDespatchAdviceInFromQueryAsync(getTransferDespatchAdviceInFromQueryRequest request) {
            return base.Channel.getTransferDespatchAdviceInFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferDespatchAdviceInFromQueryResponse> getTransferDespatchAdviceInFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferDespatchAdviceInFromQueryRequest inValue = new getTransferDespatchAdviceInFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferDespatchAdviceInFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferDespatchAdviceOutFromQueryResponse FirmboxSoap.getTransferDespatchAdviceOutFromQuery(getTransferDespatchAdviceOutFromQueryRequest request) {
            return base.Channel.getTransferDespatchAdviceOutFromQuery(request);
        }

        public TransferDespatchAdviceOutDataQInfo getTransferDespatchAdviceOutFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferDespatchAdviceOutFromQueryRequest inValue = new getTransferDespatchAdviceOutFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferDespatchAdviceOutFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferDespatchAdviceOutFromQuery(inValue);
            return retVal.getTransferDespatchAdviceOutFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferDespatchAdviceOutFromQueryResponse> FirmboxSoap.getTransferDespatchAdviceOutFromQueryAsync(getTransferDespatchAdviceOutFromQueryRequest request) {
            return base.Channel.getTransferDespatchAdviceOutFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferDespatchAdviceOutFromQueryResponse> getTransferDespatchAdviceOutFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferDespatchAdviceOutFromQueryRequest inValue = new getTransferDespatchAdviceOutFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferDespatchAdviceOutFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferCreditNoteFromQueryResponse FirmboxSoap.getTransferCreditNoteFromQuery(getTransferCreditNoteFromQueryRequest request) {
            return base.Channel.getTransferCreditNoteFromQuery(request);
        }

        public TransferCreditNoteDataQInfo getTransferCreditNoteFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferCreditNoteFromQueryRequest inValue = new getTransferCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferCreditNoteFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferCreditNoteFromQuery(inValue);
            return retVal.getTransferCreditNoteFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferCreditNoteFromQueryResponse> FirmboxSoap.getTransferCreditNoteFromQueryAsync(getTransferCreditNoteFromQueryRequest request) {
            return base.Channel.getTransferCreditNoteFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferCreditNoteFromQueryResponse> getTransferCreditNoteFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferCreditNoteFromQueryRequest inValue = new getTransferCreditNoteFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferCreditNoteFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getTransferSelfEmployedReceiptFromQueryResponse FirmboxSoap.getTransferSelfEmployedReceiptFromQuery(getTransferSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getTransferSelfEmployedReceiptFromQuery(request);
        }

        public TransferSelfEmployedReceiptDataQInfo getTransferSelfEmployedReceiptFromQuery(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferSelfEmployedReceiptFromQueryRequest inValue = new getTransferSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            getTransferSelfEmployedReceiptFromQueryResponse retVal = ((FirmboxSoap)(this)).getTransferSelfEmployedReceiptFromQuery(inValue);
            return retVal.getTransferSelfEmployedReceiptFromQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTransferSelfEmployedReceiptFromQueryResponse> FirmboxSoap.getTransferSelfEmployedReceiptFromQueryAsync(getTransferSelfEmployedReceiptFromQueryRequest request) {
            return base.Channel.getTransferSelfEmployedReceiptFromQueryAsync(request);
        }

        public System.Threading.Tasks.Task<getTransferSelfEmployedReceiptFromQueryResponse> getTransferSelfEmployedReceiptFromQueryAsync(string sessionId, string predicateQuery, string order, int skip, int take) {
            getTransferSelfEmployedReceiptFromQueryRequest inValue = new getTransferSelfEmployedReceiptFromQueryRequest();
            inValue.sessionId = sessionId;
            inValue.predicateQuery = predicateQuery;
            inValue.order = order;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getTransferSelfEmployedReceiptFromQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getEInvoicePacketCountResponse FirmboxSoap.getEInvoicePacketCount(getEInvoicePacketCountRequest request) {
            return base.Channel.getEInvoicePacketCount(request);
        }

        public DailyEInvoiceCount[] getEInvoicePacketCount(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getEInvoicePacketCountRequest inValue = new getEInvoicePacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getEInvoicePacketCountResponse retVal = ((FirmboxSoap)(this)).getEInvoicePacketCount(inValue);
            return retVal.getEInvoicePacketCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEInvoicePacketCountResponse> FirmboxSoap.getEInvoicePacketCountAsync(getEInvoicePacketCountRequest request) {
            return base.Channel.getEInvoicePacketCountAsync(request);
        }

        public System.Threading.Tasks.Task<getEInvoicePacketCountResponse> getEInvoicePacketCountAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getEInvoicePacketCountRequest inValue = new getEInvoicePacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getEInvoicePacketCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getDespatchPacketCountResponse FirmboxSoap.getDespatchPacketCount(getDespatchPacketCountRequest request) {
            return base.Channel.getDespatchPacketCount(request);
        }

        public DailyEInvoiceCount[] getDespatchPacketCount(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getDespatchPacketCountRequest inValue = new getDespatchPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getDespatchPacketCountResponse retVal = ((FirmboxSoap)(this)).getDespatchPacketCount(inValue);
            return retVal.getDespatchPacketCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDespatchPacketCountResponse> FirmboxSoap.getDespatchPacketCountAsync(getDespatchPacketCountRequest request) {
            return base.Channel.getDespatchPacketCountAsync(request);
        }

        public System.Threading.Tasks.Task<getDespatchPacketCountResponse> getDespatchPacketCountAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getDespatchPacketCountRequest inValue = new getDespatchPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getDespatchPacketCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getReceiptPacketCountResponse FirmboxSoap.getReceiptPacketCount(getReceiptPacketCountRequest request) {
            return base.Channel.getReceiptPacketCount(request);
        }

        public DailyReceiptCount[] getReceiptPacketCount(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getReceiptPacketCountRequest inValue = new getReceiptPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            getReceiptPacketCountResponse retVal = ((FirmboxSoap)(this)).getReceiptPacketCount(inValue);
            return retVal.getReceiptPacketCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReceiptPacketCountResponse> FirmboxSoap.getReceiptPacketCountAsync(getReceiptPacketCountRequest request) {
            return base.Channel.getReceiptPacketCountAsync(request);
        }

        public System.Threading.Tasks.Task<getReceiptPacketCountResponse> getReceiptPacketCountAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            getReceiptPacketCountRequest inValue = new getReceiptPacketCountRequest();
            inValue.sessionId = sessionId;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.isDaily = isDaily;
            return ((FirmboxSoap)(this)).getReceiptPacketCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getReceiptCancellationFromDateResponse FirmboxSoap.getReceiptCancellationFromDate(getReceiptCancellationFromDateRequest request) {
            return base.Channel.getReceiptCancellationFromDate(request);
        }

        public ReceiptCancellationDataInfo getReceiptCancellationFromDate(string sessionId, ContentType contentType, System.DateTime firstDate, System.DateTime lastDate, int skip, int take) {
            getReceiptCancellationFromDateRequest inValue = new getReceiptCancellationFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.skip = skip;
            inValue.take = take;
            getReceiptCancellationFromDateResponse retVal = ((FirmboxSoap)(this)).getReceiptCancellationFromDate(inValue);
            return retVal.getReceiptCancellationFromDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReceiptCancellationFromDateResponse> FirmboxSoap.getReceiptCancellationFromDateAsync(getReceiptCancellationFromDateRequest request) {
            return base.Channel.getReceiptCancellationFromDateAsync(request);
        }

        public System.Threading.Tasks.Task<getReceiptCancellationFromDateResponse> getReceiptCancellationFromDateAsync(string sessionId, ContentType contentType, System.DateTime firstDate, System.DateTime lastDate, int skip, int take) {
            getReceiptCancellationFromDateRequest inValue = new getReceiptCancellationFromDateRequest();
            inValue.sessionId = sessionId;
            inValue.contentType = contentType;
            inValue.firstDate = firstDate;
            inValue.lastDate = lastDate;
            inValue.skip = skip;
            inValue.take = take;
            return ((FirmboxSoap)(this)).getReceiptCancellationFromDateAsync(inValue);
        }
    }
}
