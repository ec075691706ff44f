namespace Reel.Infrastructure.EMikroService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class applicationResponseOperationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ApplicationResponseOperationDataInfo appResOperationData;
        
        public applicationResponseOperationRequest() {
        }
        
        public applicationResponseOperationRequest(string sessionId, ItemPositionType itemPosition, ApplicationResponseOperationDataInfo appResOperationData) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.appResOperationData = appResOperationData;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getEArchiveFromDateRequest {
        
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
        
        public getEArchiveFromDateRequest() {
        }
        
        public getEArchiveFromDateRequest(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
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
    public partial class getEArchiveDailyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime archiveDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public SearchCriteriaDataInfo searchCriteria;
        
        public getEArchiveDailyRequest() {
        }
        
        public getEArchiveDailyRequest(string sessionId, ItemPositionType itemPosition, System.DateTime archiveDate, SearchCriteriaDataInfo searchCriteria) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.archiveDate = archiveDate;
            this.searchCriteria = searchCriteria;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getResponseCustomDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string id;
        
        public getResponseCustomDataRequest() {
        }
        
        public getResponseCustomDataRequest(string sessionId, ItemPositionType itemPosition, string id) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.id = id;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDespatchAdviceFromDateRequest {
        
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
        
        public getDespatchAdviceFromDateRequest() {
        }
        
        public getDespatchAdviceFromDateRequest(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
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
    public partial class getReceiptAdvicesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string id;
        
        public getReceiptAdvicesRequest() {
        }
        
        public getReceiptAdvicesRequest(string sessionId, ItemPositionType itemPosition, string id) {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.id = id;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class despatchReceiptAdviceOperationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DespatchReceiptAdviceType despatchReceiptAdvice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData;
        
        public despatchReceiptAdviceOperationRequest() {
        }
        
        public despatchReceiptAdviceOperationRequest(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id, DespatchReceiptAdviceOperationDataInfo despatchReceiptAdviceOperationData) {
            this.sessionId = sessionId;
            this.despatchReceiptAdvice = despatchReceiptAdvice;
            this.itemPosition = itemPosition;
            this.id = id;
            this.despatchReceiptAdviceOperationData = despatchReceiptAdviceOperationData;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDespatchReceiptAdviceDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DespatchReceiptAdviceType despatchReceiptAdvice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ItemPositionType itemPosition;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string id;
        
        public getDespatchReceiptAdviceDataRequest() {
        }
        
        public getDespatchReceiptAdviceDataRequest(string sessionId, DespatchReceiptAdviceType despatchReceiptAdvice, ItemPositionType itemPosition, string id) {
            this.sessionId = sessionId;
            this.despatchReceiptAdvice = despatchReceiptAdvice;
            this.itemPosition = itemPosition;
            this.id = id;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCreditNoteFromDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public SearchCriteriaDataInfo searchCriteria;
        
        public getCreditNoteFromDateRequest() {
        }
        
        public getCreditNoteFromDateRequest(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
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
    public partial class getSelfEmployedReceiptFromDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public SearchCriteriaDataInfo searchCriteria;
        
        public getSelfEmployedReceiptFromDateRequest() {
        }
        
        public getSelfEmployedReceiptFromDateRequest(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria) {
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
    public partial class getInvoiceFromQueryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ContentType contentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string predicateQuery;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string predicateUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string order;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int skip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int take;
        
        public getInvoiceFromQueryRequest() {
        }
        
        public getInvoiceFromQueryRequest(string sessionId, ContentType contentType, string predicateQuery, string predicateUser, string order, int skip, int take) {
            this.sessionId = sessionId;
            this.contentType = contentType;
            this.predicateQuery = predicateQuery;
            this.predicateUser = predicateUser;
            this.order = order;
            this.skip = skip;
            this.take = take;
        }
    }
}
