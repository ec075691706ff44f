// The client of the order service contract ISiparisServis (beside this file), with the
// operations TicimaxService calls. It can be made without a configuration file: the binding is
// set here, and TicimaxService points the address at the shop's own domain before each call.
namespace Reel.Infrastructure.TicimaxEticaretSiparis {

    public partial class SiparisServisClient : System.ServiceModel.ClientBase<ISiparisServis> {

        public SiparisServisClient() :
                base(new System.ServiceModel.BasicHttpsBinding { MaxReceivedMessageSize = int.MaxValue },
                     new System.ServiceModel.EndpointAddress("https://localhost/Servis/SiparisServis.svc")) {
        }

        public SiparisServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Collections.Generic.List<WebSiparis> SelectSiparis(string UyeKodu, WebSiparisFiltre f, WebSiparisSayfalama s) {
            return base.Channel.SelectSiparis(UyeKodu, f, s);
        }

        public void SetSiparisKargoyaVerildi(string UyeKodu, int siparisId) {
            base.Channel.SetSiparisKargoyaVerildi(UyeKodu, siparisId);
        }
    }
}
