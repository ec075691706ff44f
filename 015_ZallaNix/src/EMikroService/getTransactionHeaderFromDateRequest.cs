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
    public class getTransactionHeaderFromDateRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public ItemPositionType itemPosition;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime firstDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public System.DateTime lastDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public ContentType contentType;

        public getTransactionHeaderFromDateRequest()
        {
        }

        public getTransactionHeaderFromDateRequest(string sessionId, ItemPositionType itemPosition, System.DateTime firstDate, System.DateTime lastDate, ContentType contentType)
        {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.contentType = contentType;
        }
    }
}
