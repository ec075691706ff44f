namespace ZallaNix.EMikroService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ContentType
    {
        EInvoice,

        EArchive,

        EDespatch,

        ECreditNote,

        ESelfEmployedReceipt,

        zReport,

        eTicket,

        ePassengerList,

        NonTaxPayer,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum DespatchReceiptAdviceType
    {
        DRAEDespatch,

        DRAEReceipt,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum DespatchResponseType
    {
        OnlySave,

        OnlyChange,

        SendResponse,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ApplicationResponseOperationType
    {
        ResponseQueryCenterStatus,

        ResponseReEnvelope,

        ResponseReGenerate,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum AdviceOperationType
    {
        ResendEnvelope,

        ReGenerateAndSend,

        QueryCenterStatus,

        Accept,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum DownloadType
    {
        Invoice,

        ApplicationResponse,

        DespatchAdvice,

        ReceiptAdvice,

        CreditNote,

        SelfEmployedReceipt,

        NonTaxPayer,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum DocumentContentType
    {
        DCEInvoice,

        DCEArchive,

        DCEDespatch,

        DCEReceipt,

        DCECreditNote,

        DCESelfEmployedReceipt,

        DCEResponse,

        DCENonTaxPayer,
    }
}
