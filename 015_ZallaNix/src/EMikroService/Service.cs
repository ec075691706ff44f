namespace ZallaNix.EMikroService {
    using System.ServiceModel;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool isOnlySelf;
        
        public loginRequest() {
        }
        
        public loginRequest(string userName, string password, string version, bool isOnlySelf) {
            this.userName = userName;
            this.password = password;
            this.version = version;
            this.isOnlySelf = isOnlySelf;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string loginResult;
        
        public loginResponse() {
        }
        
        public loginResponse(string loginResult) {
            this.loginResult = loginResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        public logoutRequest() {
        }
        
        public logoutRequest(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {

        public logoutResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserPacketInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taxIdentificationField;
        
        private string branchIdField;
        
        private System.DateTime firstDateField;
        
        private System.DateTime lastDateField;
        
        private int incomingCountField;
        
        private int submittedCountField;
        
        private int incorrectCountField;
        
        private int eArchiveCountField;
        
        private int despatchInCountField;
        
        private int despatchOutCountField;
        
        private int selfEmployedReceiptCountField;
        
        private int creditNoteCountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaxIdentification {
            get {
                return this.taxIdentificationField;
            }
            set {
                this.taxIdentificationField = value;
                this.RaisePropertyChanged("TaxIdentification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BranchId {
            get {
                return this.branchIdField;
            }
            set {
                this.branchIdField = value;
                this.RaisePropertyChanged("BranchId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime FirstDate {
            get {
                return this.firstDateField;
            }
            set {
                this.firstDateField = value;
                this.RaisePropertyChanged("FirstDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastDate {
            get {
                return this.lastDateField;
            }
            set {
                this.lastDateField = value;
                this.RaisePropertyChanged("LastDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int IncomingCount {
            get {
                return this.incomingCountField;
            }
            set {
                this.incomingCountField = value;
                this.RaisePropertyChanged("IncomingCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int SubmittedCount {
            get {
                return this.submittedCountField;
            }
            set {
                this.submittedCountField = value;
                this.RaisePropertyChanged("SubmittedCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int IncorrectCount {
            get {
                return this.incorrectCountField;
            }
            set {
                this.incorrectCountField = value;
                this.RaisePropertyChanged("IncorrectCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int EArchiveCount {
            get {
                return this.eArchiveCountField;
            }
            set {
                this.eArchiveCountField = value;
                this.RaisePropertyChanged("EArchiveCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int DespatchInCount {
            get {
                return this.despatchInCountField;
            }
            set {
                this.despatchInCountField = value;
                this.RaisePropertyChanged("DespatchInCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DespatchOutCount {
            get {
                return this.despatchOutCountField;
            }
            set {
                this.despatchOutCountField = value;
                this.RaisePropertyChanged("DespatchOutCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int SelfEmployedReceiptCount {
            get {
                return this.selfEmployedReceiptCountField;
            }
            set {
                this.selfEmployedReceiptCountField = value;
                this.RaisePropertyChanged("SelfEmployedReceiptCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int CreditNoteCount {
            get {
                return this.creditNoteCountField;
            }
            set {
                this.creditNoteCountField = value;
                this.RaisePropertyChanged("CreditNoteCount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveCancellationData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int countField;
        
        private EArchiveCancellationDataInfo[] eArchiveCancellationDataInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public EArchiveCancellationDataInfo[] EArchiveCancellationDataInfo {
            get {
                return this.eArchiveCancellationDataInfoField;
            }
            set {
                this.eArchiveCancellationDataInfoField = value;
                this.RaisePropertyChanged("EArchiveCancellationDataInfo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
