#pragma warning disable 1591

namespace Reel.Infrastructure.EMikroService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceFromDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public SearchCriteriaDataInfo searchCriteria;
        
        public getInvoiceFromDateRequest() {
        }
        
        public getInvoiceFromDateRequest(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.searchCriteria = searchCriteria;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceFromIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] ids;
        
        public getInvoiceFromIdRequest() {
        }
        
        public getInvoiceFromIdRequest(string sessionId, ItemPositionType itemPosition, string[] ids) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.ids = ids;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTransactionHeaderFromDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ContentType contentType;
        
        public getTransactionHeaderFromDateRequest() {
        }
        
        public getTransactionHeaderFromDateRequest(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, ContentType contentType) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.contentType = contentType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loadXsltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceDocument sendData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ContentType contentType;
        
        public loadXsltRequest() {
        }
        
        public loadXsltRequest(string sessionId, ServiceDocument sendData, ContentType contentType) {
            this.sessionId = sessionId;
            this.sendData = sendData;
            this.contentType = contentType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getXsltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentContentType documentContent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string prefixAccountCode;
        
        public getXsltRequest() {
        }
        
        public getXsltRequest(string sessionId, DocumentContentType documentContent, string prefixAccountCode) {
            this.sessionId = sessionId;
            this.documentContent = documentContent;
            this.prefixAccountCode = prefixAccountCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getIncorrectDetailFromDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public SearchCriteriaDataInfo searchCriteria;
        
        public getIncorrectDetailFromDateRequest() {
        }
        
        public getIncorrectDetailFromDateRequest(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
            this.sessionId = sessionId;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.searchCriteria = searchCriteria;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getIncorrectDetailViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ServiceViewStyle viewStyle;
        
        public getIncorrectDetailViewRequest() {
        }
        
        public getIncorrectDetailViewRequest(string sessionId, string id, ServiceViewStyle viewStyle) {
            this.sessionId = sessionId;
            this.id = id;
            this.viewStyle = viewStyle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAttachmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public DocumentContentType documentContent;
        
        public getAttachmentsRequest() {
        }
        
        public getAttachmentsRequest(string sessionId, ItemPositionType itemPosition, string id, DocumentContentType documentContent) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.id = id;
            this.documentContent = documentContent;
        }
    }
}

#pragma warning restore 1591
