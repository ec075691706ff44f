namespace Reel.Infrastructure.EMikroService {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum AdviceOperationType {
        
        /// <remarks/>
        ResendEnvelope,
        
        /// <remarks/>
        ReGenerateAndSend,
        
        /// <remarks/>
        QueryCenterStatus,
        
        /// <remarks/>
        Accept,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ApplicationResponseOperationType {
        
        /// <remarks/>
        ResponseQueryCenterStatus,
        
        /// <remarks/>
        ResponseReEnvelope,
        
        /// <remarks/>
        ResponseReGenerate,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ContentType {
        
        /// <remarks/>
        EInvoice,
        
        /// <remarks/>
        EArchive,
        
        /// <remarks/>
        EDespatch,
        
        /// <remarks/>
        ECreditNote,
        
        /// <remarks/>
        ESelfEmployedReceipt,
        
        /// <remarks/>
        zReport,
        
        /// <remarks/>
        eTicket,
        
        /// <remarks/>
        ePassengerList,
        
        /// <remarks/>
        NonTaxPayer,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchReceiptAdviceType {
        
        /// <remarks/>
        DRAEDespatch,
        
        /// <remarks/>
        DRAEReceipt,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchResponseType {
        
        /// <remarks/>
        OnlySave,
        
        /// <remarks/>
        OnlyChange,
        
        /// <remarks/>
        SendResponse,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DocumentContentType {
        
        /// <remarks/>
        DCEInvoice,
        
        /// <remarks/>
        DCEArchive,
        
        /// <remarks/>
        DCEDespatch,
        
        /// <remarks/>
        DCEReceipt,
        
        /// <remarks/>
        DCECreditNote,
        
        /// <remarks/>
        DCESelfEmployedReceipt,
        
        /// <remarks/>
        DCEResponse,
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadType {
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        ApplicationResponse,
        
        /// <remarks/>
        DespatchAdvice,
        
        /// <remarks/>
        ReceiptAdvice,
        
        /// <remarks/>
        CreditNote,
        
        /// <remarks/>
        SelfEmployedReceipt,
    }
}
