namespace Reel.Infrastructure.EMikroService {
    
    
    /// <summary>
    /// Where a document stands for the account: received, sent, or submitted to the integrator.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ItemPositionType {
        
        /// <remarks/>
        Incoming,
        
        /// <remarks/>
        Outgoing,
        
        /// <remarks/>
        Submitted,
    }
}
