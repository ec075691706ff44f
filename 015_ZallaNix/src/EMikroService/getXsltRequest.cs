using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace ZallaNix.EMikroService
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class getXsltRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public DocumentContentType documentContent;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string prefixAccountCode;

        public getXsltRequest()
        {
        }

        public getXsltRequest(string sessionId, DocumentContentType documentContent, string prefixAccountCode)
        {
            this.sessionId = sessionId;
            this.documentContent = documentContent;
            this.prefixAccountCode = prefixAccountCode;
        }
    }
}
