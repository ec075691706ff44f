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
    public class getIncorrectDetailFromDateRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string sessionId;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public System.DateTime firstDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime lastDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public SearchCriteriaDataInfo searchCriteria;

        public getIncorrectDetailFromDateRequest()
        {
        }

        public getIncorrectDetailFromDateRequest(string sessionId, System.DateTime firstDate, System.DateTime lastDate, SearchCriteriaDataInfo searchCriteria)
        {
            this.sessionId = sessionId;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.searchCriteria = searchCriteria;
        }
    }
}
