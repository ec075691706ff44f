namespace Reel.Infrastructure.TicimaxEticaretUrun {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUrun", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUrunRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UyeKodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<UrunKarti> urunKartlari;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public UrunKartiAyar ukAyar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public VaryasyonAyar vAyar;
        
        public SaveUrunRequest() {
        }
        
        public SaveUrunRequest(string UyeKodu, System.Collections.Generic.List<UrunKarti> urunKartlari, UrunKartiAyar ukAyar, VaryasyonAyar vAyar) {
            this.UyeKodu = UyeKodu;
            this.urunKartlari = urunKartlari;
            this.ukAyar = ukAyar;
            this.vAyar = vAyar;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUrunResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUrunResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int SaveUrunResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<UrunKarti> urunKartlari;
        
        public SaveUrunResponse() {
        }
        
        public SaveUrunResponse(int SaveUrunResult, System.Collections.Generic.List<UrunKarti> urunKartlari) {
            this.SaveUrunResult = SaveUrunResult;
            this.urunKartlari = urunKartlari;
        }
    }
}
