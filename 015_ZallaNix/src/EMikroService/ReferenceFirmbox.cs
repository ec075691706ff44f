namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "login", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class loginRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] dummy;

        public loginRequest()
        {
        }

        public loginRequest(byte[] dummy)
        {
            this.dummy = dummy;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;




    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "loginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class loginResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] dummy;

        public loginResponse()
        {
        }

        public loginResponse(byte[] dummy)
        {
            this.dummy = dummy;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "logout", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class logoutRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] dummy;

        public logoutRequest()
        {
        }

        public logoutRequest(byte[] dummy)
        {
            this.dummy = dummy;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "logoutResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class logoutResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] dummy;

        public logoutResponse()
        {
        }

        public logoutResponse(byte[] dummy)
        {
            this.dummy = dummy;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "acceptInvoice", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class acceptInvoiceRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public request request;

        public acceptInvoiceRequest()
        {
        }

        public acceptInvoiceRequest(request request)
        {
            this.request = request;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "acceptInvoiceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class acceptInvoiceResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public ZallaNix.EMikroService.response acceptInvoiceResult;

        public acceptInvoiceResponse()
        {
        }

        public acceptInvoiceResponse(ZallaNix.EMikroService.response acceptInvoiceResult)
        {
            this.acceptInvoiceResult = acceptInvoiceResult;
        }
    }
}

namespace ZallaNix.EMikroService
{
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "EMikroService.FirmboxSoap")]
    public interface FirmboxSoap
    {

        [System.ServiceModel.OperationContractAttribute(Action = "login", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        loginResponse login(loginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "login", ReplyAction = "*")]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "logout", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        logoutResponse logout(logoutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "logout", ReplyAction = "*")]
        System.Threading.Tasks.Task<logoutResponse> logoutAsync(logoutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserPacket", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUserPacketResponse getUserPacket(getUserPacketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserPacket", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserPacketResponse> getUserPacketAsync(getUserPacketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserPacketCount", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUserPacketCountResponse getUserPacketCount(getUserPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserPacketCount", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserPacketCountResponse> getUserPacketCountAsync(getUserPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "markDocument", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        markDocumentResponse markDocument(markDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "markDocument", ReplyAction = "*")]
        System.Threading.Tasks.Task<markDocumentResponse> markDocumentAsync(markDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDocument", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        sendDocumentResponse sendDocument(sendDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDocument", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendDocumentResponse> sendDocumentAsync(sendDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentView", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentViewResponse getDocumentView(getDocumentViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentViewResponse> getDocumentViewAsync(getDocumentViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getInvoiceDataResponse getInvoiceData(getInvoiceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceDataResponse> getInvoiceDataAsync(getInvoiceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromHeader", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentHtmlFromHeaderResponse getDocumentHtmlFromHeader(getDocumentHtmlFromHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromHeader", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(getDocumentHtmlFromHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentHtmlFromIdResponse getDocumentHtmlFromId(getDocumentHtmlFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(getDocumentHtmlFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseHtml", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getResponseHtmlResponse getResponseHtml(getResponseHtmlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseHtml", ReplyAction = "*")]
        System.Threading.Tasks.Task<getResponseHtmlResponse> getResponseHtmlAsync(getResponseHtmlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getInvoiceFromDateResponse getInvoiceFromDate(getInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromDateResponse> getInvoiceFromDateAsync(getInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromDateFromStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getInvoiceFromDateFromStatusResponse getInvoiceFromDateFromStatus(getInvoiceFromDateFromStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromDateFromStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromDateFromStatusResponse> getInvoiceFromDateFromStatusAsync(getInvoiceFromDateFromStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getInvoiceFromIdResponse getInvoiceFromId(getInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromIdResponse> getInvoiceFromIdAsync(getInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransactionHeaderFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransactionHeaderFromDateResponse getTransactionHeaderFromDate(getTransactionHeaderFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransactionHeaderFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(getTransactionHeaderFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "acceptInvoice", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        acceptInvoiceResponse acceptInvoice(acceptInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "acceptInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<acceptInvoiceResponse> acceptInvoiceAsync(acceptInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "rejectInvoice", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        rejectInvoiceResponse rejectInvoice(rejectInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "rejectInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<rejectInvoiceResponse> rejectInvoiceAsync(rejectInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUserFromDateResponse getUserFromDate(getUserFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromDateResponse> getUserFromDateAsync(getUserFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromTaxId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUserFromTaxIdResponse getUserFromTaxId(getUserFromTaxIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromTaxId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromTaxIdResponse> getUserFromTaxIdAsync(getUserFromTaxIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "queryInvoiceCenterStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        queryInvoiceCenterStatusResponse queryInvoiceCenterStatus(queryInvoiceCenterStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "queryInvoiceCenterStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(queryInvoiceCenterStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "loadXslt", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        loadXsltResponse loadXslt(loadXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "loadXslt", ReplyAction = "*")]
        System.Threading.Tasks.Task<loadXsltResponse> loadXsltAsync(loadXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getXslt", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getXsltResponse getXslt(getXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getXslt", ReplyAction = "*")]
        System.Threading.Tasks.Task<getXsltResponse> getXsltAsync(getXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendInvoice", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        resendInvoiceResponse resendInvoice(resendInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<resendInvoiceResponse> resendInvoiceAsync(resendInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getIncorrectDetailFromDateResponse getIncorrectDetailFromDate(getIncorrectDetailFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(getIncorrectDetailFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailView", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getIncorrectDetailViewResponse getIncorrectDetailView(getIncorrectDetailViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(getIncorrectDetailViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAttachments", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getAttachmentsResponse getAttachments(getAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAttachments", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAttachmentsResponse> getAttachmentsAsync(getAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "incorrectOperation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        incorrectOperationResponse incorrectOperation(incorrectOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "incorrectOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<incorrectOperationResponse> incorrectOperationAsync(incorrectOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "uploadUBLTR", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        uploadUBLTRResponse uploadUBLTR(uploadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "uploadUBLTR", ReplyAction = "*")]
        System.Threading.Tasks.Task<uploadUBLTRResponse> uploadUBLTRAsync(uploadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "downloadUBLTR", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        downloadUBLTRResponse downloadUBLTR(downloadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "downloadUBLTR", ReplyAction = "*")]
        System.Threading.Tasks.Task<downloadUBLTRResponse> downloadUBLTRAsync(downloadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendEnvelopeSystemResponse", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        resendEnvelopeSystemResponseResponse resendEnvelopeSystemResponse(resendEnvelopeSystemResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendEnvelopeSystemResponse", ReplyAction = "*")]
        System.Threading.Tasks.Task<resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(resendEnvelopeSystemResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "applicationResponseOperation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        applicationResponseOperationResponse applicationResponseOperation(applicationResponseOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "applicationResponseOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<applicationResponseOperationResponse> applicationResponseOperationAsync(applicationResponseOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEArchiveFromDateResponse getEArchiveFromDate(getEArchiveFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEArchiveFromDateResponse> getEArchiveFromDateAsync(getEArchiveFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "cancellationEArchive", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        cancellationEArchiveResponse cancellationEArchive(cancellationEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "cancellationEArchive", ReplyAction = "*")]
        System.Threading.Tasks.Task<cancellationEArchiveResponse> cancellationEArchiveAsync(cancellationEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCurrentUBLVersion", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getCurrentUBLVersionResponse getCurrentUBLVersion(getCurrentUBLVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCurrentUBLVersion", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(getCurrentUBLVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveDaily", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEArchiveDailyResponse getEArchiveDaily(getEArchiveDailyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveDaily", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEArchiveDailyResponse> getEArchiveDailyAsync(getEArchiveDailyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseCustomData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getResponseCustomDataResponse getResponseCustomData(getResponseCustomDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseCustomData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getResponseCustomDataResponse> getResponseCustomDataAsync(getResponseCustomDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDespatchAdviceFromDateResponse getDespatchAdviceFromDate(getDespatchAdviceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(getDespatchAdviceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptAdvices", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getReceiptAdvicesResponse getReceiptAdvices(getReceiptAdvicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptAdvices", ReplyAction = "*")]
        System.Threading.Tasks.Task<getReceiptAdvicesResponse> getReceiptAdvicesAsync(getReceiptAdvicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDespatchResponse", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        sendDespatchResponseResponse sendDespatchResponse(sendDespatchResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDespatchResponse", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendDespatchResponseResponse> sendDespatchResponseAsync(sendDespatchResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "despatchReceiptAdviceOperation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        despatchReceiptAdviceOperationResponse despatchReceiptAdviceOperation(despatchReceiptAdviceOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "despatchReceiptAdviceOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(despatchReceiptAdviceOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchReceiptAdviceData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDespatchReceiptAdviceDataResponse getDespatchReceiptAdviceData(getDespatchReceiptAdviceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchReceiptAdviceData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(getDespatchReceiptAdviceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentValidation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentValidationResponse getDocumentValidation(getDocumentValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentValidation", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentValidationResponse> getDocumentValidationAsync(getDocumentValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getAccountStatusResponse getAccountStatus(getAccountStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAccountStatusResponse> getAccountStatusAsync(getAccountStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getCreditNoteFromDateResponse getCreditNoteFromDate(getCreditNoteFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(getCreditNoteFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReceiptFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getSelfEmployedReceiptFromDateResponse getSelfEmployedReceiptFromDate(getSelfEmployedReceiptFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReceiptFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(getSelfEmployedReceiptFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getInvoiceFromQueryResponse getInvoiceFromQuery(getInvoiceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(getInvoiceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "setTags", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        setTagsResponse setTags(setTagsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "setTags", ReplyAction = "*")]
        System.Threading.Tasks.Task<setTagsResponse> setTagsAsync(setTagsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getZReportFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getZReportFromDateResponse getZReportFromDate(getZReportFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getZReportFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getZReportFromDateResponse> getZReportFromDateAsync(getZReportFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDates", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUserFromDatesResponse getUserFromDates(getUserFromDatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDates", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromDatesResponse> getUserFromDatesAsync(getUserFromDatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendUBL", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        sendUBLResponse sendUBL(sendUBLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendUBL", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendUBLResponse> sendUBLAsync(sendUBLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLView", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUBLViewResponse getUBLView(getUBLViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLViewResponse> getUBLViewAsync(getUBLViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLValidation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUBLValidationResponse getUBLValidation(getUBLValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLValidation", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLValidationResponse> getUBLValidationAsync(getUBLValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLSerials", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUBLSerialsResponse getUBLSerials(getUBLSerialsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLSerials", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLSerialsResponse> getUBLSerialsAsync(getUBLSerialsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getETicketFromDateResponse getETicketFromDate(getETicketFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getETicketFromDateResponse> getETicketFromDateAsync(getETicketFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEPassengerListFromDateResponse getEPassengerListFromDate(getEPassengerListFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(getEPassengerListFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromReferance", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getETicketFromReferanceResponse getETicketFromReferance(getETicketFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getETicketFromReferanceResponse> getETicketFromReferanceAsync(getETicketFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromReferance", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEPassengerListFromReferanceResponse getEPassengerListFromReferance(getEPassengerListFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(getEPassengerListFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentDataFromReferance", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentDataFromReferanceResponse getDocumentDataFromReferance(getDocumentDataFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentDataFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(getDocumentDataFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountDocumentSerial", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getAccountDocumentSerialResponse getAccountDocumentSerial(getAccountDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountDocumentSerial", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(getAccountDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "addAccountCustomDocumentSerial", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        addAccountCustomDocumentSerialResponse addAccountCustomDocumentSerial(addAccountCustomDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "addAccountCustomDocumentSerial", ReplyAction = "*")]
        System.Threading.Tasks.Task<addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(addAccountCustomDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getLastDocumentData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getLastDocumentDataResponse getLastDocumentData(getLastDocumentDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getLastDocumentData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getLastDocumentDataResponse> getLastDocumentDataAsync(getLastDocumentDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentCurrentStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentCurrentStatusResponse getDocumentCurrentStatus(getDocumentCurrentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentCurrentStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(getDocumentCurrentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentPackageStatus", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentPackageStatusResponse getDocumentPackageStatus(getDocumentPackageStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentPackageStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentPackageStatusResponse> getDocumentPackageStatusAsync(getDocumentPackageStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUUIDFromReference", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getUUIDFromReferenceResponse getUUIDFromReference(getUUIDFromReferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUUIDFromReference", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(getUUIDFromReferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentQueueState", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDocumentQueueStateResponse getDocumentQueueState(getDocumentQueueStateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentQueueState", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentQueueStateResponse> getDocumentQueueStateAsync(getDocumentQueueStateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEnvelopeData", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEnvelopeDataResponse getEnvelopeData(getEnvelopeDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEnvelopeData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEnvelopeDataResponse> getEnvelopeDataAsync(getEnvelopeDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdvice", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDespatchAdviceResponse1 getDespatchAdvice(getDespatchAdviceRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdvice", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceResponse1> getDespatchAdviceAsync(getDespatchAdviceRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "objectionEArchive", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        objectionEArchiveResponse objectionEArchive(objectionEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "objectionEArchive", ReplyAction = "*")]
        System.Threading.Tasks.Task<objectionEArchiveResponse> objectionEArchiveAsync(objectionEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCancelAccountRequest", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getCancelAccountRequestResponse getCancelAccountRequest(getCancelAccountRequestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCancelAccountRequest", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCancelAccountRequestResponse> getCancelAccountRequestAsync(getCancelAccountRequestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReciptFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getSelfEmployedReceiptFromQueryResponse getSelfEmployedReceiptFromQuery(getSelfEmployedReceiptFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReciptFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromQueryResponse> getSelfEmployedReceiptFromQueryAsync(getSelfEmployedReceiptFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getNonTaxPayerInvoiceFromDateResponse getNonTaxPayerInvoiceFromDate(getNonTaxPayerInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromDateResponse> getNonTaxPayerInvoiceFromDateAsync(getNonTaxPayerInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getNonTaxPayerInvoiceFromIdResponse getNonTaxPayerInvoiceFromId(getNonTaxPayerInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromIdResponse> getNonTaxPayerInvoiceFromIdAsync(getNonTaxPayerInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetAccountSerialAliasInfo", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        GetAccountSerialAliasInfoResponse GetAccountSerialAliasInfo(GetAccountSerialAliasInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetAccountSerialAliasInfo", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetAccountSerialAliasInfoResponse> GetAccountSerialAliasInfoAsync(GetAccountSerialAliasInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDespatchAdviceFromIdResponse getDespatchAdviceFromId(getDespatchAdviceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceFromIdResponse> getDespatchAdviceFromIdAsync(getDespatchAdviceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getCreditNoteFromQueryResponse getCreditNoteFromQuery(getCreditNoteFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCreditNoteFromQueryResponse> getCreditNoteFromQueryAsync(getCreditNoteFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetDespatchAdviceFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        GetDespatchAdviceFromQueryResponse GetDespatchAdviceFromQuery(GetDespatchAdviceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetDespatchAdviceFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetDespatchAdviceFromQueryResponse> GetDespatchAdviceFromQueryAsync(GetDespatchAdviceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEInvoicePacket", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEInvoicePacketResponse getEInvoicePacket(getEInvoicePacketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEInvoicePacket", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEInvoicePacketResponse> getEInvoicePacketAsync(getEInvoicePacketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getPackageInvalidDocuments", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getPackageInvalidDocumentsResponse getPackageInvalidDocuments(getPackageInvalidDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getPackageInvalidDocuments", ReplyAction = "*")]
        System.Threading.Tasks.Task<getPackageInvalidDocumentsResponse> getPackageInvalidDocumentsAsync(getPackageInvalidDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getQR", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getQRResponse getQR(getQRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getQR", ReplyAction = "*")]
        System.Threading.Tasks.Task<getQRResponse> getQRAsync(getQRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevocationOfCancellation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        RevocationOfCancellationResponse RevocationOfCancellation(RevocationOfCancellationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevocationOfCancellation", ReplyAction = "*")]
        System.Threading.Tasks.Task<RevocationOfCancellationResponse> RevocationOfCancellationAsync(RevocationOfCancellationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "healthcheck", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        healthcheckResponse healthcheck(healthcheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "healthcheck", ReplyAction = "*")]
        System.Threading.Tasks.Task<healthcheckResponse> healthcheckAsync(healthcheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferInvoiceOutFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferInvoiceOutFromQueryResponse getTransferInvoiceOutFromQuery(getTransferInvoiceOutFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferInvoiceOutFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferInvoiceOutFromQueryResponse> getTransferInvoiceOutFromQueryAsync(getTransferInvoiceOutFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferInvoiceInFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferInvoiceInFromQueryResponse getTransferInvoiceInFromQuery(getTransferInvoiceInFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferInvoiceInFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferInvoiceInFromQueryResponse> getTransferInvoiceInFromQueryAsync(getTransferInvoiceInFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferEarchiveInvoiceFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferEarchiveInvoiceFromQueryResponse getTransferEarchiveInvoiceFromQuery(getTransferEarchiveInvoiceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferEarchiveInvoiceFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferEarchiveInvoiceFromQueryResponse> getTransferEarchiveInvoiceFromQueryAsync(getTransferEarchiveInvoiceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferDespatchAdviceInFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferDespatchAdviceInFromQueryResponse getTransferDespatchAdviceInFromQuery(getTransferDespatchAdviceInFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferDespatchAdviceInFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferDespatchAdviceInFromQueryResponse> getTransferDespatchAdviceInFromQueryAsync(getTransferDespatchAdviceInFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferDespatchAdviceOutFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferDespatchAdviceOutFromQueryResponse getTransferDespatchAdviceOutFromQuery(getTransferDespatchAdviceOutFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferDespatchAdviceOutFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferDespatchAdviceOutFromQueryResponse> getTransferDespatchAdviceOutFromQueryAsync(getTransferDespatchAdviceOutFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferCreditNoteFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferCreditNoteFromQueryResponse getTransferCreditNoteFromQuery(getTransferCreditNoteFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferCreditNoteFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferCreditNoteFromQueryResponse> getTransferCreditNoteFromQueryAsync(getTransferCreditNoteFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferSelfEmployedReceiptFromQuery", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getTransferSelfEmployedReceiptFromQueryResponse getTransferSelfEmployedReceiptFromQuery(getTransferSelfEmployedReceiptFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransferSelfEmployedReceiptFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransferSelfEmployedReceiptFromQueryResponse> getTransferSelfEmployedReceiptFromQueryAsync(getTransferSelfEmployedReceiptFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEInvoicePacketCount", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getEInvoicePacketCountResponse getEInvoicePacketCount(getEInvoicePacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEInvoicePacketCount", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEInvoicePacketCountResponse> getEInvoicePacketCountAsync(getEInvoicePacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchPacketCount", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getDespatchPacketCountResponse getDespatchPacketCount(getDespatchPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchPacketCount", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchPacketCountResponse> getDespatchPacketCountAsync(getDespatchPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptPacketCount", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getReceiptPacketCountResponse getReceiptPacketCount(getReceiptPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptPacketCount", ReplyAction = "*")]
        System.Threading.Tasks.Task<getReceiptPacketCountResponse> getReceiptPacketCountAsync(getReceiptPacketCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptCancellationFromDate", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferBaseDataInfo))]
        getReceiptCancellationFromDateResponse getReceiptCancellationFromDate(getReceiptCancellationFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptCancellationFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getReceiptCancellationFromDateResponse> getReceiptCancellationFromDateAsync(getReceiptCancellationFromDateRequest request);
    }
}
