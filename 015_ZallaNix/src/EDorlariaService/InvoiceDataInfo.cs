using System;
using System.Xml.Serialization;

namespace ZallaNix.EDorlariaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class InvoiceDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string idField;

        private ProfileType invoiceTypeField;

        private string gIBSerialField;

        private int gIBSerialIdField;

        private DocumentHeaderDataInfo documentHeaderField;

        private string signatoryIdField;

        private string userTaxIdentificationField;

        private string userTitleField;

        private string userAliasField;

        private System.Nullable<int> isReadField;

        private DocumentSummaryDataInfo summaryField;

        private ConstantItem statusField;

        private string envelopeIdField;

        private System.Nullable<System.DateTime> envelopeCreateDateField;

        private System.Nullable<System.DateTime> envelopeDateField;

        private ConstantItem envelopeStatusField;

        private ConstantItem envelopeCenterStatusField;

        private string invoiceTypeCodeField;

        private string invoiceCurrencyCodeField;

        private System.Nullable<double> creditField;

        private ResponseDataInfo[] responsesField;

        private InvoiceDetailDataInfo[] customDetailsField;

        private EArchiveDetailDataInfo eArchiveDetailField;

        private string tokenUriField;

        private string[] tagsField;

        private string cancelationReasonField;

        private System.Nullable<System.DateTime> cancelationDateField;

        private System.Nullable<System.DateTime> createdDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
                RaisePropertyChanged("Id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ProfileType InvoiceType
        {
            get
            {
                return invoiceTypeField;
            }
            set
            {
                invoiceTypeField = value;
                RaisePropertyChanged("InvoiceType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string GIBSerial
        {
            get
            {
                return gIBSerialField;
            }
            set
            {
                gIBSerialField = value;
                RaisePropertyChanged("GIBSerial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int GIBSerialId
        {
            get
            {
                return gIBSerialIdField;
            }
            set
            {
                gIBSerialIdField = value;
                RaisePropertyChanged("GIBSerialId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DocumentHeaderDataInfo DocumentHeader
        {
            get
            {
                return documentHeaderField;
            }
            set
            {
                documentHeaderField = value;
                RaisePropertyChanged("DocumentHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string SignatoryId
        {
            get
            {
                return signatoryIdField;
            }
            set
            {
                signatoryIdField = value;
                RaisePropertyChanged("SignatoryId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string UserTaxIdentification
        {
            get
            {
                return userTaxIdentificationField;
            }
            set
            {
                userTaxIdentificationField = value;
                RaisePropertyChanged("UserTaxIdentification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string UserTitle
        {
            get
            {
                return userTitleField;
            }
            set
            {
                userTitleField = value;
                RaisePropertyChanged("UserTitle");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string UserAlias
        {
            get
            {
                return userAliasField;
            }
            set
            {
                userAliasField = value;
                RaisePropertyChanged("UserAlias");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<int> IsRead
        {
            get
            {
                return isReadField;
            }
            set
            {
                isReadField = value;
                RaisePropertyChanged("IsRead");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public DocumentSummaryDataInfo Summary
        {
            get
            {
                return summaryField;
            }
            set
            {
                summaryField = value;
                RaisePropertyChanged("Summary");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public ConstantItem Status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string EnvelopeId
        {
            get
            {
                return envelopeIdField;
            }
            set
            {
                envelopeIdField = value;
                RaisePropertyChanged("EnvelopeId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public System.Nullable<System.DateTime> EnvelopeCreateDate
        {
            get
            {
                return envelopeCreateDateField;
            }
            set
            {
                envelopeCreateDateField = value;
                RaisePropertyChanged("EnvelopeCreateDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public System.Nullable<System.DateTime> EnvelopeDate
        {
            get
            {
                return envelopeDateField;
            }
            set
            {
                envelopeDateField = value;
                RaisePropertyChanged("EnvelopeDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public ConstantItem EnvelopeStatus
        {
            get
            {
                return envelopeStatusField;
            }
            set
            {
                envelopeStatusField = value;
                RaisePropertyChanged("EnvelopeStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public ConstantItem EnvelopeCenterStatus
        {
            get
            {
                return envelopeCenterStatusField;
            }
            set
            {
                envelopeCenterStatusField = value;
                RaisePropertyChanged("EnvelopeCenterStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string InvoiceTypeCode
        {
            get
            {
                return invoiceTypeCodeField;
            }
            set
            {
                invoiceTypeCodeField = value;
                RaisePropertyChanged("InvoiceTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string InvoiceCurrencyCode
        {
            get
            {
                return invoiceCurrencyCodeField;
            }
            set
            {
                invoiceCurrencyCodeField = value;
                RaisePropertyChanged("InvoiceCurrencyCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public System.Nullable<double> Credit
        {
            get
            {
                return creditField;
            }
            set
            {
                creditField = value;
                RaisePropertyChanged("Credit");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
        public ResponseDataInfo[] Responses
        {
            get
            {
                return responsesField;
            }
            set
            {
                responsesField = value;
                RaisePropertyChanged("Responses");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 21)]
        public InvoiceDetailDataInfo[] CustomDetails
        {
            get
            {
                return customDetailsField;
            }
            set
            {
                customDetailsField = value;
                RaisePropertyChanged("CustomDetails");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public EArchiveDetailDataInfo EArchiveDetail
        {
            get
            {
                return eArchiveDetailField;
            }
            set
            {
                eArchiveDetailField = value;
                RaisePropertyChanged("EArchiveDetail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string TokenUri
        {
            get
            {
                return tokenUriField;
            }
            set
            {
                tokenUriField = value;
                RaisePropertyChanged("TokenUri");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 24)]
        public string[] Tags
        {
            get
            {
                return tagsField;
            }
            set
            {
                tagsField = value;
                RaisePropertyChanged("Tags");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string CancelationReason
        {
            get
            {
                return cancelationReasonField;
            }
            set
            {
                cancelationReasonField = value;
                RaisePropertyChanged("CancelationReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public System.Nullable<System.DateTime> CancelationDate
        {
            get
            {
                return cancelationDateField;
            }
            set
            {
                cancelationDateField = value;
                RaisePropertyChanged("CancelationDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return createdDateField;
            }
            set
            {
                createdDateField = value;
                RaisePropertyChanged("CreatedDate");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class InvoiceDetailDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private InvoiceCustomDetailItemType itemTypeField;

        private int itemIndexField;

        private InvoiceCustomDetailItemDataType itemDataTypeField;

        private string itemNameField;

        private string itemValueField;

        private string attributeNameField;

        private string attributeValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public InvoiceCustomDetailItemType ItemType
        {
            get
            {
                return itemTypeField;
            }
            set
            {
                itemTypeField = value;
                RaisePropertyChanged("ItemType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int ItemIndex
        {
            get
            {
                return itemIndexField;
            }
            set
            {
                itemIndexField = value;
                RaisePropertyChanged("ItemIndex");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public InvoiceCustomDetailItemDataType ItemDataType
        {
            get
            {
                return itemDataTypeField;
            }
            set
            {
                itemDataTypeField = value;
                RaisePropertyChanged("ItemDataType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string ItemName
        {
            get
            {
                return itemNameField;
            }
            set
            {
                itemNameField = value;
                RaisePropertyChanged("ItemName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ItemValue
        {
            get
            {
                return itemValueField;
            }
            set
            {
                itemValueField = value;
                RaisePropertyChanged("ItemValue");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string AttributeName
        {
            get
            {
                return attributeNameField;
            }
            set
            {
                attributeNameField = value;
                RaisePropertyChanged("AttributeName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string AttributeValue
        {
            get
            {
                return attributeValueField;
            }
            set
            {
                attributeValueField = value;
                RaisePropertyChanged("AttributeValue");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class EArchiveDetailDataInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string idField;

        private System.DateTime startDateField;

        private System.DateTime endDateField;

        private System.DateTime sectionFirstDateField;

        private System.DateTime sectionLastDateField;

        private int sectionNumberField;

        private ConstantItem statusField;

        private ConstantItem centerStatusField;

        private string cancelationReasonField;

        private System.Nullable<System.DateTime> cancelationDateField;

        private string objectionReasonField;

        private System.Nullable<System.DateTime> objectionDateField;

        private string objectionMethodField;

        private string objectionIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
                RaisePropertyChanged("Id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime StartDate
        {
            get
            {
                return startDateField;
            }
            set
            {
                startDateField = value;
                RaisePropertyChanged("StartDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime EndDate
        {
            get
            {
                return endDateField;
            }
            set
            {
                endDateField = value;
                RaisePropertyChanged("EndDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime SectionFirstDate
        {
            get
            {
                return sectionFirstDateField;
            }
            set
            {
                sectionFirstDateField = value;
                RaisePropertyChanged("SectionFirstDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime SectionLastDate
        {
            get
            {
                return sectionLastDateField;
            }
            set
            {
                sectionLastDateField = value;
                RaisePropertyChanged("SectionLastDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int SectionNumber
        {
            get
            {
                return sectionNumberField;
            }
            set
            {
                sectionNumberField = value;
                RaisePropertyChanged("SectionNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ConstantItem Status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ConstantItem CenterStatus
        {
            get
            {
                return centerStatusField;
            }
            set
            {
                centerStatusField = value;
                RaisePropertyChanged("CenterStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string CancelationReason
        {
            get
            {
                return cancelationReasonField;
            }
            set
            {
                cancelationReasonField = value;
                RaisePropertyChanged("CancelationReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<System.DateTime> CancelationDate
        {
            get
            {
                return cancelationDateField;
            }
            set
            {
                cancelationDateField = value;
                RaisePropertyChanged("CancelationDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string ObjectionReason
        {
            get
            {
                return objectionReasonField;
            }
            set
            {
                objectionReasonField = value;
                RaisePropertyChanged("ObjectionReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public System.Nullable<System.DateTime> ObjectionDate
        {
            get
            {
                return objectionDateField;
            }
            set
            {
                objectionDateField = value;
                RaisePropertyChanged("ObjectionDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string ObjectionMethod
        {
            get
            {
                return objectionMethodField;
            }
            set
            {
                objectionMethodField = value;
                RaisePropertyChanged("ObjectionMethod");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string ObjectionId
        {
            get
            {
                return objectionIdField;
            }
            set
            {
                objectionIdField = value;
                RaisePropertyChanged("ObjectionId");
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
