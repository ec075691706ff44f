#pragma warning disable 1591

namespace Reel.Infrastructure.EMikroService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EPassengerListDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string gIBSerialField;
        
        private int gIBSerialIdField;
        
        private System.DateTime passengerListIssueDateField;
        
        private System.DateTime passengerListDepartureDateField;
        
        private string passengerListDepartureFromField;
        
        private string passengerListDepartureNoField;
        
        private string passengerListDestinationField;
        
        private string passengerListVehiclePlateField;
        
        private double passengerListTotalRevenueField;
        
        private string passengerListOperatorIDField;
        
        private System.Nullable<double> passengerListOperatorAmountField;
        
        private System.Nullable<double> passengerListOperatorTaxAmountField;
        
        private string passengerListHashField;
        
        private string passengerListReferenceIdField;
        
        private System.Nullable<double> creditField;
        
        private ConstantItem statusField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private System.DateTime sectionFirstDateField;
        
        private System.DateTime sectionLastDateField;
        
        private int sectionNumberField;
        
        private ConstantItem reportStatusField;
        
        private ConstantItem reportCenterStatusField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime PassengerListIssueDate {
            get {
                return this.passengerListIssueDateField;
            }
            set {
                this.passengerListIssueDateField = value;
                this.RaisePropertyChanged("PassengerListIssueDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime PassengerListDepartureDate {
            get {
                return this.passengerListDepartureDateField;
            }
            set {
                this.passengerListDepartureDateField = value;
                this.RaisePropertyChanged("PassengerListDepartureDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PassengerListDepartureFrom {
            get {
                return this.passengerListDepartureFromField;
            }
            set {
                this.passengerListDepartureFromField = value;
                this.RaisePropertyChanged("PassengerListDepartureFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PassengerListDepartureNo {
            get {
                return this.passengerListDepartureNoField;
            }
            set {
                this.passengerListDepartureNoField = value;
                this.RaisePropertyChanged("PassengerListDepartureNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PassengerListDestination {
            get {
                return this.passengerListDestinationField;
            }
            set {
                this.passengerListDestinationField = value;
                this.RaisePropertyChanged("PassengerListDestination");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PassengerListVehiclePlate {
            get {
                return this.passengerListVehiclePlateField;
            }
            set {
                this.passengerListVehiclePlateField = value;
                this.RaisePropertyChanged("PassengerListVehiclePlate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double PassengerListTotalRevenue {
            get {
                return this.passengerListTotalRevenueField;
            }
            set {
                this.passengerListTotalRevenueField = value;
                this.RaisePropertyChanged("PassengerListTotalRevenue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PassengerListOperatorID {
            get {
                return this.passengerListOperatorIDField;
            }
            set {
                this.passengerListOperatorIDField = value;
                this.RaisePropertyChanged("PassengerListOperatorID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<double> PassengerListOperatorAmount {
            get {
                return this.passengerListOperatorAmountField;
            }
            set {
                this.passengerListOperatorAmountField = value;
                this.RaisePropertyChanged("PassengerListOperatorAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<double> PassengerListOperatorTaxAmount {
            get {
                return this.passengerListOperatorTaxAmountField;
            }
            set {
                this.passengerListOperatorTaxAmountField = value;
                this.RaisePropertyChanged("PassengerListOperatorTaxAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string PassengerListHash {
            get {
                return this.passengerListHashField;
            }
            set {
                this.passengerListHashField = value;
                this.RaisePropertyChanged("PassengerListHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string PassengerListReferenceId {
            get {
                return this.passengerListReferenceIdField;
            }
            set {
                this.passengerListReferenceIdField = value;
                this.RaisePropertyChanged("PassengerListReferenceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<double> Credit {
            get {
                return this.creditField;
            }
            set {
                this.creditField = value;
                this.RaisePropertyChanged("Credit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ConstantItem Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime SectionFirstDate {
            get {
                return this.sectionFirstDateField;
            }
            set {
                this.sectionFirstDateField = value;
                this.RaisePropertyChanged("SectionFirstDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime SectionLastDate {
            get {
                return this.sectionLastDateField;
            }
            set {
                this.sectionLastDateField = value;
                this.RaisePropertyChanged("SectionLastDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int SectionNumber {
            get {
                return this.sectionNumberField;
            }
            set {
                this.sectionNumberField = value;
                this.RaisePropertyChanged("SectionNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ConstantItem ReportStatus {
            get {
                return this.reportStatusField;
            }
            set {
                this.reportStatusField = value;
                this.RaisePropertyChanged("ReportStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ConstantItem ReportCenterStatus {
            get {
                return this.reportCenterStatusField;
            }
            set {
                this.reportCenterStatusField = value;
                this.RaisePropertyChanged("ReportCenterStatus");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ETicketDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string gIBSerialField;
        
        private int gIBSerialIdField;
        
        private System.DateTime ticketIssueDateField;
        
        private System.Nullable<System.DateTime> ticketDateField;
        
        private string ticketTypeField;
        
        private string ticketTypeCodeField;
        
        private string ticketHashField;
        
        private string ticketOrgCityCodeField;
        
        private string ticketOrgMunicipalityField;
        
        private string ticketOrgNoteField;
        
        private string ticketOrganizerField;
        
        private string ticketPaymentMeansTypeField;
        
        private double ticketAmountField;
        
        private System.Nullable<double> ticketTaxAmountField;
        
        private System.Nullable<double> ticketInsuranceAmountField;
        
        private string ticketCurrencyCodeField;
        
        private System.Nullable<double> ticketExchangeRateField;
        
        private string ticketIdentificationField;
        
        private string ticketFirstNameField;
        
        private string ticketFamilyNameField;
        
        private string ticketReferenceIdField;
        
        private string ticketSeatIdField;
        
        private string ticketDepartureFromField;
        
        private string ticketDepartureNoField;
        
        private string ticketDestinationField;
        
        private string ticketCardIdField;
        
        private string ticketPlatformIdField;
        
        private string ticketAgentField;
        
        private string ticketUserIdField;
        
        private System.Nullable<System.DateTime> ticketTransferDateField;
        
        private string ticketTransferPlaceField;
        
        private string ticketServiceTypeCodeField;
        
        private string ticketServiceNoteField;
        
        private System.Nullable<double> creditField;
        
        private ConstantItem statusField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private System.DateTime sectionFirstDateField;
        
        private System.DateTime sectionLastDateField;
        
        private int sectionNumberField;
        
        private ConstantItem reportStatusField;
        
        private ConstantItem reportCenterStatusField;
        
        private string cancelationReasonField;
        
        private System.Nullable<System.DateTime> cancelationDateField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime TicketIssueDate {
            get {
                return this.ticketIssueDateField;
            }
            set {
                this.ticketIssueDateField = value;
                this.RaisePropertyChanged("TicketIssueDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> TicketDate {
            get {
                return this.ticketDateField;
            }
            set {
                this.ticketDateField = value;
                this.RaisePropertyChanged("TicketDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TicketTypeCode {
            get {
                return this.ticketTypeCodeField;
            }
            set {
                this.ticketTypeCodeField = value;
                this.RaisePropertyChanged("TicketTypeCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TicketHash {
            get {
                return this.ticketHashField;
            }
            set {
                this.ticketHashField = value;
                this.RaisePropertyChanged("TicketHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TicketOrgCityCode {
            get {
                return this.ticketOrgCityCodeField;
            }
            set {
                this.ticketOrgCityCodeField = value;
                this.RaisePropertyChanged("TicketOrgCityCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TicketOrgMunicipality {
            get {
                return this.ticketOrgMunicipalityField;
            }
            set {
                this.ticketOrgMunicipalityField = value;
                this.RaisePropertyChanged("TicketOrgMunicipality");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TicketOrgNote {
            get {
                return this.ticketOrgNoteField;
            }
            set {
                this.ticketOrgNoteField = value;
                this.RaisePropertyChanged("TicketOrgNote");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TicketOrganizer {
            get {
                return this.ticketOrganizerField;
            }
            set {
                this.ticketOrganizerField = value;
                this.RaisePropertyChanged("TicketOrganizer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TicketPaymentMeansType {
            get {
                return this.ticketPaymentMeansTypeField;
            }
            set {
                this.ticketPaymentMeansTypeField = value;
                this.RaisePropertyChanged("TicketPaymentMeansType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public double TicketAmount {
            get {
                return this.ticketAmountField;
            }
            set {
                this.ticketAmountField = value;
                this.RaisePropertyChanged("TicketAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<double> TicketTaxAmount {
            get {
                return this.ticketTaxAmountField;
            }
            set {
                this.ticketTaxAmountField = value;
                this.RaisePropertyChanged("TicketTaxAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<double> TicketInsuranceAmount {
            get {
                return this.ticketInsuranceAmountField;
            }
            set {
                this.ticketInsuranceAmountField = value;
                this.RaisePropertyChanged("TicketInsuranceAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string TicketCurrencyCode {
            get {
                return this.ticketCurrencyCodeField;
            }
            set {
                this.ticketCurrencyCodeField = value;
                this.RaisePropertyChanged("TicketCurrencyCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<double> TicketExchangeRate {
            get {
                return this.ticketExchangeRateField;
            }
            set {
                this.ticketExchangeRateField = value;
                this.RaisePropertyChanged("TicketExchangeRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string TicketIdentification {
            get {
                return this.ticketIdentificationField;
            }
            set {
                this.ticketIdentificationField = value;
                this.RaisePropertyChanged("TicketIdentification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string TicketFirstName {
            get {
                return this.ticketFirstNameField;
            }
            set {
                this.ticketFirstNameField = value;
                this.RaisePropertyChanged("TicketFirstName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string TicketFamilyName {
            get {
                return this.ticketFamilyNameField;
            }
            set {
                this.ticketFamilyNameField = value;
                this.RaisePropertyChanged("TicketFamilyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string TicketReferenceId {
            get {
                return this.ticketReferenceIdField;
            }
            set {
                this.ticketReferenceIdField = value;
                this.RaisePropertyChanged("TicketReferenceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string TicketSeatId {
            get {
                return this.ticketSeatIdField;
            }
            set {
                this.ticketSeatIdField = value;
                this.RaisePropertyChanged("TicketSeatId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string TicketDepartureFrom {
            get {
                return this.ticketDepartureFromField;
            }
            set {
                this.ticketDepartureFromField = value;
                this.RaisePropertyChanged("TicketDepartureFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string TicketDepartureNo {
            get {
                return this.ticketDepartureNoField;
            }
            set {
                this.ticketDepartureNoField = value;
                this.RaisePropertyChanged("TicketDepartureNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string TicketDestination {
            get {
                return this.ticketDestinationField;
            }
            set {
                this.ticketDestinationField = value;
                this.RaisePropertyChanged("TicketDestination");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string TicketCardId {
            get {
                return this.ticketCardIdField;
            }
            set {
                this.ticketCardIdField = value;
                this.RaisePropertyChanged("TicketCardId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string TicketPlatformId {
            get {
                return this.ticketPlatformIdField;
            }
            set {
                this.ticketPlatformIdField = value;
                this.RaisePropertyChanged("TicketPlatformId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string TicketAgent {
            get {
                return this.ticketAgentField;
            }
            set {
                this.ticketAgentField = value;
                this.RaisePropertyChanged("TicketAgent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string TicketUserId {
            get {
                return this.ticketUserIdField;
            }
            set {
                this.ticketUserIdField = value;
                this.RaisePropertyChanged("TicketUserId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<System.DateTime> TicketTransferDate {
            get {
                return this.ticketTransferDateField;
            }
            set {
                this.ticketTransferDateField = value;
                this.RaisePropertyChanged("TicketTransferDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TicketTransferPlace {
            get {
                return this.ticketTransferPlaceField;
            }
            set {
                this.ticketTransferPlaceField = value;
                this.RaisePropertyChanged("TicketTransferPlace");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string TicketServiceTypeCode {
            get {
                return this.ticketServiceTypeCodeField;
            }
            set {
                this.ticketServiceTypeCodeField = value;
                this.RaisePropertyChanged("TicketServiceTypeCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string TicketServiceNote {
            get {
                return this.ticketServiceNoteField;
            }
            set {
                this.ticketServiceNoteField = value;
                this.RaisePropertyChanged("TicketServiceNote");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<double> Credit {
            get {
                return this.creditField;
            }
            set {
                this.creditField = value;
                this.RaisePropertyChanged("Credit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public ConstantItem Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public System.DateTime SectionFirstDate {
            get {
                return this.sectionFirstDateField;
            }
            set {
                this.sectionFirstDateField = value;
                this.RaisePropertyChanged("SectionFirstDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public System.DateTime SectionLastDate {
            get {
                return this.sectionLastDateField;
            }
            set {
                this.sectionLastDateField = value;
                this.RaisePropertyChanged("SectionLastDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public int SectionNumber {
            get {
                return this.sectionNumberField;
            }
            set {
                this.sectionNumberField = value;
                this.RaisePropertyChanged("SectionNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public ConstantItem ReportStatus {
            get {
                return this.reportStatusField;
            }
            set {
                this.reportStatusField = value;
                this.RaisePropertyChanged("ReportStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public ConstantItem ReportCenterStatus {
            get {
                return this.reportCenterStatusField;
            }
            set {
                this.reportCenterStatusField = value;
                this.RaisePropertyChanged("ReportCenterStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string CancelationReason {
            get {
                return this.cancelationReasonField;
            }
            set {
                this.cancelationReasonField = value;
                this.RaisePropertyChanged("CancelationReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<System.DateTime> CancelationDate {
            get {
                return this.cancelationDateField;
            }
            set {
                this.cancelationDateField = value;
                this.RaisePropertyChanged("CancelationDate");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AccountUBLSerialDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string descriptionField;
        
        private string eInvoiceSerialField;
        
        private string eArchiveSerialField;
        
        private System.DateTime startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EInvoiceSerial {
            get {
                return this.eInvoiceSerialField;
            }
            set {
                this.eInvoiceSerialField = value;
                this.RaisePropertyChanged("EInvoiceSerial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string EArchiveSerial {
            get {
                return this.eArchiveSerialField;
            }
            set {
                this.eArchiveSerialField = value;
                this.RaisePropertyChanged("EArchiveSerial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UBLServiceDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private ContentType contentField;
        
        private string customerTaxIdentityField;
        
        private string customerAliasField;
        
        private string customerEMailField;
        
        private string customerMobilePhoneField;
        
        private byte[] binaryDataField;
        
        private string hashField;
        
        private string uBLDigestField;
        
        private string userIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ContentType Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("Content");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerTaxIdentity {
            get {
                return this.customerTaxIdentityField;
            }
            set {
                this.customerTaxIdentityField = value;
                this.RaisePropertyChanged("CustomerTaxIdentity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CustomerAlias {
            get {
                return this.customerAliasField;
            }
            set {
                this.customerAliasField = value;
                this.RaisePropertyChanged("CustomerAlias");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CustomerEMail {
            get {
                return this.customerEMailField;
            }
            set {
                this.customerEMailField = value;
                this.RaisePropertyChanged("CustomerEMail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CustomerMobilePhone {
            get {
                return this.customerMobilePhoneField;
            }
            set {
                this.customerMobilePhoneField = value;
                this.RaisePropertyChanged("CustomerMobilePhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=6)]
        public byte[] binaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
                this.RaisePropertyChanged("binaryData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("hash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UBLDigest {
            get {
                return this.uBLDigestField;
            }
            set {
                this.uBLDigestField = value;
                this.RaisePropertyChanged("UBLDigest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ZReportSummaryDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double payableAmountField;
        
        private System.Nullable<double> taxTotalField;
        
        private System.Nullable<double> sCTTotalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double PayableAmount {
            get {
                return this.payableAmountField;
            }
            set {
                this.payableAmountField = value;
                this.RaisePropertyChanged("PayableAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<double> TaxTotal {
            get {
                return this.taxTotalField;
            }
            set {
                this.taxTotalField = value;
                this.RaisePropertyChanged("TaxTotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<double> SCTTotal {
            get {
                return this.sCTTotalField;
            }
            set {
                this.sCTTotalField = value;
                this.RaisePropertyChanged("SCTTotal");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
