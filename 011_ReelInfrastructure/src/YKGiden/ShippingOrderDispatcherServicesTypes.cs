// The message and data types of the ShippingOrderDispatcherServices contract that the two files
// beside this one use. Only createShipment, which YurticiKargoService sends through the client,
// carries fields; the other operation bodies are left empty.
namespace Reel.Infrastructure.YKGiden {

    /// <summary>
    /// Has no members, so XmlSerializer writes it as an empty element in the service namespace, and
    /// a caller has no way to put data into this request body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelReturnShipmentCode {
    }

    /// <summary>
    /// Holds one ShippingOrderResultVO, the same shape as every response type in this namespace. If
    /// the reply has no such child element, the property stays null, so readers must check it
    /// before they use outFlag or outResult.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelReturnShipmentCodeResponse {
        /// <summary>
        /// Form Unqualified means this child element is written and matched with no namespace, even
        /// though its parent type sits in the service namespace. A reply that qualifies the child
        /// with a namespace would not match, and the property would stay null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    /// <summary>
    /// With IsWrapped false, WCF places the single body member straight into the SOAP body, so
    /// WrapperName and WrapperNamespace add no enclosing element. The body element takes its name
    /// from the field below and its namespace from that field's MessageBodyMember.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelReturnShipmentCode", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class cancelReturnShipmentCodeRequest {
        /// <summary>
        /// The field name becomes the body element name, so renaming this field changes the XML on
        /// the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public cancelReturnShipmentCode cancelReturnShipmentCode;

        /// <summary>
        /// WCF needs a parameterless constructor to create the message when it reads one, and then
        /// fills the public field. Removing this constructor breaks deserialization.
        /// </summary>
        public cancelReturnShipmentCodeRequest() {
        }

        /// <summary>
        /// Stores a reference to the given body object and does not copy it. Changes made to that
        /// object before the call is sent still reach the outgoing message.
        /// </summary>
        public cancelReturnShipmentCodeRequest(cancelReturnShipmentCode cancelReturnShipmentCode) {
            this.cancelReturnShipmentCode = cancelReturnShipmentCode;
        }
    }

    /// <summary>
    /// This is the reply message for the same operation. The 1 suffix separates this message
    /// contract from the cancelReturnShipmentCodeResponse XML type it carries. The carried element
    /// must match the reply body in both name and namespace, or the field stays null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancelReturnShipmentCodeResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public cancelReturnShipmentCodeResponse cancelReturnShipmentCodeResponse;

        public cancelReturnShipmentCodeResponse1() {
        }

        public cancelReturnShipmentCodeResponse1(cancelReturnShipmentCodeResponse cancelReturnShipmentCodeResponse) {
            this.cancelReturnShipmentCodeResponse = cancelReturnShipmentCodeResponse;
        }
    }

    /// <summary>
    /// Has the same empty shape as cancelReturnShipmentCode. Adding members here means giving every
    /// one an XmlElement Order, because XmlSerializer rejects a type where only some members set
    /// Order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelShipment {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class cancelShipmentResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    /// <summary>
    /// The attribute layout is the same as cancelReturnShipmentCodeRequest, so the body element is
    /// named after the cancelShipment field, not after the wrapper settings.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelShipment", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class cancelShipmentRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public cancelShipment cancelShipment;

        public cancelShipmentRequest() {
        }

        public cancelShipmentRequest(cancelShipment cancelShipment) {
            this.cancelShipment = cancelShipment;
        }
    }

    /// <summary>
    /// Callers reach the result through cancelShipmentResponse.ShippingOrderResultVO, and each of
    /// those two steps can be null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancelShipmentResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public cancelShipmentResponse cancelShipmentResponse;

        public cancelShipmentResponse1() {
        }

        public cancelShipmentResponse1(cancelShipmentResponse cancelShipmentResponse) {
            this.cancelShipmentResponse = cancelShipmentResponse;
        }
    }

    /// <summary>
    /// This is the body type that carries data. XmlSerializer writes its elements by their Order
    /// values, 0 to 3, not by declaration order. A new member needs its own Order number that does
    /// not clash with these.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipment {
        /// <summary>
        /// A null string is left out of the XML entirely rather than sent as an empty element,
        /// because IsNullable is not set. The same holds for wsPassword and userLanguage.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string wsUserName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string wsPassword { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string userLanguage { get; set; }

        /// <summary>
        /// Naming the element on an array, with no XmlArray attribute, makes XmlSerializer write
        /// each item as its own ShippingOrderVO sibling directly under createShipment, with no list
        /// element around them. Two orders give two ShippingOrderVO elements after userLanguage,
        /// and a null or empty array gives none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ShippingOrderVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public ShippingOrderVO[] ShippingOrderVO { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    /// <summary>
    /// This is the wrapper the client call takes for createShipment. Its single body member becomes
    /// the createShipment element in the service namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipment", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class createShipmentRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipment createShipment;

        public createShipmentRequest() {
        }

        /// <summary>
        /// Keeps the given createShipment by reference, so its ShippingOrderVO array is the same
        /// array the caller built.
        /// </summary>
        public createShipmentRequest(createShipment createShipment) {
            this.createShipment = createShipment;
        }
    }

    /// <summary>
    /// The createShipment reply is read through createShipmentResponse.ShippingOrderResultVO. Both
    /// the field and the property can be null if the reply body is missing or is named differently,
    /// so a caller has to check each level.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipmentResponse createShipmentResponse;

        public createShipmentResponse1() {
        }

        /// <summary>
        /// Used when a reply object is built by hand, for example in a test stub, since WCF itself
        /// uses the parameterless constructor and then sets the field.
        /// </summary>
        public createShipmentResponse1(createShipmentResponse createShipmentResponse) {
            this.createShipmentResponse = createShipmentResponse;
        }
    }

    /// <summary>
    /// Empty, so the createShipmentDetail request sends only a bare element, just like the other
    /// operations with no fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentDetail {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentDetailResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    /// <summary>
    /// Follows the same unwrapped pattern as the other request contracts, so the field name alone
    /// decides the body element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentDetail", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class createShipmentDetailRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipmentDetail createShipmentDetail;

        public createShipmentDetailRequest() {
        }

        public createShipmentDetailRequest(createShipmentDetail createShipmentDetail) {
            this.createShipmentDetail = createShipmentDetail;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentDetailResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipmentDetailResponse createShipmentDetailResponse;

        public createShipmentDetailResponse1() {
        }

        public createShipmentDetailResponse1(createShipmentDetailResponse createShipmentDetailResponse) {
            this.createShipmentDetailResponse = createShipmentDetailResponse;
        }
    }

    /// <summary>
    /// Has no members, so this operation's request body carries no data at all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentWithDelivery {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class createShipmentWithDeliveryResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="createShipmentWithDelivery", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class createShipmentWithDeliveryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipmentWithDelivery createShipmentWithDelivery;

        public createShipmentWithDeliveryRequest() {
        }

        public createShipmentWithDeliveryRequest(createShipmentWithDelivery createShipmentWithDelivery) {
            this.createShipmentWithDelivery = createShipmentWithDelivery;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentWithDeliveryResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public createShipmentWithDeliveryResponse createShipmentWithDeliveryResponse;

        public createShipmentWithDeliveryResponse1() {
        }

        public createShipmentWithDeliveryResponse1(createShipmentWithDeliveryResponse createShipmentWithDeliveryResponse) {
            this.createShipmentWithDeliveryResponse = createShipmentWithDeliveryResponse;
        }
    }

    /// <summary>
    /// Empty, so this query sends no key. Whatever the reply holds can't be tied to a given
    /// shipment through this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class queryShipment {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class queryShipmentResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    /// <summary>
    /// Built like every other request contract here, so it only differs in its element name and the
    /// body type it carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryShipment", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class queryShipmentRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public queryShipment queryShipment;

        public queryShipmentRequest() {
        }

        public queryShipmentRequest(queryShipment queryShipment) {
            this.queryShipment = queryShipment;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class queryShipmentResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public queryShipmentResponse queryShipmentResponse;

        public queryShipmentResponse1() {
        }

        public queryShipmentResponse1(queryShipmentResponse queryShipmentResponse) {
            this.queryShipmentResponse = queryShipmentResponse;
        }
    }

    /// <summary>
    /// Empty, like queryShipment.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class queryShipmentDetail {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class queryShipmentDetailResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="queryShipmentDetail", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class queryShipmentDetailRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public queryShipmentDetail queryShipmentDetail;

        public queryShipmentDetailRequest() {
        }

        public queryShipmentDetailRequest(queryShipmentDetail queryShipmentDetail) {
            this.queryShipmentDetail = queryShipmentDetail;
        }
    }

    /// <summary>
    /// Its result type is the same ShippingOrderResultVO as every other reply, so the only readable
    /// data is outFlag and outResult.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class queryShipmentDetailResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public queryShipmentDetailResponse queryShipmentDetailResponse;

        public queryShipmentDetailResponse1() {
        }

        public queryShipmentDetailResponse1(queryShipmentDetailResponse queryShipmentDetailResponse) {
            this.queryShipmentDetailResponse = queryShipmentDetailResponse;
        }
    }

    /// <summary>
    /// Empty request body, in the same shape as cancelReturnShipmentCode.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class saveReturnShipmentCode {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class saveReturnShipmentCodeResponse {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShippingOrderResultVO ShippingOrderResultVO { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="saveReturnShipmentCode", WrapperNamespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", IsWrapped=false)]
    public class saveReturnShipmentCodeRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public saveReturnShipmentCode saveReturnShipmentCode;

        public saveReturnShipmentCodeRequest() {
        }

        public saveReturnShipmentCodeRequest(saveReturnShipmentCode saveReturnShipmentCode) {
            this.saveReturnShipmentCode = saveReturnShipmentCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class saveReturnShipmentCodeResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", Order=0)]
        public saveReturnShipmentCodeResponse saveReturnShipmentCodeResponse;

        public saveReturnShipmentCodeResponse1() {
        }

        public saveReturnShipmentCodeResponse1(saveReturnShipmentCodeResponse saveReturnShipmentCodeResponse) {
            this.saveReturnShipmentCodeResponse = saveReturnShipmentCodeResponse;
        }
    }

    /// <summary>
    /// Describes one shipment order. Its eight elements go out Unqualified, in Order 0 to 7, so the
    /// XML sequence runs from cargoKey to cargoCount whatever the source order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class ShippingOrderVO {
        /// <summary>
        /// Like the other string members here, a null value omits the element instead of sending it
        /// empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string cargoKey { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string invoiceKey { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string receiverCustName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string receiverAddress { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string receiverPhone1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string cityName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string townName { get; set; }

        /// <summary>
        /// Being an int, this member is always written. An order that never sets it sends
        /// cargoCount with the value 0, since there is no matching Specified flag to leave it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int cargoCount { get; set; }
    }

    /// <summary>
    /// XmlInclude registers ShippingOrderResultVO with the serializer for this base type. Without
    /// it, a value typed as baseResultVO but holding the derived class, or a reply naming the
    /// derived type through xsi:type, would fail to serialize or deserialize.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippingOrderResultVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class baseResultVO {
        /// <summary>
        /// Both result members are plain strings and are not parsed here. Any meaning they have is
        /// left to the code that reads them. Base members serialize before derived ones, so outFlag
        /// and then outResult lead the result element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string outFlag { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string outResult { get; set; }
    }

    /// <summary>
    /// Adds no members, so a reply fills only the inherited outFlag and outResult. XmlSerializer
    /// skips any other child elements by default instead of failing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class ShippingOrderResultVO : baseResultVO {
    }

    /// <summary>
    /// Has no members, so anything deserialized into this type keeps no content a caller could
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices")]
    public class YurticikargoWSException {
    }
}
