using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZallaNix.EDorlariaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DespatchReceiptAdviceOperationDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private AdviceOperationType operationTypeField;

        private DocumentHeaderDataInfo acceptDocumentHeaderField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AdviceOperationType OperationType
        {
            get
            {
                return operationTypeField;
            }
            set
            {
                operationTypeField = value;
                RaisePropertyChanged("OperationType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DocumentHeaderDataInfo AcceptDocumentHeader
        {
            get
            {
                return acceptDocumentHeaderField;
            }
            set
            {
                acceptDocumentHeaderField = value;
                RaisePropertyChanged("AcceptDocumentHeader");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DespatchResponseLineQuantity : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string unitCodeField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unitCode
        {
            get
            {
                return unitCodeField;
            }
            set
            {
                unitCodeField = value;
                RaisePropertyChanged("unitCode");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DespatchResponseLineDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int despatchIdField;

        private string[] noteField;

        private DespatchResponseLineQuantity receivedQuantityField;

        private DespatchResponseLineQuantity shortQuantityField;

        private DespatchResponseLineQuantity rejectedQuantityField;

        private DespatchResponseLineQuantity oversupplyQuantityField;

        private string rejectReasonCodeField;

        private string rejectReasonField;

        private System.Nullable<System.DateTime> receivedDateField;

        private string timingComplaintCodeField;

        private string timingComplaintField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int DespatchId
        {
            get
            {
                return despatchIdField;
            }
            set
            {
                despatchIdField = value;
                RaisePropertyChanged("DespatchId");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public string[] Note
        {
            get
            {
                return noteField;
            }
            set
            {
                noteField = value;
                RaisePropertyChanged("Note");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DespatchResponseLineQuantity ReceivedQuantity
        {
            get
            {
                return receivedQuantityField;
            }
            set
            {
                receivedQuantityField = value;
                RaisePropertyChanged("ReceivedQuantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DespatchResponseLineQuantity ShortQuantity
        {
            get
            {
                return shortQuantityField;
            }
            set
            {
                shortQuantityField = value;
                RaisePropertyChanged("ShortQuantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DespatchResponseLineQuantity RejectedQuantity
        {
            get
            {
                return rejectedQuantityField;
            }
            set
            {
                rejectedQuantityField = value;
                RaisePropertyChanged("RejectedQuantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DespatchResponseLineQuantity OversupplyQuantity
        {
            get
            {
                return oversupplyQuantityField;
            }
            set
            {
                oversupplyQuantityField = value;
                RaisePropertyChanged("OversupplyQuantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string RejectReasonCode
        {
            get
            {
                return rejectReasonCodeField;
            }
            set
            {
                rejectReasonCodeField = value;
                RaisePropertyChanged("RejectReasonCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string RejectReason
        {
            get
            {
                return rejectReasonField;
            }
            set
            {
                rejectReasonField = value;
                RaisePropertyChanged("RejectReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public System.Nullable<System.DateTime> ReceivedDate
        {
            get
            {
                return receivedDateField;
            }
            set
            {
                receivedDateField = value;
                RaisePropertyChanged("ReceivedDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string TimingComplaintCode
        {
            get
            {
                return timingComplaintCodeField;
            }
            set
            {
                timingComplaintCodeField = value;
                RaisePropertyChanged("TimingComplaintCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string TimingComplaint
        {
            get
            {
                return timingComplaintField;
            }
            set
            {
                timingComplaintField = value;
                RaisePropertyChanged("TimingComplaint");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DespatchResponseDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private DespatchResponseType responseTypeField;

        private ItemPositionType despatchPositionField;

        private string despatchUUIDField;

        private DocumentHeaderDataInfo despatchDocumentHeaderField;

        private string responseUUIDField;

        private DocumentHeaderDataInfo responseDocumentHeaderField;

        private System.Nullable<System.DateTime> deliveryDateField;

        private string deliveryContactField;

        private string[] noteField;

        private DespatchResponseLineDataInfo[] linesField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DespatchResponseType ResponseType
        {
            get
            {
                return responseTypeField;
            }
            set
            {
                responseTypeField = value;
                RaisePropertyChanged("ResponseType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ItemPositionType DespatchPosition
        {
            get
            {
                return despatchPositionField;
            }
            set
            {
                despatchPositionField = value;
                RaisePropertyChanged("DespatchPosition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DespatchUUID
        {
            get
            {
                return despatchUUIDField;
            }
            set
            {
                despatchUUIDField = value;
                RaisePropertyChanged("DespatchUUID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DocumentHeaderDataInfo DespatchDocumentHeader
        {
            get
            {
                return despatchDocumentHeaderField;
            }
            set
            {
                despatchDocumentHeaderField = value;
                RaisePropertyChanged("DespatchDocumentHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ResponseUUID
        {
            get
            {
                return responseUUIDField;
            }
            set
            {
                responseUUIDField = value;
                RaisePropertyChanged("ResponseUUID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DocumentHeaderDataInfo ResponseDocumentHeader
        {
            get
            {
                return responseDocumentHeaderField;
            }
            set
            {
                responseDocumentHeaderField = value;
                RaisePropertyChanged("ResponseDocumentHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return deliveryDateField;
            }
            set
            {
                deliveryDateField = value;
                RaisePropertyChanged("DeliveryDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string DeliveryContact
        {
            get
            {
                return deliveryContactField;
            }
            set
            {
                deliveryContactField = value;
                RaisePropertyChanged("DeliveryContact");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
        public string[] Note
        {
            get
            {
                return noteField;
            }
            set
            {
                noteField = value;
                RaisePropertyChanged("Note");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 9)]
        public DespatchResponseLineDataInfo[] Lines
        {
            get
            {
                return linesField;
            }
            set
            {
                linesField = value;
                RaisePropertyChanged("Lines");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
