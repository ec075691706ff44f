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
    public class ServiceValidationItemData : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string diagramField;

        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Diagram
        {
            get
            {
                return diagramField;
            }
            set
            {
                diagramField = value;
                RaisePropertyChanged("Diagram");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
                RaisePropertyChanged("Description");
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
    public class ServiceDocumentValidationData : object, System.ComponentModel.INotifyPropertyChanged
    {
        private ValidationElementType elementTypeField;

        private string idField;

        private ServiceValidationItemData[] validationsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ValidationElementType ElementType
        {
            get
            {
                return elementTypeField;
            }
            set
            {
                elementTypeField = value;
                RaisePropertyChanged("ElementType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        public ServiceValidationItemData[] Validations
        {
            get
            {
                return validationsField;
            }
            set
            {
                validationsField = value;
                RaisePropertyChanged("Validations");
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
