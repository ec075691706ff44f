// Data contracts of the service that the generated files beside this one name and that no
// file holds. No caller reads or sets their fields, so they are declared without members;
// the replies derive from WebServisResponse like the replies that are held.
namespace Reel.Infrastructure.TicimaxEticaretSiparis {

    /// <summary>
    /// The contract name holds a dot and differs from the C# name, so the wire uses
    /// BLEnums.OdemeDurumlari in the Ticimax.BL namespace; the enum's underlying type is int.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BLEnums.OdemeDurumlari", Namespace="http://schemas.datacontract.org/2004/07/Ticimax.BL")]
    public enum BLEnumsOdemeDurumlari : int {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="BLPaketlemeDurum", Namespace="http://schemas.datacontract.org/2004/07/Ticimax.BL")]
    public partial class BLPaketlemeDurum : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="BLTelefonSiparis", Namespace="http://schemas.datacontract.org/2004/07/Ticimax.BL")]
    public partial class BLTelefonSiparis : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CreateSepetRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class CreateSepetRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EFatura", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class EFatura : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EFaturaIptalRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class EFaturaIptalRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EFaturaIptalResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class EFaturaIptalResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EnumKeyValue", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class EnumKeyValue : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetKargoSecenekRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetKargoSecenekRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSepetRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetSepetRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IadeOdeme", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class IadeOdeme : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IadeOdemeRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class IadeOdemeRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IadeOdemeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class IadeOdemeResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IptalIadeSiparisUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class IptalIadeSiparisUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OdemeEkBilgi", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class OdemeEkBilgi : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OdemeOnProvizyonKapatRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class OdemeOnProvizyonKapatRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OdemeOnProvizyonKapatResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class OdemeOnProvizyonKapatResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveBekleyenAramaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveBekleyenAramaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveBekleyenAramaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveBekleyenAramaResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveEFaturaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveEFaturaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveEFaturaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveEFaturaResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSiparisKargoPaketKargoTakipNoResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveSiparisKargoPaketKargoTakipNoResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSiparisOdemeRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveSiparisOdemeRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSiparisOdemeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SaveSiparisOdemeResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SelectEFaturaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectEFaturaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SelectIadeOdemeFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectIadeOdemeFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectSiparisDurumRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetHediyeCekiKullanildiResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetHediyeCekiKullanildiResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetReferansNoResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetReferansNoResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSepetKampanyaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSepetKampanyaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSepetKampanyaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSepetKampanyaResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisDurumResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisFaturaUrlResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisFaturaUrlResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisOdemeDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisOdemeDurumRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisOdemeDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisOdemeDurumResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisOzelAlanlarRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisOzelAlanlarRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisOzelAlanlarResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisOzelAlanlarResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisAnonimlestirRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisAnonimlestirRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisAnonimlestirResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisAnonimlestirResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisOdemeTipleri", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisOdemeTipleri : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisUrunDurumlari", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisUrunDurumlari : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisiKargoyaGonderResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisiKargoyaGonderResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEfaturaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateEfaturaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateEfaturaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateEfaturaResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateMarketPlaceAreasResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateMarketPlaceAreasResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTelefonlaSiparisDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateTelefonlaSiparisDurumRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTelefonlaSiparisDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateTelefonlaSiparisDurumResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebHediyeCekiOlusturResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebHediyeCekiOlusturResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebHediyeCekiResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebHediyeCekiResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebHediyeCekiUygulaRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebHediyeCekiUygulaRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebHediyeCekiUygulaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebHediyeCekiUygulaResponse : WebServisResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebKargoPaket", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebKargoPaket : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebMagaza", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebMagaza : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebMagazaAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebMagazaAyar : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebMagazaFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebMagazaFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSepetOzellestirme", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSepetOzellestirme : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSepetResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSepetResponse : WebServisResponse {
    }

    /// <summary>
    /// Every reply contract here that derives from this class carries IsError, ErrorCode and
    /// ErrorMessage. The class implements IExtensibleDataObject, so elements the serializer cannot
    /// match are kept in ExtensionData and written back when the object is serialized again. It
    /// also implements INotifyPropertyChanged, so a bound view sees changes to the three members.
    /// Unlike the other contracts here, it is not partial.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServisResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebServisResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Stores unmatched elements; NonSerialized keeps it out of field-based runtime
        /// serialization, while DataContractSerializer reaches it only through the
        /// IExtensibleDataObject property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Backing store of ErrorCode. OptionalField lets field-based deserialization accept data
        /// without this field, leaving 0; the data-contract serializer uses the DataMember on the
        /// property instead.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;

        /// <summary>
        /// Backing store of ErrorMessage; it is null until a value is set, and it stays null when a
        /// reply omits the element.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;

        /// <summary>
        /// Backing store of IsError; it is false by default, so a reply that omits the flag reads
        /// as no error.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;

        /// <summary>
        /// A plain get and set with no change event; the serializer sets it while reading a reply
        /// and reads it back when writing.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// With no Order set, the data-contract serializer writes members alphabetically, so the
        /// base members go ErrorCode, ErrorMessage, IsError, and any members of a derived reply
        /// come after them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                // Compares by value, so setting the same code again raises no event; for example,
                // setting 0 on a fresh object changes nothing.
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    // The field is written before the event fires, so a handler reading ErrorCode
                    // already sees the new value.
                    this.ErrorCodeField = value;
                    // The name passed is the literal "ErrorCode"; if the property is renamed
                    // without this string, listeners would still watch the old name.
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }

        /// <summary>
        /// DataMember on the property makes the serializer read and write through this getter and
        /// setter, so deserializing a reply runs the setter and its change check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                // Compares references, not text: assigning a different string instance with the
                // same characters still counts as a change and raises PropertyChanged, while
                // assigning the same instance, or null over null, does not.
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    // Follows the same order as ErrorCode, storing first and then notifying, here
                    // under "ErrorMessage".
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        /// <summary>
        /// Read this together with ErrorCode and ErrorMessage to tell a failed call from a good
        /// one; the contract itself does not tie the three together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                // Compares by value, so only a real flip between true and false raises the event.
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
                }
            }
        }

        /// <summary>
        /// This is null until a handler subscribes; during deserialization no handler is attached
        /// to the new object yet, so setters run without notifying anyone.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so derived replies can raise the event for their own members; it passes the
        /// property name, for example "IsError", in PropertyChangedEventArgs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscriber, the setter only stores the value.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setting thread with this object as sender; an
                // exception in a handler propagates out of the setter, and the new value is
                // already stored.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisDurumLog", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisDurumLog : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisDurumLogFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisDurumLogFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisKargoPaketFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisKargoPaketFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisOdemeFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisOdemeFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSaveOdeme", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisSaveOdeme : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSaveUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisSaveUrun : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisUrunEkSecenekOzellik", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisUrunEkSecenekOzellik : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebTelefonSiparisFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebTelefonSiparisFiltre : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebTelefonSiparisSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebTelefonSiparisSayfalama : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebTeslimatAdres", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebTeslimatAdres : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebUpdateSepetRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebUpdateSepetRequest : object {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WebUpdateSepetResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebUpdateSepetResponse : WebServisResponse {
    }

    /// <summary>
    /// The underlying type is int with no named members, so a value of this type shows only as a
    /// number in code; for example, ToString gives its digits.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="WebUrunTipi", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum WebUrunTipi : int {
    }

}
