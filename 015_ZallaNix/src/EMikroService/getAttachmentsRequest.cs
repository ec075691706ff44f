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
    public class getAttachmentsRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public ItemPositionType itemPosition;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string id;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public DocumentContentType documentContent;

        public getAttachmentsRequest()
        {
        }

        public getAttachmentsRequest(string sessionId, ItemPositionType itemPosition, string id, DocumentContentType documentContent)
        {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.id = id;
            this.documentContent = documentContent;
        }
    }
}
