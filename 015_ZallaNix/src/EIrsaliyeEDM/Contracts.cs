// Stand-in for the message contracts and data types of the e-despatch integrator's SOAP service
// that the generated client beside this file names but that are not in the project. Each message
// wraps one body part, as the client sets and reads it; the data types hold only the members the
// e-despatch module sets or reads. No run or test reaches the service.
namespace ZallaNix.EIrsaliyeEDM
{
    using System.ServiceModel;

    /// <summary>
    /// With IsWrapped set to false, WCF puts the single body member straight into the SOAP body
    /// with no wrapper element named after the message class. This request's body is therefore one
    /// LoginRequest element in the given namespace, and every message class below works the same
    /// way.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class EDM_LoginRequestMessage
    {
        /// <summary>
        /// Order ranks body members against each other. Each message here has exactly one member,
        /// so 0 only places it first. A second member added to any message would need a higher
        /// Order to keep the parts in a fixed sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LoginRequest LoginRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_LoginResponseMessage
    {
        /// <summary>
        /// The body element's name is taken from the field name, so renaming this field changes the
        /// element the reply is matched against, and the SESSION_ID inside it would no longer be
        /// read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LoginResponse LoginResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_LogoutRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LogoutRequest LogoutRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_LogoutResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LogoutResponse LogoutResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_LoadDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LoadDespatchRequest LoadDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_LoadDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LoadDespatchResponse LoadDespatchResponse;
    }

    /// <summary>
    /// The send request wraps one SendDespatchRequest, which pairs a RECEIVER with an array of
    /// DESPATCH records. Its reply comes back as the SendDespatchResponse object in the next class.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchRequest SendDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchResponse SendDespatchResponse;
    }

