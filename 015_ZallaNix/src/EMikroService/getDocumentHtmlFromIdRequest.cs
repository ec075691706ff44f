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
    public class getDocumentHtmlFromIdRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string id;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public ItemPositionType itemPosition;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public DocumentContentType documentContent;

        public getDocumentHtmlFromIdRequest()
        {
        }

        public getDocumentHtmlFromIdRequest(string sessionId, string id, ItemPositionType itemPosition, DocumentContentType documentContent)
        {
            this.sessionId = sessionId;
            this.id = id;
            this.itemPosition = itemPosition;
            this.documentContent = documentContent;
        }
    }
}
