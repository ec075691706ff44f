// Data contracts of the service that the generated files beside this one name and that no
// file holds. No caller reads or sets their fields, so they are declared without members;
// the replies derive from WebServisResponse like the replies that are held.
namespace Reel.Infrastructure.TicimaxEticaretUrun {

    [System.Runtime.Serialization.DataContractAttribute(Name="AksesuarGrup", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AksesuarGrup : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteAksesuarResimResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteAksesuarResimResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteKombinUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteKombinUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteKonsinyeUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteKonsinyeUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteTakimUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteTakimUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteTamamlayiciUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteTamamlayiciUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteUrunDetayTabResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteUrunDetayTabResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteUrunOlusturmaGrupResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class DeleteUrunOlusturmaGrupResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="KombinUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class KombinUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="KonsinyeUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class KonsinyeUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="MarketPlaceGrupAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MarketPlaceGrupAyar : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="MobilBedenTablosu", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class MobilBedenTablosu : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveKombinUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveKombinUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveKonsinyeUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveKonsinyeUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveMagazaStokResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveMagazaStokResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveTakimUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveTakimUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveTamamlayiciUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveTamamlayiciUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetAksesuarUrunResimResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetAksesuarUrunResimResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TakimUrunV2", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class TakimUrunV2 : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TamamlayiciUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class TamamlayiciUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Ulke", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class Ulke : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAksesuarResimResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateAksesuarResimResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAnaUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateAnaUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateIlgiliUrunResimResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateIlgiliUrunResimResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateKonsinyeUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateKonsinyeUrunResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateMagazaSiparisAdimindaGosterResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateMagazaSiparisAdimindaGosterResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrlResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateUrlResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrunDetayTabResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateUrunDetayTabResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrunFiyatResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateUrunFiyatResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Urun360ResimYukleResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class Urun360ResimYukleResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunBarkod", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunBarkod : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunBarkodGuncelleResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunBarkodGuncelleResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunDetayTab", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunDetayTab : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunDetayVideoAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunDetayVideoAyar : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKartiEtiket", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunKartiEtiket : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKartiTeknikDetay", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunKartiTeknikDetay : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunOlusturmaGrup", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunOlusturmaGrup : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunOlusturmaUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunOlusturmaUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UrunResim", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunResim : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="VaryasyonOzellik", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class VaryasyonOzellik : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebAksesuarUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebAksesuarUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebMagazaStok", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebMagazaStok : object {
    }

}
