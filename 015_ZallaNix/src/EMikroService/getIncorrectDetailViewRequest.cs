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
    public class getIncorrectDetailViewRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string id;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public ServiceViewStyle viewStyle;

        public getIncorrectDetailViewRequest()
        {
        }

        public getIncorrectDetailViewRequest(string sessionId, string id, ServiceViewStyle viewStyle)
        {
            this.sessionId = sessionId;
            this.id = id;
            this.viewStyle = viewStyle;
        }
    }
}
