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
    public class loadXsltRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public ServiceDocument sendData;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public ContentType contentType;

        public loadXsltRequest()
        {
        }

        public loadXsltRequest(string sessionId, ServiceDocument sendData, ContentType contentType)
        {
            this.sessionId = sessionId;
            this.sendData = sendData;
            this.contentType = contentType;
        }
    }
}
