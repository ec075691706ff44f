namespace ZallaNix.EMikroService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="request", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class request : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string checkSumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string archiveRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string docTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime eFaturaStartDateField;  
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime endDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime endEArchiveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime endETicketDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EMikroServiceDocumentDataDrafts[] envelopeDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fromAliasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fromTaxNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> globQueueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IgnoreDupControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoiceSerieField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal? invoiceNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int laccountidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailHostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailSubjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool mailUseOwnSmtpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mailUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] messageIDsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime punchDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int punchQueueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string punchTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime queueDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int receiptResponseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiverAliasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiverTaxNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime startDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime startEArchiveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime startETicketDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EMikroServiceTag[] tagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransferRowInfo[] transfersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int yearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uBLVersion;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string packetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transferTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal customerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal msgBoxIdField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal despatchIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int userIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int receiptIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> sequenceNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string externalReferenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string overrideEmailField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object emailPdfBooleanField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object emailXmlBooleanField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object emailHtmlBooleanField;


        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] despatchIdsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<Guid> gUIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int siteIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lastDocStatusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lastEnvelopeStatusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lastPackageStatusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private FilterGroupOptions01[] filterOptionsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> startRowNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> finishRowNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ownerUserLoginNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> startUpdateDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> finishUpdateDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transferResponseTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> queueCheckNumField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> resendTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] xsltByteArrayField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal documentIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal[] documentIDsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string returnHtmlTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentId[] documentIdsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> forInternetSaleTaxNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> kosParaField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string templateNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string akaunExternalReferenceField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal akaunInvoiceNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string zReportNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string printerNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cashRegisterField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> custom1Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> connectionIdField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int startIndexField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int finishIndexField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string customReceiverXsltNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string profileTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> useNewXmlAlgorithField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addressField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string countryField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal temsilciIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string customerNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> isScenarioBasicField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxAdministrationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephoneField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gibNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusDescriptionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal[] referenceIDsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal memberEXIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] akaunExternalReferencesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal[] akaunInvoiceNumbersField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string arasCargoCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int queueField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> punchDatetimeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> queueDatetimeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiverAliasesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiverTaxNosField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> startDatetimeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> endDatetimeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool notResponseField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string senderAliasField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string senderTaxNoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deleteFlagStatusField;



        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string docType2Field;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] gUIDsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string operationTypeField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string packetField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string copyRequestField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SendingActionOptions01[] sendingActionOptionsField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eFaturaTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] filterOptionIDsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal upperlimitField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string passwordField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal lowerLimitField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int resendResponseQueueCheckNumberField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string objectionCommunicationTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int resendResponseTypeField;
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rejectionCommunicationTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string objectionNoteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localPacketIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cancellationNoteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool forGetByDispatchDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int internetSaleStatusField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string responseContentField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isInternetSalesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int packageIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string modeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool documentRequestField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pkStoreIDField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deliveryTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private EMikroServiceLogInfo[] logInfoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serialsField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string checkSum {
            get {
                return this.checkSumField;
            }
            set {
                this.checkSumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string archiveRequest {
            get {
                return this.archiveRequestField;
            }
            set {
                this.archiveRequestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string docTypes {
            get {
                return this.docTypesField;
            }
            set {
                this.docTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public System.DateTime eFaturaStartDate {
            get {
                return this.eFaturaStartDateField;
            }
            set {
                this.eFaturaStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime endEArchiveDate {
            get {
                return this.endEArchiveDateField;
            }
            set {
                this.endEArchiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime endETicketDate {
            get {
                return this.endETicketDateField;
            }
            set {
                this.endETicketDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public EMikroServiceDocumentDataDrafts[] envelopeData {
            get {
                return this.envelopeDataField;
            }
            set {
                this.envelopeDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string fromAlias {
            get {
                return this.fromAliasField;
            }
            set {
                this.fromAliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string fromTaxNo {
            get {
                return this.fromTaxNoField;
            }
            set {
                this.fromTaxNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public System.Nullable<int> globQueue {
            get {
                return this.globQueueField;
            }
            set {
                this.globQueueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string IgnoreDupControl {
            get {
                return this.IgnoreDupControlField;
            }
            set {
                this.IgnoreDupControlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string invoiceSerie {
            get {
                return this.invoiceSerieField;
            }
            set {
                this.invoiceSerieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public decimal? invoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int laccountid {
            get {
                return this.laccountidField;
            }
            set {
                this.laccountidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string mailAddress {
            get {
                return this.mailAddressField;
            }
            set {
                this.mailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string mailHost {
            get {
                return this.mailHostField;
            }
            set {
                this.mailHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string mailPassword {
            get {
                return this.mailPasswordField;
            }
            set {
                this.mailPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string mailSubject {
            get {
                return this.mailSubjectField;
            }
            set {
                this.mailSubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string mailText {
            get {
                return this.mailTextField;
            }
            set {
                this.mailTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool mailUseOwnSmtp {
            get {
                return this.mailUseOwnSmtpField;
            }
            set {
                this.mailUseOwnSmtpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string mailUsername {
            get {
                return this.mailUsernameField;
            }
            set {
                this.mailUsernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string[] messageIDs {
            get {
                return this.messageIDsField;
            }
            set {
                this.messageIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.DateTime punchDate {
            get {
                return this.punchDateField;
            }
            set {
                this.punchDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int punchQueue {
            get {
                return this.punchQueueField;
            }
            set {
                this.punchQueueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string punchType {
            get {
                return this.punchTypeField;
            }
            set {
                this.punchTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime queueDate {
            get {
                return this.queueDateField;
            }
            set {
                this.queueDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public int receiptResponseType {
            get {
                return this.receiptResponseTypeField;
            }
            set {
                this.receiptResponseTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string receiverAlias {
            get {
                return this.receiverAliasField;
            }
            set {
                this.receiverAliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string receiverTaxNo {
            get {
                return this.receiverTaxNoField;
            }
            set {
                this.receiverTaxNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.DateTime startEArchiveDate {
            get {
                return this.startEArchiveDateField;
            }
            set {
                this.startEArchiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public System.DateTime startETicketDate {
            get {
                return this.startETicketDateField;
            }
            set {
                this.startETicketDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public EMikroServiceTag[] tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public TransferRowInfo[] transfers {
            get {
                return this.transfersField;
            }
            set {
                this.transfersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string UBLVersion {
            get {
                return this.uBLVersion;
            }
            set {
                this.uBLVersion = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string invoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string packetID {
            get {
                return this.packetIDField;
            }
            set {
                this.packetIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string transferType {
            get {
                return this.transferTypeField;
            }
            set {
                this.transferTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=43)]
        public decimal msgBoxId {
            get {
                return this.msgBoxIdField;
            }
            set {
                this.msgBoxIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=44)]
        public decimal despatchId {
            get {
                return this.despatchIdField;
            }
            set {
                this.despatchIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public int userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public int receiptID {
            get {
                return this.receiptIDField;
            }
            set {
                this.receiptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=47)]
        public System.Nullable<int> sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=48)]
        public string externalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=49)]
        public string overrideEmail {
            get {
                return this.overrideEmailField;
            }
            set {
                this.overrideEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=50)]
        public object emailPdfBoolean {
            get {
                return this.emailPdfBooleanField;
            }
            set {
                this.emailPdfBooleanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=51)]
        public object emailXmlBoolean {
            get {
                return this.emailXmlBooleanField;
            }
            set {
                this.emailXmlBooleanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=52)]
        public object emailHtmlBoolean {
            get {
                return this.emailHtmlBooleanField;
            }
            set {
                this.emailHtmlBooleanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=53)]
        public string[] despatchIds {
            get {
                return this.despatchIdsField;
            }
            set {
                this.despatchIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=54)]
        public System.Nullable<System.Guid> GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public int siteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=56)]
        public string lastDocStatus {
            get {
                return this.lastDocStatusField;
            }
            set {
                this.lastDocStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=57)]
        public string lastEnvelopeStatus {
            get {
                return this.lastEnvelopeStatusField;
            }
            set {
                this.lastEnvelopeStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=58)]
        public string lastPackageStatus {
            get {
                return this.lastPackageStatusField;
            }
            set {
                this.lastPackageStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=59)]
        public FilterGroupOptions01[] filterOptions {
            get {
                return this.filterOptionsField;
            }
            set {
                this.filterOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=60)]
        public System.Nullable<int> startRowNo {
            get {
                return this.startRowNoField;
            }
            set {
                this.startRowNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=61)]
        public System.Nullable<int> finishRowNo {
            get {
                return this.finishRowNoField;
            }
            set {
                this.finishRowNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=62)]
        public string ownerUserLoginName {
            get {
                return this.ownerUserLoginNameField;
            }
            set {
                this.ownerUserLoginNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=63)]
        public System.Nullable<System.DateTime> startUpdateDate {
            get {
                return this.startUpdateDateField;
            }
            set {
                this.startUpdateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=64)]
        public System.Nullable<System.DateTime> finishUpdateDate {
            get {
                return this.finishUpdateDateField;
            }
            set {
                this.finishUpdateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=65)]
        public string transferResponseType {
            get {
                return this.transferResponseTypeField;
            }
            set {
                this.transferResponseTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=66)]
        public System.Nullable<int> queueCheckNum {
            get {
                return this.queueCheckNumField;
            }
            set {
                this.queueCheckNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=67)]
        public System.Nullable<int> resendType {
            get {
                return this.resendTypeField;
            }
            set {
                this.resendTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=68)]
        public byte[] xsltByteArray {
            get {
                return this.xsltByteArrayField;
            }
            set {
                this.xsltByteArrayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=69)]
        public decimal documentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=70)]
        public decimal[] documentIDs {
            get {
                return this.documentIDsField;
            }
            set {
                this.documentIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=71)]
        public string returnHtmlType {
            get {
                return this.returnHtmlTypeField;
            }
            set {
                this.returnHtmlTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=72)]
        public DocumentId[] documentIds {
            get {
                return this.documentIdsField;
            }
            set {
                this.documentIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=73)]
        public string documentNo {
            get {
                return this.documentNoField;
            }
            set {
                this.documentNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=74)]
        public System.Nullable<int> forInternetSaleTaxNumber {
            get {
                return this.forInternetSaleTaxNumberField;
            }
            set {
                this.forInternetSaleTaxNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=75)]
        public System.Nullable<int> kosPara {
            get {
                return this.kosParaField;
            }
            set {
                this.kosParaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=76)]
        public string templateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=77)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=78)]
        public string akaunExternalReference {
            get {
                return this.akaunExternalReferenceField;
            }
            set {
                this.akaunExternalReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=79)]
        public decimal akaunInvoiceNumber {
            get {
                return this.akaunInvoiceNumberField;
            }
            set {
                this.akaunInvoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=80)]
        public string zReportNo {
            get {
                return this.zReportNoField;
            }
            set {
                this.zReportNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=81)]
        public string printerNo {
            get {
                return this.printerNoField;
            }
            set {
                this.printerNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=82)]
        public string cashRegister {
            get {
                return this.cashRegisterField;
            }
            set {
                this.cashRegisterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=83)]
        public System.Nullable<bool> custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=84)]
        public System.Nullable<int> connectionId {
            get {
                return this.connectionIdField;
            }
            set {
                this.connectionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=85)]
        public int startIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=86)]
        public int finishIndex {
            get {
                return this.finishIndexField;
            }
            set {
                this.finishIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=87)]
        public string customReceiverXsltName {
            get {
                return this.customReceiverXsltNameField;
            }
            set {
                this.customReceiverXsltNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=88)]
        public string profileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=89)]
        public System.Nullable<bool> useNewXmlAlgorith {
            get {
                return this.useNewXmlAlgorithField;
            }
            set {
                this.useNewXmlAlgorithField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=90)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=91)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=92)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=93)]
        public decimal temsilciID {
            get {
                return this.temsilciIDField;
            }
            set {
                this.temsilciIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=94)]
        public string customerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=95)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=96)]
        public System.Nullable<bool> isScenarioBasic {
            get {
                return this.isScenarioBasicField;
            }
            set {
                this.isScenarioBasicField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 97)]
        public string taxAdministration
        {
            get => this.taxAdministrationField;
            set => this.taxAdministrationField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 98)]
        public string telephone
        {
            get => this.telephoneField;
            set => this.telephoneField = value;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public string gibName {
            get {
                return this.gibNameField;
            }
            set {
                this.gibNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 100)]
        public string statusDescription
        {
            get => this.statusDescriptionField;
            set => this.statusDescriptionField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 101)]
        public decimal[] referenceIDs
        {
            get => this.referenceIDsField;
            set => this.referenceIDsField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 102)]
        public decimal memberEXID
        {
            get => this.memberEXIDField;
            set => this.memberEXIDField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 103)]
        public string[] akaunExternalReferences
        {
            get => this.akaunExternalReferencesField;
            set => this.akaunExternalReferencesField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 104)]
        public decimal[] akaunInvoiceNumbers
        {
            get => this.akaunInvoiceNumbersField;
            set => this.akaunInvoiceNumbersField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 105)]
        public string arasCargoCode
        {
            get => this.arasCargoCodeField;
            set => this.arasCargoCodeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 106)]
        public int queue
        {
            get => this.queueField;
            set => this.queueField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 107)]
        public System.Nullable<System.DateTime> punchDatetime
        {
            get => this.punchDatetimeField;
            set => this.punchDatetimeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 108)]
        public System.Nullable<System.DateTime> queueDatetime
        {
            get => this.queueDatetimeField;
            set => this.queueDatetimeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 109)]
        public string receiverAliases
        {
            get => this.receiverAliasesField;
            set => this.receiverAliasesField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 110)]
        public string receiverTaxNos
        {
            get => this.receiverTaxNosField;
            set => this.receiverTaxNosField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 111)]
        public System.Nullable<System.DateTime> startDatetime
        {
            get => this.startDatetimeField;
            set => this.startDatetimeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 112)]
        public System.Nullable<System.DateTime> endDatetime
        {
            get => this.endDatetimeField;
            set => this.endDatetimeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 113)]
        public bool notResponse
        {
            get => this.notResponseField;
            set => this.notResponseField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 114)]
        public string senderAlias
        {
            get => this.senderAliasField;
            set => this.senderAliasField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 115)]
        public string senderTaxNo
        {
            get => this.senderTaxNoField;
            set => this.senderTaxNoField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 116)]
        public string deleteFlagStatus
        {
            get => this.deleteFlagStatusField;
            set => this.deleteFlagStatusField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 117)]
        public string docType2
        {
            get => this.docType2Field;
            set => this.docType2Field = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 118)]
        public string[] GUIDs
        {
            get => this.gUIDsField;
            set => this.gUIDsField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 119)]
        public string operationType
        {
            get => this.operationTypeField;
            set => this.operationTypeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 120)]
        public string packet
        {
            get => this.packetField;
            set => this.packetField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 121)]
        public string copyRequest
        {
            get => this.copyRequestField;
            set => this.copyRequestField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 122)]
        public SendingActionOptions01[] sendingActionOptions
        {
            get => this.sendingActionOptionsField;
            set => this.sendingActionOptionsField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 123)]
        public string eFaturaType
        {
            get => this.eFaturaTypeField;
            set => this.eFaturaTypeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 124)]
        public int[] filterOptionIDs
        {
            get => this.filterOptionIDsField;
            set => this.filterOptionIDsField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 125)]
        public string resultType
        {
            get => this.resultTypeField;
            set => this.resultTypeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 126)]
        public decimal upperlimit
        {
            get => this.upperlimitField;
            set => this.upperlimitField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 127)]
        public string password
        {
            get => this.passwordField;
            set => this.passwordField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 128)]
        public decimal lowerLimit
        {
            get => this.lowerLimitField;
            set => this.lowerLimitField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 129)]
        public string userName
        {
            get => this.userNameField;
            set => this.userNameField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 130)]
        public int resendResponseQueueCheckNumber
        {
            get => this.resendResponseQueueCheckNumberField;
            set => this.resendResponseQueueCheckNumberField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 131)]
        public string objectionCommunicationType
        {
            get => this.objectionCommunicationTypeField;
            set => this.objectionCommunicationTypeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 132)]
        public int resendResponseType
        {
            get => this.resendResponseTypeField;
            set => this.resendResponseTypeField = value;
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 133)]
        public string rejectionCommunicationType
        {
            get => this.rejectionCommunicationTypeField;
            set => this.rejectionCommunicationTypeField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 134)]
        public string objectionNote
        {
            get => this.objectionNoteField;
            set => this.objectionNoteField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 135)]
        public string localPacketID
        {
            get => this.localPacketIDField;
            set => this.localPacketIDField = value;
        }


        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 136)]
        public string cancellationNote
        {
            get => this.cancellationNoteField;
            set => this.cancellationNoteField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 137)]
        public bool forGetByDispatchDate
        {
            get => this.forGetByDispatchDateField;
            set => this.forGetByDispatchDateField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 138)]
        public int internetSaleStatus
        {
            get => this.internetSaleStatusField;
            set => this.internetSaleStatusField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 139)]
        public string responseContent
        {
            get => this.responseContentField;
            set => this.responseContentField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 140)]
        public bool isInternetSales
        {
            get => this.isInternetSalesField;
            set => this.isInternetSalesField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 141)]
        public string data
        {
            get => this.dataField;
            set => this.dataField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 142)]
        public int packageID
        {
            get => this.packageIDField;
            set => this.packageIDField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 143)]
        public string mode
        {
            get => this.modeField;
            set => this.modeField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 144)]
        public bool documentRequest
        {
            get => this.documentRequestField;
            set => this.documentRequestField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 145)]
        public int pkStoreID
        {
            get => this.pkStoreIDField;
            set => this.pkStoreIDField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 146)]
        public string deliveryType
        {
            get => this.deliveryTypeField;
            set => this.deliveryTypeField = value;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 147)]
        public EMikroServiceLogInfo[] logInfo
        {
            get => this.logInfoField;
            set => this.logInfoField = value;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 148)]
        public string serials
        {
            get => this.serialsField;
            set => this.serialsField = value;
        }
    }
}
