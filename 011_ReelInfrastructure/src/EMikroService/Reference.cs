namespace Reel.Infrastructure.EMikroService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEDespatchPacketRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime firstDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime lastDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool isDaily;
        
        public getEDespatchPacketRequest() {
        }
        
        public getEDespatchPacketRequest(string sessionId, System.DateTime firstDate, System.DateTime lastDate, bool isDaily) {
            this.sessionId = sessionId;
            this.firstDate = firstDate;
            this.lastDate = lastDate;
            this.isDaily = isDaily;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RevocationOfCancellationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string documentUUId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Reel.Infrastructure.EMikroService.ContentType contentType;
        
        public RevocationOfCancellationRequest() {
        }
        
        public RevocationOfCancellationRequest(string sessionId, string documentUUId, Reel.Infrastructure.EMikroService.ContentType contentType) {
            this.sessionId = sessionId;
            this.documentUUId = documentUUId;
            this.contentType = contentType;
        }
    }
}
