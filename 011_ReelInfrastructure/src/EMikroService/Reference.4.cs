namespace Reel.Infrastructure.EMikroService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SelfEmployedReciptDataQInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SelfEmployedReceiptDataInfo[] invoicesField;
        
        private int totalRecordCountField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public SelfEmployedReceiptDataInfo[] Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
                this.RaisePropertyChanged("Invoices");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalRecordCount {
            get {
                return this.totalRecordCountField;
            }
            set {
                this.totalRecordCountField = value;
                this.RaisePropertyChanged("TotalRecordCount");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SelfEmployedReceiptDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string gIBSerialField;
        
        private int gIBSerialIdField;
        
        private DocumentHeaderDataInfo documentHeaderField;
        
        private string signatoryIdField;
        
        private string userTaxIdentificationField;
        
        private string userTitleField;
        
        private SelfEmployedReceiptSummaryDataInfo summaryField;
        
        private ConstantItem statusField;
        
        private string typeCodeField;
        
        private string currencyCodeField;
        
        private System.Nullable<double> creditField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private System.DateTime sectionFirstDateField;
        
        private System.DateTime sectionLastDateField;
        
        private int sectionNumberField;
        
        private ConstantItem reportStatusField;
        
        private ConstantItem reportCenterStatusField;
        
        private string tokenUriField;
        
        private string cancelationReasonField;
        
        private System.Nullable<System.DateTime> cancelationDateField;
        
        private string objectionReasonField;
        
        private System.Nullable<System.DateTime> objectionDateField;
        
        private string objectionMethodField;
        
        private string objectionIdField;
        
        private string reportIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GIBSerial {
            get {
                return this.gIBSerialField;
            }
            set {
                this.gIBSerialField = value;
                this.RaisePropertyChanged("GIBSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int GIBSerialId {
            get {
                return this.gIBSerialIdField;
            }
            set {
                this.gIBSerialIdField = value;
                this.RaisePropertyChanged("GIBSerialId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DocumentHeaderDataInfo DocumentHeader {
            get {
                return this.documentHeaderField;
            }
            set {
                this.documentHeaderField = value;
                this.RaisePropertyChanged("DocumentHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SignatoryId {
            get {
                return this.signatoryIdField;
            }
            set {
                this.signatoryIdField = value;
                this.RaisePropertyChanged("SignatoryId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UserTaxIdentification {
            get {
                return this.userTaxIdentificationField;
            }
            set {
                this.userTaxIdentificationField = value;
                this.RaisePropertyChanged("UserTaxIdentification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string UserTitle {
            get {
                return this.userTitleField;
            }
            set {
                this.userTitleField = value;
                this.RaisePropertyChanged("UserTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SelfEmployedReceiptSummaryDataInfo Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ConstantItem Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
                this.RaisePropertyChanged("TypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<double> Credit {
            get {
                return this.creditField;
            }
            set {
                this.creditField = value;
                this.RaisePropertyChanged("Credit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime SectionFirstDate {
            get {
                return this.sectionFirstDateField;
            }
            set {
                this.sectionFirstDateField = value;
                this.RaisePropertyChanged("SectionFirstDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime SectionLastDate {
            get {
                return this.sectionLastDateField;
            }
            set {
                this.sectionLastDateField = value;
                this.RaisePropertyChanged("SectionLastDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int SectionNumber {
            get {
                return this.sectionNumberField;
            }
            set {
                this.sectionNumberField = value;
                this.RaisePropertyChanged("SectionNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ConstantItem ReportStatus {
            get {
                return this.reportStatusField;
            }
            set {
                this.reportStatusField = value;
                this.RaisePropertyChanged("ReportStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ConstantItem ReportCenterStatus {
            get {
                return this.reportCenterStatusField;
            }
            set {
                this.reportCenterStatusField = value;
                this.RaisePropertyChanged("ReportCenterStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string TokenUri {
            get {
                return this.tokenUriField;
            }
            set {
                this.tokenUriField = value;
                this.RaisePropertyChanged("TokenUri");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string CancelationReason {
            get {
                return this.cancelationReasonField;
            }
            set {
                this.cancelationReasonField = value;
                this.RaisePropertyChanged("CancelationReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> CancelationDate {
            get {
                return this.cancelationDateField;
            }
            set {
                this.cancelationDateField = value;
                this.RaisePropertyChanged("CancelationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string ObjectionReason {
            get {
                return this.objectionReasonField;
            }
            set {
                this.objectionReasonField = value;
                this.RaisePropertyChanged("ObjectionReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<System.DateTime> ObjectionDate {
            get {
                return this.objectionDateField;
            }
            set {
                this.objectionDateField = value;
                this.RaisePropertyChanged("ObjectionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ObjectionMethod {
            get {
                return this.objectionMethodField;
            }
            set {
                this.objectionMethodField = value;
                this.RaisePropertyChanged("ObjectionMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ObjectionId {
            get {
                return this.objectionIdField;
            }
            set {
                this.objectionIdField = value;
                this.RaisePropertyChanged("ObjectionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string ReportId {
            get {
                return this.reportIdField;
            }
            set {
                this.reportIdField = value;
                this.RaisePropertyChanged("ReportId");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SelfEmployedReceiptSummaryDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int lineCountField;
        
        private double grossWageField;
        
        private double incomeTaxStoppageWageField;
        
        private double netWageField;
        
        private double taxAmountField;
        
        private double withholdingTaxAmountField;
        
        private double collectedTaxAmountField;
        
        private double collectionAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int LineCount {
            get {
                return this.lineCountField;
            }
            set {
                this.lineCountField = value;
                this.RaisePropertyChanged("LineCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double GrossWage {
            get {
                return this.grossWageField;
            }
            set {
                this.grossWageField = value;
                this.RaisePropertyChanged("GrossWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double IncomeTaxStoppageWage {
            get {
                return this.incomeTaxStoppageWageField;
            }
            set {
                this.incomeTaxStoppageWageField = value;
                this.RaisePropertyChanged("IncomeTaxStoppageWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double NetWage {
            get {
                return this.netWageField;
            }
            set {
                this.netWageField = value;
                this.RaisePropertyChanged("NetWage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double WithholdingTaxAmount {
            get {
                return this.withholdingTaxAmountField;
            }
            set {
                this.withholdingTaxAmountField = value;
                this.RaisePropertyChanged("WithholdingTaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double CollectedTaxAmount {
            get {
                return this.collectedTaxAmountField;
            }
            set {
                this.collectedTaxAmountField = value;
                this.RaisePropertyChanged("CollectedTaxAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double CollectionAmount {
            get {
                return this.collectionAmountField;
            }
            set {
                this.collectionAmountField = value;
                this.RaisePropertyChanged("CollectionAmount");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AccountSerialAliasInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taxIdentificationField;
        
        private string branchIdField;
        
        private string eInvoicePostboxAliasField;
        
        private string eInvoiceSenderAliasField;
        
        private string eInvoiceSerialField;
        
        private string eDespatchSerialField;
        
        private string eArchiveSerialField;

        private string eCreditNoteSerialField;

        private string eSelfEmployedReceiptSerialField;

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
        public string EInvoicePostboxAlias {
            get {
                return this.eInvoicePostboxAliasField;
            }
            set {
                this.eInvoicePostboxAliasField = value;
                this.RaisePropertyChanged("EInvoicePostboxAlias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string EInvoiceSenderAlias {
            get {
                return this.eInvoiceSenderAliasField;
            }
            set {
                this.eInvoiceSenderAliasField = value;
                this.RaisePropertyChanged("EInvoiceSenderAlias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string EInvoiceSerial {
            get {
                return this.eInvoiceSerialField;
            }
            set {
                this.eInvoiceSerialField = value;
                this.RaisePropertyChanged("EInvoiceSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string EDespatchSerial {
            get {
                return this.eDespatchSerialField;
            }
            set {
                this.eDespatchSerialField = value;
                this.RaisePropertyChanged("EDespatchSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string EArchiveSerial {
            get {
                return this.eArchiveSerialField;
            }
            set {
                this.eArchiveSerialField = value;
                this.RaisePropertyChanged("EArchiveSerial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string ECreditNoteSerial
        {
            get
            {
                return this.eCreditNoteSerialField;
            }
            set
            {
                this.eCreditNoteSerialField = value;
                this.RaisePropertyChanged("ECreditNoteSerial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ESelfEmployedReceiptSerial {
            get {
                return this.eSelfEmployedReceiptSerialField;
            }
            set {
                this.eSelfEmployedReceiptSerialField = value;
                this.RaisePropertyChanged("ESelfEmployedReceiptSerial");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EArchiveObjectionDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private ContentType contentTypeField;
        
        private System.DateTime objectionDocumentDateField;
        
        private string objectionDocumentIdField;
        
        private ObjectionMethodType objectionMethodField;
        
        private string noteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContentType ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
                this.RaisePropertyChanged("ContentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ObjectionDocumentDate {
            get {
                return this.objectionDocumentDateField;
            }
            set {
                this.objectionDocumentDateField = value;
                this.RaisePropertyChanged("ObjectionDocumentDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ObjectionDocumentId {
            get {
                return this.objectionDocumentIdField;
            }
            set {
                this.objectionDocumentIdField = value;
                this.RaisePropertyChanged("ObjectionDocumentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ObjectionMethodType ObjectionMethod {
            get {
                return this.objectionMethodField;
            }
            set {
                this.objectionMethodField = value;
                this.RaisePropertyChanged("ObjectionMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NonTaxPayerInvoiceData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private System.DateTime createdDateField;
        
        private System.DateTime modifiedDateField;
        
        private string gIBSerialField;
        
        private int gIBSerialIdField;
        
        private System.DateTime issueDateField;
        
        private string customerTaxIdField;
        
        private string customerTitleField;
        
        private string customerEMailField;
        
        private string customerMobilePhoneField;
        
        private System.Nullable<int> transactionTypeField;
        
        private string transactionSerialField;
        
        private System.Nullable<int> transactionNumberField;
        
        private System.Nullable<System.DateTime> transactionDateField;
        
        private string transactionUserIdField;
        
        private System.Nullable<System.DateTime> documentDateField;
        
        private string invoiceTypeCodeField;
        
        private int lineCountField;
        
        private double lineExtensionAmountField;
        
        private double taxExclusiveAmountField;
        
        private double taxInclusiveAmountField;
        
        private double allowanceTotalAmountField;
        
        private double chargeTotalAmountField;
        
        private double payableRoundingAmountField;
        
        private double payableAmountField;
        
        private string paymentChannelCodeField;
        
        private string paymentNoteField;
        
        private System.Nullable<System.DateTime> paymentDateField;
        
        private string documentCurrencyCodeField;
        
        private System.Nullable<double> documentExchangeRateField;
        
        private string despatchTypeField;
        
        private string transporterIdField;
        
        private string transporterTaxIdField;
        
        private string transporterTitleField;
        
        private System.Nullable<System.DateTime> transporterDateField;
        
        private string centerStatusCodeField;
        
        private string centerStatusDescField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
                this.RaisePropertyChanged("CreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
                this.RaisePropertyChanged("ModifiedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string GIBSerial {
            get {
                return this.gIBSerialField;
            }
            set {
                this.gIBSerialField = value;
                this.RaisePropertyChanged("GIBSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int GIBSerialId {
            get {
                return this.gIBSerialIdField;
            }
            set {
                this.gIBSerialIdField = value;
                this.RaisePropertyChanged("GIBSerialId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CustomerTaxId {
            get {
                return this.customerTaxIdField;
            }
            set {
                this.customerTaxIdField = value;
                this.RaisePropertyChanged("CustomerTaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
                this.RaisePropertyChanged("CustomerTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CustomerEMail {
            get {
                return this.customerEMailField;
            }
            set {
                this.customerEMailField = value;
                this.RaisePropertyChanged("CustomerEMail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CustomerMobilePhone {
            get {
                return this.customerMobilePhoneField;
            }
            set {
                this.customerMobilePhoneField = value;
                this.RaisePropertyChanged("CustomerMobilePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TransactionSerial {
            get {
                return this.transactionSerialField;
            }
            set {
                this.transactionSerialField = value;
                this.RaisePropertyChanged("TransactionSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> TransactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
                this.RaisePropertyChanged("TransactionNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string TransactionUserId {
            get {
                return this.transactionUserIdField;
            }
            set {
                this.transactionUserIdField = value;
                this.RaisePropertyChanged("TransactionUserId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> DocumentDate {
            get {
                return this.documentDateField;
            }
            set {
                this.documentDateField = value;
                this.RaisePropertyChanged("DocumentDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string InvoiceTypeCode {
            get {
                return this.invoiceTypeCodeField;
            }
            set {
                this.invoiceTypeCodeField = value;
                this.RaisePropertyChanged("InvoiceTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int LineCount {
            get {
                return this.lineCountField;
            }
            set {
                this.lineCountField = value;
                this.RaisePropertyChanged("LineCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public double LineExtensionAmount {
            get {
                return this.lineExtensionAmountField;
            }
            set {
                this.lineExtensionAmountField = value;
                this.RaisePropertyChanged("LineExtensionAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public double TaxExclusiveAmount {
            get {
                return this.taxExclusiveAmountField;
            }
            set {
                this.taxExclusiveAmountField = value;
                this.RaisePropertyChanged("TaxExclusiveAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public double TaxInclusiveAmount {
            get {
                return this.taxInclusiveAmountField;
            }
            set {
                this.taxInclusiveAmountField = value;
                this.RaisePropertyChanged("TaxInclusiveAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public double AllowanceTotalAmount {
            get {
                return this.allowanceTotalAmountField;
            }
            set {
                this.allowanceTotalAmountField = value;
                this.RaisePropertyChanged("AllowanceTotalAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public double ChargeTotalAmount {
            get {
                return this.chargeTotalAmountField;
            }
            set {
                this.chargeTotalAmountField = value;
                this.RaisePropertyChanged("ChargeTotalAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public double PayableRoundingAmount {
            get {
                return this.payableRoundingAmountField;
            }
            set {
                this.payableRoundingAmountField = value;
                this.RaisePropertyChanged("PayableRoundingAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public double PayableAmount {
            get {
                return this.payableAmountField;
            }
            set {
                this.payableAmountField = value;
                this.RaisePropertyChanged("PayableAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PaymentChannelCode {
            get {
                return this.paymentChannelCodeField;
            }
            set {
                this.paymentChannelCodeField = value;
                this.RaisePropertyChanged("PaymentChannelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string PaymentNote {
            get {
                return this.paymentNoteField;
            }
            set {
                this.paymentNoteField = value;
                this.RaisePropertyChanged("PaymentNote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<System.DateTime> PaymentDate {
            get {
                return this.paymentDateField;
            }
            set {
                this.paymentDateField = value;
                this.RaisePropertyChanged("PaymentDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string DocumentCurrencyCode {
            get {
                return this.documentCurrencyCodeField;
            }
            set {
                this.documentCurrencyCodeField = value;
                this.RaisePropertyChanged("DocumentCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<double> DocumentExchangeRate {
            get {
                return this.documentExchangeRateField;
            }
            set {
                this.documentExchangeRateField = value;
                this.RaisePropertyChanged("DocumentExchangeRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string DespatchType {
            get {
                return this.despatchTypeField;
            }
            set {
                this.despatchTypeField = value;
                this.RaisePropertyChanged("DespatchType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TransporterId {
            get {
                return this.transporterIdField;
            }
            set {
                this.transporterIdField = value;
                this.RaisePropertyChanged("TransporterId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string TransporterTaxId {
            get {
                return this.transporterTaxIdField;
            }
            set {
                this.transporterTaxIdField = value;
                this.RaisePropertyChanged("TransporterTaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string TransporterTitle {
            get {
                return this.transporterTitleField;
            }
            set {
                this.transporterTitleField = value;
                this.RaisePropertyChanged("TransporterTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<System.DateTime> TransporterDate {
            get {
                return this.transporterDateField;
            }
            set {
                this.transporterDateField = value;
                this.RaisePropertyChanged("TransporterDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string CenterStatusCode {
            get {
                return this.centerStatusCodeField;
            }
            set {
                this.centerStatusCodeField = value;
                this.RaisePropertyChanged("CenterStatusCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string CenterStatusDesc {
            get {
                return this.centerStatusDescField;
            }
            set {
                this.centerStatusDescField = value;
                this.RaisePropertyChanged("CenterStatusDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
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