    /// <summary>
    /// GetDespatch sends a search key, a content type and a header-only flag. Its reply is the bare
    /// array in EDM_GetDespatchResponse, not a response object.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchRequest GetDespatchRequest;
    }

    /// <summary>
    /// Unlike most classes around it, this response wraps a DESPATCH array directly. The body
    /// element is named GetDespatchResponse and its children are read as DESPATCH items, so a
    /// search with no matches can give an empty array and readers should not assume a first
    /// element.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public DESPATCH[] GetDespatchResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_MarkDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public MarkDespatchRequest MarkDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_MarkDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public MarkDespatchResponse MarkDespatchResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetUserListRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetUserListRequest GetUserListRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetUserListResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetUserListResponse GetUserListResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetUserListBinaryRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetUserListBinaryRequest GetUserListBinaryRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetUserListBinaryResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetUserListBinaryResponse GetUserListBinaryResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_CheckUserRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public CheckUserRequest CheckUserRequest;
    }

    /// <summary>
    /// This follows the same array pattern: a CheckUserRequest naming one GIBUSER is answered by a
    /// GIBUSER array under a CheckUserResponse element, so one query can yield several entries or
    /// none.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class EDM_CheckUserResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GIBUSER[] CheckUserResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchStatusRequestMessage
    {
        /// <summary>
        /// The status request carries a whole DESPATCH. The matching response message carries the
        /// DESPATCH_STATUS pair of text descriptions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchStatusRequest GetDespatchStatusRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchStatusResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchStatusResponse GetDespatchStatusResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_PrepareDespatchResponseRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public PrepareDespatchResponseRequest PrepareDespatchResponseRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_PrepareDespatchResponseResponse
    {
        /// <summary>
        /// The reply is an array of base64Binary objects, each holding one byte array, under an
        /// element named PrepareDespatchResponseResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public base64Binary[] PrepareDespatchResponseResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchUblResponseRequestMessage
    {
        /// <summary>
        /// The class name says Ubl, but the wrapped type and the body element are both
        /// SendDespatchResponseRequest. The element name follows the field, not the class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchResponseRequest SendDespatchResponseRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchUblResponseResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchResponseResponse SendDespatchResponseResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchResponseWithServerSignRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_SendDespatchResponseWithServerSignResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSignResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_CancelDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public CancelDespatchRequest CancelDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_CancelDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public CancelDespatchResponse CancelDespatchResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetSessionInfoRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetSessionInfoRequest GetSessionInfoRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetSessionInfoResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetSessionInfoResponse GetSessionInfoResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_EmailDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public EmailDespatchRequest EmailDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_EmailDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public EmailDespatchResponse EmailDespatchResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_ArchiveDespatchRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ArchiveDespatchRequest ArchiveDespatchRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_ArchiveDespatchResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ArchiveDespatchResponse ArchiveDespatchResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_CheckCounterRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public CheckCounterRequest CheckCounterRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_CheckCounterResponse
    {
        /// <summary>
        /// This response wraps an object rather than an array, so COUNTER_LEFT is read as one int
        /// inside CheckCounterResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public CheckCounterResponse CheckCounterResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchResponseRequestMessage
    {
        /// <summary>
        /// This pairs with EDM_GetDespatchResponseResponse, whose body is a DESPATCHRESPONSE array.
        /// DESPATCHRESPONSE has no members, so each entry is read as an empty object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchResponseRequest GetDespatchResponseRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchResponseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public DESPATCHRESPONSE[] GetDespatchResponseResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_MarkDespatchResponseRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public MarkDespatchResponseRequest MarkDespatchResponseRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_MarkDespatchResponseResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public MarkDespatchResponseResponse MarkDespatchResponseResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchSerialRequestMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchSerialRequest GetDespatchSerialRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class EDM_GetDespatchSerialResponseMessage
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public GetDespatchSerialResponse GetDespatchSerialResponse;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class REQUEST
    {
        /// <summary>
        /// Every ...Request type below derives from REQUEST, so each one carries this one header
        /// besides its own members. When the header is left null, XmlSerializer leaves the element
        /// out of the request.
        /// </summary>
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class REQUEST_HEADERType
    {
        /// <summary>
        /// SESSION_ID is a plain string slot in every request header, and LoginResponse returns a
        /// SESSION_ID string. LoginRequest is also a REQUEST, so it has this slot as well.
        /// </summary>
        public string SESSION_ID { get; set; }
        public string CLIENT_TXN_ID { get; set; }
        /// <summary>
        /// DateTime is a value type and cannot be null, so an unset ACTION_DATE holds
        /// DateTime.MinValue. That is why the flag below, not the date itself, decides whether the
        /// date is written.
        /// </summary>
        public System.DateTime ACTION_DATE { get; set; }
        /// <summary>
        /// Under XmlSerializer's Specified convention, ACTION_DATE is written only while
        /// ACTION_DATESpecified is true. A bool starts false, so a header whose flag is never set
        /// sends no ACTION_DATE even if a date was assigned. XmlIgnore keeps the flag from being
        /// written as an element of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACTION_DATESpecified { get; set; }
        public string REASON { get; set; }
        public string APPLICATION_NAME { get; set; }
        public string HOSTNAME { get; set; }
        public string CHANNEL_NAME { get; set; }
        /// <summary>
        /// COMPRESSED is text rather than a bool, so whatever value the service reads has to be put
        /// in as a string. A null leaves the element out.
        /// </summary>
        public string COMPRESSED { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class REQUEST_ERRORType
    {
    }

    /// <summary>
    /// This type carries only the inherited REQUEST_HEADER, so what tells it apart from the other
    /// member-less requests is the operation it is sent to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ArchiveDespatchRequest : REQUEST
    {
    }

    /// <summary>
    /// This type has no members, so the reply object keeps nothing from its element's contents.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ArchiveDespatchResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CancelDespatchRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CancelDespatchResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CheckCounterRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CheckCounterResponse
    {
        /// <summary>
        /// COUNTER_LEFT is a non-nullable int, so an absent element leaves it at 0, and a real zero
        /// cannot be told apart from a missing value.
        /// </summary>
        public int COUNTER_LEFT { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CheckUserRequest : REQUEST
    {
        /// <summary>
        /// The query holds a single GIBUSER, and the answer is the GIBUSER array in
        /// EDM_CheckUserResponse.
        /// </summary>
        public GIBUSER USER { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DESPATCH
    {
        /// <summary>
        /// One despatch record, used going out in SendDespatchRequest and GetDespatchStatusRequest,
        /// and coming back in SendDespatchResponse and the GetDespatch array. HEADER holds the
        /// metadata and CONTENT holds the document bytes.
        /// </summary>
        public string ID { get; set; }
        public string UUID { get; set; }
        public DESPATCHHEADER HEADER { get; set; }
        /// <summary>
        /// CONTENT is a base64Binary object rather than a byte array, so the bytes sit one level
        /// down in CONTENT.Value. A null CONTENT means no content element at all.
        /// </summary>
        public base64Binary CONTENT { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DESPATCHRESPONSE
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class EmailDespatchRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class EmailDespatchResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GIBUSER
    {
        public string IDENTIFIER { get; set; }
        public string ALIAS { get; set; }
        public string UNIT { get; set; }
        /// <summary>
        /// ALIAS_CREATION_TIME is a non-nullable DateTime with no Specified flag, so a reply
        /// without it reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime ALIAS_CREATION_TIME { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchRequest : REQUEST
    {
        /// <summary>
        /// The search key bundles DIRECTION, a START_DATE to END_DATE range and a UUID into one
        /// object.
        /// </summary>
        public GetDespatchRequestDESPATCH_SEARCH_KEY DESPATCH_SEARCH_KEY { get; set; }
        public DESPATCH_CONTENT_TYPE DESPATCH_CONTENT_TYPE { get; set; }
        /// <summary>
        /// HEADER_ONLY is a string, not a bool, so the flag goes out as whatever text is put in it,
        /// and a null leaves it out.
        /// </summary>
        public string HEADER_ONLY { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchResponseRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchSerialRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchSerialResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchStatusRequest : REQUEST
    {
        public DESPATCH DESPATCH { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchStatusResponse
    {
        /// <summary>
        /// The status comes back only as two text descriptions, STATUS_DESCRIPTION and
        /// GIB_STATUS_DESCRIPTION. There is no numeric code to compare against.
        /// </summary>
        public DESPATCHSTATUS DESPATCH_STATUS { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetSessionInfoRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetSessionInfoResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetUserListBinaryRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetUserListBinaryResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetUserListRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetUserListResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LoadDespatchRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LoadDespatchResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LoginRequest : REQUEST
    {
        /// <summary>
        /// USER_NAME and PASSWORD are plain string properties written as element text in the login
        /// body, next to the inherited header.
        /// </summary>
        public string USER_NAME { get; set; }
        public string PASSWORD { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LoginResponse
    {
        /// <summary>
        /// This is the only member the login reply keeps. A reply without it leaves SESSION_ID
        /// null.
        /// </summary>
        public string SESSION_ID { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LogoutRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class LogoutResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class MarkDespatchRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class MarkDespatchResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class MarkDespatchResponseRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class MarkDespatchResponseResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class PrepareDespatchResponseRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchRequest : REQUEST
    {
        /// <summary>
        /// One RECEIVER is paired with a whole DESPATCH array, so every despatch sent in one call
        /// shares that receiver.
        /// </summary>
        public SendDespatchRequestRECEIVER RECEIVER { get; set; }
        public DESPATCH[] DESPATCH { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchResponse
    {
        /// <summary>
        /// RETURN_CODE is a non-nullable int, so a reply without REQUEST_RETURN's code reads as 0,
        /// and a null REQUEST_RETURN has to be checked before it is read.
        /// </summary>
        public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        /// <summary>
        /// The reply repeats DESPATCH records, so the ID and UUID of each returned despatch can be
        /// read from here.
        /// </summary>
        public DESPATCH[] DESPATCH { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchResponseRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchResponseResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchResponseWithServerSignRequest : REQUEST
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchResponseWithServerSignResponse
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class base64Binary
    {
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text, so the bytes are encoded on send and
        /// decoded on receipt with no hand-written conversion. They sit in an element named Value.
        /// </summary>
        public byte[] Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DESPATCHHEADER
    {
        /// <summary>
        /// SENDER, FROM, RECEIVER, TO, SUPPLIER, DIRECTION and STATUS are all strings, so any
        /// comparison or parsing of them happens in the code that reads them.
        /// </summary>
        public string SENDER { get; set; }
        public string FROM { get; set; }
        public string RECEIVER { get; set; }
        public string TO { get; set; }
        public string SUPPLIER { get; set; }
        public string DIRECTION { get; set; }
        public string STATUS { get; set; }
        /// <summary>
        /// ISSUE_DATE and CDATE are non-nullable and have no Specified flag, so both are always
        /// written on send, as DateTime.MinValue when they were never set.
        /// </summary>
        public System.DateTime ISSUE_DATE { get; set; }
        public System.DateTime CDATE { get; set; }
        /// <summary>
        /// DESPATCH_AMOUNT is nullable, so a despatch without an amount reads as null, and readers
        /// have to handle that before using the value.
        /// </summary>
        public System.Nullable<decimal> DESPATCH_AMOUNT { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class DESPATCHSTATUS
    {
        public string STATUS_DESCRIPTION { get; set; }
        public string GIB_STATUS_DESCRIPTION { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class REQUEST_RETURNType
    {
        public int RETURN_CODE { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SendDespatchRequestRECEIVER
    {
        /// <summary>
        /// The receiver is given by this one text field, vkn, as it stands.
        /// </summary>
        public string vkn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class GetDespatchRequestDESPATCH_SEARCH_KEY
    {
        public string DIRECTION { get; set; }
        public System.DateTime START_DATE { get; set; }
        /// <summary>
        /// START_DATE and END_DATE follow the same Specified pattern as ACTION_DATE. A search with
        /// START_DATE set but START_DATESpecified false goes out with no start bound, and the same
        /// holds for the end date.
        /// </summary>
        public bool START_DATESpecified { get; set; }
        public System.DateTime END_DATE { get; set; }
        public bool END_DATESpecified { get; set; }
        /// <summary>
        /// UUID is a plain string that can narrow the search to one despatch. A null leaves it out
        /// of the search key.
        /// </summary>
        public string UUID { get; set; }
    }
}
