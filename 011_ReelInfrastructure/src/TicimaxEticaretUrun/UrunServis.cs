// The product service contract and its client, with the operations TicimaxService calls: the
// product count and the product cards for a filter, and the stock update of variants. The
// client can be made without a configuration file: the binding is set here, and TicimaxService
// points the address at the shop's own domain before each call.
namespace Reel.Infrastructure.TicimaxEticaretUrun {

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TicimaxEticaretUrun.IUrunServis")]
    public interface IUrunServis {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunServis/SelectUrunCount", ReplyAction="http://tempuri.org/IUrunServis/SelectUrunCountResponse")]
        int SelectUrunCount(string UyeKodu, UrunFiltre f);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunServis/SelectUrun", ReplyAction="http://tempuri.org/IUrunServis/SelectUrunResponse")]
        System.Collections.Generic.List<UrunKarti> SelectUrun(string UyeKodu, UrunFiltre f, UrunSayfalama s);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunServis/StokAdediGuncelle", ReplyAction="http://tempuri.org/IUrunServis/StokAdediGuncelleResponse")]
        void StokAdediGuncelle(string UyeKodu, System.Collections.Generic.List<Varyasyon> varyasyonlar);
    }

    public partial class UrunServisClient : System.ServiceModel.ClientBase<IUrunServis> {

        public UrunServisClient() :
                base(new System.ServiceModel.BasicHttpsBinding { MaxReceivedMessageSize = int.MaxValue },
                     new System.ServiceModel.EndpointAddress("https://localhost/Servis/UrunServis.svc")) {
        }

        public UrunServisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public int SelectUrunCount(string UyeKodu, UrunFiltre f) {
            return base.Channel.SelectUrunCount(UyeKodu, f);
        }

        public System.Collections.Generic.List<UrunKarti> SelectUrun(string UyeKodu, UrunFiltre f, UrunSayfalama s) {
            return base.Channel.SelectUrun(UyeKodu, f, s);
        }

        public void StokAdediGuncelle(string UyeKodu, System.Collections.Generic.List<Varyasyon> varyasyonlar) {
            base.Channel.StokAdediGuncelle(UyeKodu, varyasyonlar);
        }
    }
}
