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
    public class getInvoiceFromIdRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public ItemPositionType itemPosition;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string[] ids;

        public getInvoiceFromIdRequest()
        {
        }

        public getInvoiceFromIdRequest(string sessionId, ItemPositionType itemPosition, string[] ids)
        {
            this.sessionId = sessionId;
            this.itemPosition = itemPosition;
            this.ids = ids;
        }
    }
}
