namespace ZallaNix.EIrsaliyeEDM
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/"), 
    System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum DESPATCH_CONTENT_TYPE
    {

        XML,

        PDF,

        HTML,

        ALL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/"), 
    System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum ArchiveDespatchRequestARCHIVEValue
    {

        ARCHIVE,

        DEARCHIVE,
    }
}
