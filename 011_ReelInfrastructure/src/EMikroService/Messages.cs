// The Firmbox service's request and reply message contracts that the service reference files
// lack, each with the body members that FirmboxSoapClient fills in or reads back.
namespace Reel.Infrastructure.EMikroService {
    using System;

    /// <summary>
    /// The contract is unwrapped (IsWrapped=false), so WCF writes each body member as its own
    /// element directly inside the SOAP body, with no wrapper element named after the operation.
    /// The element names and their sequence alone must match what the service expects. For the same
    /// reason the class name never reaches the XML, so renaming a class leaves the message
    /// unchanged. Every contract below uses this setting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAccountSerialAliasInfoRequest {

        /// <summary>
        /// No Name is given, so WCF uses the field name as the element name, in the namespace from
        /// the attribute. Renaming this field, or changing its Namespace, changes the XML on the
        /// wire. Order=0 makes it the first element in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    /// <summary>
    /// Reply with a single body element. WCF matches it by the field name
    /// GetAccountSerialAliasInfoResult, so that spelling is part of the wire format.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAccountSerialAliasInfoResponse {

        /// <summary>
        /// A reference-type field, so it starts as null and holds whatever the reply's element
        /// deserializes to. Code that reads it should allow for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AccountSerialAliasInfo GetAccountSerialAliasInfoResult;
    }

    /// <summary>
    /// Reply that reads one DespatchAdviceDataQInfo element. It takes the single-object query type,
    /// not the DespatchAdviceDataInfo arrays that the date and id despatch replies return.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDespatchAdviceFromQueryResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DespatchAdviceDataQInfo GetDespatchAdviceFromQueryResult;
    }

    /// <summary>
    /// Reply carrying a ServiceReturn. The cancellation, objection, send, tag, upload and XSLT-load
    /// replies here return the same type, so code that inspects ServiceReturn handles all of them
    /// alike.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RevocationOfCancellationResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn RevocationOfCancellationResult;
    }

    /// <summary>
    /// Request whose body holds two elements in Order sequence: sessionId, then acceptData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class acceptInvoiceRequest {

        /// <summary>
        /// Order=0 puts the session first. Every request contract here except loginRequest opens
        /// with this same member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The array goes to the serializer exactly as the caller assigned it, whether null, empty
        /// or full. The contract itself does no checking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public InvoiceOperationDataInfo[] acceptData;
    }

    /// <summary>
    /// Empty reply. It declares no body members, so the call gives the caller nothing to read back
    /// beyond the fact that a reply arrived. The other empty response classes below behave the same
    /// way.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class acceptInvoiceResponse {
    }

    /// <summary>
    /// Sends the session and one AccountCustomDocumentSerialDataInfo object, in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addAccountCustomDocumentSerialRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// A single object, not an array, unlike the accept and reject requests that carry several
        /// items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public AccountCustomDocumentSerialDataInfo customSerial;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class addAccountCustomDocumentSerialResponse {

        /// <summary>
        /// The result is a ConstantItem, the same type getAccountStatusResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ConstantItem addAccountCustomDocumentSerialResult;
    }

    /// <summary>
    /// Empty reply, with no body members to read.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class applicationResponseOperationResponse {
    }

    /// <summary>
    /// Body elements in order: sessionId, then eaCancellationDataInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancellationEArchiveRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The element name on the wire is eaCancellationDataInfo, taken from the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EArchiveCancellationDataInfo eaCancellationDataInfo;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class cancellationEArchiveResponse {

        /// <summary>
        /// ServiceReturn result, read from the element named cancellationEArchiveResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn cancellationEArchiveResult;
    }

    /// <summary>
    /// Another empty reply, with nothing in the body to deserialize.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class despatchReceiptAdviceOperationResponse {
    }

    /// <summary>
    /// Sends the session and a DownloadDataInfo. The matching reply comes back as a
    /// ServiceDocument.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class downloadUBLTRRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Order=1 places this element after sessionId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DownloadDataInfo dwDataInfo;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class downloadUBLTRResponse {

        /// <summary>
        /// ServiceDocument is the most common payload here. It is the reply of the download,
        /// attachment, HTML, view, envelope, XSLT and invoice-data calls, and the type sent by
        /// sendDocumentRequest and the validation and view requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument downloadUBLTRResult;
    }

    /// <summary>
    /// Request carrying only the session, so the call takes no further parameters.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountDocumentSerialRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    /// <summary>
    /// The serial data comes back as one AccountDocumentSerialDataInfo object. The UBL-serials
    /// reply, by contrast, returns an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountDocumentSerialResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AccountDocumentSerialDataInfo getAccountDocumentSerialResult;
    }

    /// <summary>
    /// Request whose second element, contentType, follows sessionId by its Order value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Order=1 sets the sequence. If this value is not assigned, it is sent as the default for
        /// the ContentType type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ContentType contentType;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAccountStatusResponse {

        /// <summary>
        /// ConstantItem result, the same type the custom-serial reply returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ConstantItem getAccountStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getAttachmentsResponse {

        /// <summary>
        /// Attachments come back as a single ServiceDocument, not as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getAttachmentsResult;
    }

    /// <summary>
    /// Session-only request. The reply is a plain bool rather than an object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCancelAccountRequestRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCancelAccountRequestResponse {

        /// <summary>
        /// A bool cannot be null and defaults to false, so a false here gives no clue whether the
        /// element was present in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getCancelAccountRequestResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCreditNoteFromDateResponse {

        /// <summary>
        /// Array of CreditNoteDataInfo. The field stays null until deserialization assigns it, so
        /// check for null as well as for an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CreditNoteDataInfo[] getCreditNoteFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCreditNoteFromQueryResponse {

        /// <summary>
        /// The query form of the credit-note reply returns one CreditNoteDataQInfo object instead
        /// of an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CreditNoteDataQInfo getCreditNoteFromQueryResult;
    }

    /// <summary>
    /// Session-only request whose answer is a bare string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrentUBLVersionRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getCurrentUBLVersionResponse {

        /// <summary>
        /// The version comes back as a string and is not parsed here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getCurrentUBLVersionResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDespatchAdviceFromDateResponse {

        /// <summary>
        /// The date-based and id-based despatch replies share the element type
        /// DespatchAdviceDataInfo[] and differ only in their element names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DespatchAdviceDataInfo[] getDespatchAdviceFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDespatchAdviceFromIdResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DespatchAdviceDataInfo[] getDespatchAdviceFromIdResult;
    }

    /// <summary>
    /// Separate from GetDespatchAdviceRequest, the type of its request member. The two names differ
    /// only in case and the trailing 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDespatchAdviceRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Order=1 puts the nested request object after sessionId as its own element, named
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public GetDespatchAdviceRequest request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDespatchAdviceResponse1 {

        /// <summary>
        /// The result member is typed GetDespatchAdviceResponse. That type is distinct from this
        /// getDespatchAdviceResponse1 contract, which only wraps it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetDespatchAdviceResponse getDespatchAdviceResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDespatchReceiptAdviceDataResponse {

        /// <summary>
        /// Receipt-advice data comes back as a ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getDespatchReceiptAdviceDataResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentCurrentStatusResponse {

        /// <summary>
        /// One DocumentCurrentStatusDataInfo object. It is not an array, so the reply carries a
        /// single status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DocumentCurrentStatusDataInfo getDocumentCurrentStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentDataFromReferanceResponse {

        /// <summary>
        /// Unlike most document replies, this one returns an array of ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument[] getDocumentDataFromReferanceResult;
    }

    /// <summary>
    /// Four body elements in Order sequence: sessionId, header, itemPosition, documentContent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentHtmlFromHeaderRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Identifies the document by a full DocumentTransactionHeaderDataInfo. The sibling request
        /// getDocumentHtmlFromIdRequest uses a string id in the same slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentTransactionHeaderDataInfo header;

        /// <summary>
        /// If not assigned, this enum field defaults to its first member, ItemPositionType.Incoming
        /// (value 0). A caller who forgets to set it therefore asks for the incoming side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ItemPositionType itemPosition;

        /// <summary>
        /// Order=3 makes this the last element. If unset, it is sent as the DocumentContentType
        /// default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public DocumentContentType documentContent;
    }

    /// <summary>
    /// The rendered HTML comes back wrapped in a ServiceDocument.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentHtmlFromHeaderResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getDocumentHtmlFromHeaderResult;
    }

    /// <summary>
    /// Same shape as the header-based request, except that Order=1 holds a string id rather than a
    /// header object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentHtmlFromIdRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// A string id, so null or empty text passes through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string id;

        /// <summary>
        /// Defaults to ItemPositionType.Incoming when left unset, just as in the header-based
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ItemPositionType itemPosition;

        /// <summary>
        /// Last body element, after itemPosition.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public DocumentContentType documentContent;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentHtmlFromIdResponse {

        /// <summary>
        /// Reply read from the element getDocumentHtmlFromIdResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getDocumentHtmlFromIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentPackageStatusResponse {

        /// <summary>
        /// One DocumentPackageStatusDataInfo object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DocumentPackageStatusDataInfo getDocumentPackageStatusResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentQueueStateResponse {

        /// <summary>
        /// Queue states arrive as an array of DocumentQueueState, which may be null if the reply's
        /// element deserializes to nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DocumentQueueState[] getDocumentQueueStateResult;
    }

    /// <summary>
    /// Sends the session and the document to check. The checks come back as an array of
    /// ServiceDocumentValidationData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentValidationRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The element is named sendData, the same name sendDocumentRequest uses for its
        /// ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceDocument sendData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentValidationResponse {

        /// <summary>
        /// The UBL validation reply returns the same ServiceDocumentValidationData[] type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocumentValidationData[] getDocumentValidationResult;
    }

    /// <summary>
    /// Three body elements: sessionId, viewStyle, sendData. The Order values, not the order of the
    /// field declarations, fix that sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentViewRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Order=1 places the style before the document it applies to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceViewStyle viewStyle;

        /// <summary>
        /// The document to render, sent as the third element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ServiceDocument sendData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDocumentViewResponse {

        /// <summary>
        /// The rendered view comes back as a ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getDocumentViewResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEArchiveDailyResponse {

        /// <summary>
        /// The e-archive daily, e-archive date and invoice date/id replies all return
        /// InvoiceDataInfo[]. Only their element names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public InvoiceDataInfo[] getEArchiveDailyResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEArchiveFromDateResponse {

        /// <summary>
        /// Element named getEArchiveFromDateResult. Otherwise identical in type to the daily reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public InvoiceDataInfo[] getEArchiveFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEPassengerListFromDateResponse {

        /// <summary>
        /// Array of EPassengerListDataInfo, the same element type the reference-based reply
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EPassengerListDataInfo[] getEPassengerListFromDateResult;
    }

    /// <summary>
    /// Request that looks up passenger lists by a single string referenceId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEPassengerListFromReferanceRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The element name is referenceId, taken from this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string referenceId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEPassengerListFromReferanceResponse {

        /// <summary>
        /// Reply read from the element getEPassengerListFromReferanceResult, which must match the
        /// service's spelling exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EPassengerListDataInfo[] getEPassengerListFromReferanceResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getETicketFromDateResponse {

        /// <summary>
        /// E-ticket records come back as an array of ETicketDataInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ETicketDataInfo[] getETicketFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getETicketFromReferanceResponse {

        /// <summary>
        /// The reference-based e-ticket reply uses the same ETicketDataInfo[] type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ETicketDataInfo[] getETicketFromReferanceResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getEnvelopeDataResponse {

        /// <summary>
        /// Envelope data comes back as one ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getEnvelopeDataResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getIncorrectDetailFromDateResponse {

        /// <summary>
        /// Array of IncorrectDetailInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IncorrectDetailInfo[] getIncorrectDetailFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getIncorrectDetailViewResponse {

        /// <summary>
        /// The view of the incorrect details is returned as a ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getIncorrectDetailViewResult;
    }

    /// <summary>
    /// Sends an array of invoice headers but gets back a single ServiceDocument, not one per
    /// header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceDataRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// InvoiceHeaderDataInfo is also the item type for the query, reject and resend requests
        /// below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public InvoiceHeaderDataInfo[] invoiceData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceDataResponse {

        /// <summary>
        /// One ServiceDocument for the whole header array that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getInvoiceDataResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceFromDateResponse {

        /// <summary>
        /// Same InvoiceDataInfo[] type as the e-archive replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public InvoiceDataInfo[] getInvoiceFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceFromIdResponse {

        /// <summary>
        /// Id-based invoice lookup returns an array, so several matches can come back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public InvoiceDataInfo[] getInvoiceFromIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getInvoiceFromQueryResponse {

        /// <summary>
        /// The query form returns one InvoiceDataQInfo object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public InvoiceDataQInfo getInvoiceFromQueryResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLastDocumentDataResponse {

        /// <summary>
        /// One LastDocumentDataInfo object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LastDocumentDataInfo getLastDocumentDataResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getNonTaxPayerInvoiceFromDateResponse {

        /// <summary>
        /// Array of NonTaxPayerInvoiceData, the same type the id-based reply returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromDateResult;
    }

    /// <summary>
    /// Looks up invoices by several string ids at once.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getNonTaxPayerInvoiceFromIdRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// Array of ids. Null, empty or duplicate entries are sent exactly as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] ids;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getNonTaxPayerInvoiceFromIdResponse {

        /// <summary>
        /// Element named getNonTaxPayerInvoiceFromIdResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NonTaxPayerInvoiceData[] getNonTaxPayerInvoiceFromIdResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getReceiptAdvicesResponse {

        /// <summary>
        /// Array of ReceiptAdviceDataInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ReceiptAdviceDataInfo[] getReceiptAdvicesResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getResponseCustomDataResponse {

        /// <summary>
        /// Array of ResponseCustomDataInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ResponseCustomDataInfo[] getResponseCustomDataResult;
    }

    /// <summary>
    /// Request carrying the session and one string id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getResponseHtmlRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string id;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getResponseHtmlResponse {

        /// <summary>
        /// HTML comes back wrapped in a ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getResponseHtmlResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSelfEmployedReceiptFromDateResponse {

        /// <summary>
        /// Array of SelfEmployedReceiptDataInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SelfEmployedReceiptDataInfo[] getSelfEmployedReceiptFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSelfEmployedReceiptFromQueryResponse {

        /// <summary>
        /// The query form returns one SelfEmployedReciptDataQInfo object. That type name is used
        /// here exactly as declared.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SelfEmployedReciptDataQInfo getSelfEmployedReceiptFromQueryResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getTransactionHeaderFromDateResponse {

        /// <summary>
        /// Array of DocumentTransactionHeaderDataInfo. These are the same header objects
        /// getDocumentHtmlFromHeaderRequest accepts in its header member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DocumentTransactionHeaderDataInfo[] getTransactionHeaderFromDateResult;
    }

    /// <summary>
    /// Session-only request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUBLSerialsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUBLSerialsResponse {

        /// <summary>
        /// Array of AccountUBLSerialDataInfo, unlike the single object returned by
        /// getAccountDocumentSerialResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public AccountUBLSerialDataInfo[] getUBLSerialsResult;
    }

    /// <summary>
    /// Request with the same two-element shape as sendUBLRequest: sessionId, then ublData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUBLValidationRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The same UBLServiceDataInfo type that sendUBLRequest carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public UBLServiceDataInfo ublData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUBLValidationResponse {

        /// <summary>
        /// Validation results in the same array type as the document validation reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocumentValidationData[] getUBLValidationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUBLViewResponse {

        /// <summary>
        /// The UBL view comes back as a ServiceDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getUBLViewResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUUIDFromReferenceResponse {

        /// <summary>
        /// A bare string read from getUUIDFromReferenceResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getUUIDFromReferenceResult;
    }

    /// <summary>
    /// Request with a single date after the session.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserFromDateRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// DateTime is a value type, so an unassigned field is sent as DateTime.MinValue rather
        /// than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime currentDate;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserFromDateResponse {

        /// <summary>
        /// Array of UserDataInfo. The multi-date and tax-id replies use the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public UserDataInfo[] getUserFromDateResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserFromDatesResponse {

        /// <summary>
        /// Same UserDataInfo[] type, read from getUserFromDatesResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public UserDataInfo[] getUserFromDatesResult;
    }

    /// <summary>
    /// Looks up users by the string taxIdentification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserFromTaxIdRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string taxIdentification;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserFromTaxIdResponse {

        /// <summary>
        /// Array of UserDataInfo, so more than one user can match one tax id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public UserDataInfo[] getUserFromTaxIdResult;
    }

    /// <summary>
    /// Four body elements. Orders 0 to 3 give the sequence sessionId, firstDate, lastDate, isDaily.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserPacketRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// A value type. If left unassigned, it is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime firstDate;

        /// <summary>
        /// Nothing in the contract checks that lastDate is not earlier than firstDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime lastDate;

        /// <summary>
        /// A bool defaulting to false if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool isDaily;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getUserPacketResponse {

        /// <summary>
        /// Array of UserPacketInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public UserPacketInfo[] getUserPacketResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getXsltResponse {

        /// <summary>
        /// The XSLT comes back as a ServiceDocument. loadXsltResponse, by contrast, returns a
        /// ServiceReturn.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceDocument getXsltResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getZReportFromDateResponse {

        /// <summary>
        /// Array of ZReportDataInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ZReportDataInfo[] getZReportFromDateResult;
    }

    /// <summary>
    /// Sends the session and one IncorrectOperationDataInfo. The reply is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class incorrectOperationRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public IncorrectOperationDataInfo operationData;
    }

    /// <summary>
    /// Empty reply, with no body to read.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class incorrectOperationResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loadXsltResponse {

        /// <summary>
        /// ServiceReturn read from loadXsltResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn loadXsltResult;
    }

    /// <summary>
    /// The only request here without a sessionId. Its four elements go in Order sequence: userName,
    /// password, version, isOnlySelf.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;

        /// <summary>
        /// Sent as a string exactly as given, with no format check in the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string version;

        /// <summary>
        /// Defaults to false if the caller does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool isOnlySelf;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {

        /// <summary>
        /// The reply is a single string named loginResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string loginResult;
    }

    /// <summary>
    /// Session-only request whose reply is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {
    }

    /// <summary>
    /// Body: sessionId, then eaObjectionDataInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class objectionEArchiveRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EArchiveObjectionDataInfo eaObjectionDataInfo;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class objectionEArchiveResponse {

        /// <summary>
        /// ServiceReturn, the same result type the e-archive cancellation reply uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn objectionEArchiveResult;
    }

    /// <summary>
    /// Sends an array of invoice headers. The reply contract is empty, so no status comes back in
    /// the body of this call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class queryInvoiceCenterStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The element name is queryInvoiceData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public InvoiceHeaderDataInfo[] queryInvoiceData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class queryInvoiceCenterStatusResponse {
    }

    /// <summary>
    /// The reject request carries InvoiceHeaderDataInfo items, while acceptInvoiceRequest carries
    /// InvoiceOperationDataInfo items.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class rejectInvoiceRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The array passes through unchanged, whether null, empty or full.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public InvoiceHeaderDataInfo[] rejectData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class rejectInvoiceResponse {
    }

    /// <summary>
    /// Identifies the envelope by one string, envelopeId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resendEnvelopeSystemResponseRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string envelopeId;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resendEnvelopeSystemResponseResponse {
    }

    /// <summary>
    /// Resends one invoice, identified by a single header rather than an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resendInvoiceRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public InvoiceHeaderDataInfo invoiceResendItem;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class resendInvoiceResponse {
    }

    /// <summary>
    /// Sends the session and one DespatchResponseDataInfo. The reply is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendDespatchResponseRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DespatchResponseDataInfo despatchResponseData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendDespatchResponseResponse {
    }

    /// <summary>
    /// Body: sessionId, then sendData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendDocumentRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceDocument sendData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendDocumentResponse {

        /// <summary>
        /// The outcome arrives as a ServiceReturn named sendDocumentResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn sendDocumentResult;
    }

    /// <summary>
    /// Same body shape and member types as getUBLValidationRequest. Only the operation differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendUBLRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public UBLServiceDataInfo ublData;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendUBLResponse {

        /// <summary>
        /// ServiceReturn read from sendUBLResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn sendUBLResult;
    }

    /// <summary>
    /// Tags go out as an array after the session.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setTagsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        /// <summary>
        /// The capital T is part of the wire format. The element is named exactly Tags, and XML
        /// names are case-sensitive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TagDataInfo[] Tags;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setTagsResponse {

        /// <summary>
        /// ServiceReturn read from setTagsResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn setTagsResult;
    }

    /// <summary>
    /// Body: sessionId, then ubltrInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadUBLTRRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ServiceUBLTRDataInfo ubltrInfo;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class uploadUBLTRResponse {

        /// <summary>
        /// The upload outcome arrives as a ServiceReturn, like the other send and upload replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ServiceReturn uploadUBLTRResult;
    }
}
