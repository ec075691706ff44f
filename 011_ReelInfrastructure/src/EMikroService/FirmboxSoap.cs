namespace Reel.Infrastructure.EMikroService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EMikroService.FirmboxSoap")]
    public interface FirmboxSoap {
        
        // CODEGEN: Generating message contract since the operation login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loginResponse login(loginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "login", ReplyAction = "*")]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest request);
        
        // CODEGEN: Generating message contract since the operation logout is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        logoutResponse logout(logoutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "logout", ReplyAction = "*")]
        System.Threading.Tasks.Task<logoutResponse> logoutAsync(logoutRequest request);
        
        // CODEGEN: Generating message contract since the operation getUserPacket is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUserPacket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUserPacketResponse getUserPacket(getUserPacketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserPacket", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserPacketResponse> getUserPacketAsync(getUserPacketRequest request);
        
        // CODEGEN: Generating message contract since the operation sendDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="sendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        sendDocumentResponse sendDocument(sendDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDocument", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendDocumentResponse> sendDocumentAsync(sendDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentViewResponse getDocumentView(getDocumentViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentViewResponse> getDocumentViewAsync(getDocumentViewRequest request);
        
        // CODEGEN: Generating message contract since the operation getInvoiceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getInvoiceDataResponse getInvoiceData(getInvoiceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceDataResponse> getInvoiceDataAsync(getInvoiceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentHtmlFromHeader is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromHeader", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentHtmlFromHeaderResponse getDocumentHtmlFromHeader(getDocumentHtmlFromHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromHeader", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromHeaderResponse> getDocumentHtmlFromHeaderAsync(getDocumentHtmlFromHeaderRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentHtmlFromId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentHtmlFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentHtmlFromIdResponse getDocumentHtmlFromId(getDocumentHtmlFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentHtmlFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentHtmlFromIdResponse> getDocumentHtmlFromIdAsync(getDocumentHtmlFromIdRequest request);
        
        // CODEGEN: Generating message contract since the operation getResponseHtml is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getResponseHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getResponseHtmlResponse getResponseHtml(getResponseHtmlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseHtml", ReplyAction = "*")]
        System.Threading.Tasks.Task<getResponseHtmlResponse> getResponseHtmlAsync(getResponseHtmlRequest request);
        
        // CODEGEN: Generating message contract since the operation getInvoiceFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getInvoiceFromDateResponse getInvoiceFromDate(getInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromDateResponse> getInvoiceFromDateAsync(getInvoiceFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getInvoiceFromId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getInvoiceFromIdResponse getInvoiceFromId(getInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromIdResponse> getInvoiceFromIdAsync(getInvoiceFromIdRequest request);
        
        // CODEGEN: Generating message contract since the operation getTransactionHeaderFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getTransactionHeaderFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getTransactionHeaderFromDateResponse getTransactionHeaderFromDate(getTransactionHeaderFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getTransactionHeaderFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getTransactionHeaderFromDateResponse> getTransactionHeaderFromDateAsync(getTransactionHeaderFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation acceptInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="acceptInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        acceptInvoiceResponse acceptInvoice(acceptInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "acceptInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<acceptInvoiceResponse> acceptInvoiceAsync(acceptInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation rejectInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="rejectInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        rejectInvoiceResponse rejectInvoice(rejectInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "rejectInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<rejectInvoiceResponse> rejectInvoiceAsync(rejectInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getUserFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUserFromDateResponse getUserFromDate(getUserFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromDateResponse> getUserFromDateAsync(getUserFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getUserFromTaxId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromTaxId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUserFromTaxIdResponse getUserFromTaxId(getUserFromTaxIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromTaxId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromTaxIdResponse> getUserFromTaxIdAsync(getUserFromTaxIdRequest request);
        
        // CODEGEN: Generating message contract since the operation queryInvoiceCenterStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="queryInvoiceCenterStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        queryInvoiceCenterStatusResponse queryInvoiceCenterStatus(queryInvoiceCenterStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "queryInvoiceCenterStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<queryInvoiceCenterStatusResponse> queryInvoiceCenterStatusAsync(queryInvoiceCenterStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation loadXslt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="loadXslt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        loadXsltResponse loadXslt(loadXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "loadXslt", ReplyAction = "*")]
        System.Threading.Tasks.Task<loadXsltResponse> loadXsltAsync(loadXsltRequest request);
        
        // CODEGEN: Generating message contract since the operation getXslt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getXslt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getXsltResponse getXslt(getXsltRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getXslt", ReplyAction = "*")]
        System.Threading.Tasks.Task<getXsltResponse> getXsltAsync(getXsltRequest request);
        
        // CODEGEN: Generating message contract since the operation resendInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="resendInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        resendInvoiceResponse resendInvoice(resendInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendInvoice", ReplyAction = "*")]
        System.Threading.Tasks.Task<resendInvoiceResponse> resendInvoiceAsync(resendInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getIncorrectDetailFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getIncorrectDetailFromDateResponse getIncorrectDetailFromDate(getIncorrectDetailFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getIncorrectDetailFromDateResponse> getIncorrectDetailFromDateAsync(getIncorrectDetailFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getIncorrectDetailView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getIncorrectDetailView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getIncorrectDetailViewResponse getIncorrectDetailView(getIncorrectDetailViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getIncorrectDetailView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getIncorrectDetailViewResponse> getIncorrectDetailViewAsync(getIncorrectDetailViewRequest request);
        
        // CODEGEN: Generating message contract since the operation getAttachments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getAttachments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getAttachmentsResponse getAttachments(getAttachmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAttachments", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAttachmentsResponse> getAttachmentsAsync(getAttachmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation incorrectOperation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="incorrectOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        incorrectOperationResponse incorrectOperation(incorrectOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "incorrectOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<incorrectOperationResponse> incorrectOperationAsync(incorrectOperationRequest request);
        
        // CODEGEN: Generating message contract since the operation uploadUBLTR is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="uploadUBLTR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        uploadUBLTRResponse uploadUBLTR(uploadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "uploadUBLTR", ReplyAction = "*")]
        System.Threading.Tasks.Task<uploadUBLTRResponse> uploadUBLTRAsync(uploadUBLTRRequest request);
        
        // CODEGEN: Generating message contract since the operation downloadUBLTR is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="downloadUBLTR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        downloadUBLTRResponse downloadUBLTR(downloadUBLTRRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "downloadUBLTR", ReplyAction = "*")]
        System.Threading.Tasks.Task<downloadUBLTRResponse> downloadUBLTRAsync(downloadUBLTRRequest request);
        
        // CODEGEN: Generating message contract since the operation resendEnvelopeSystemResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="resendEnvelopeSystemResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        resendEnvelopeSystemResponseResponse resendEnvelopeSystemResponse(resendEnvelopeSystemResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "resendEnvelopeSystemResponse", ReplyAction = "*")]
        System.Threading.Tasks.Task<resendEnvelopeSystemResponseResponse> resendEnvelopeSystemResponseAsync(resendEnvelopeSystemResponseRequest request);
        
        // CODEGEN: Generating message contract since the operation applicationResponseOperation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="applicationResponseOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        applicationResponseOperationResponse applicationResponseOperation(applicationResponseOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "applicationResponseOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<applicationResponseOperationResponse> applicationResponseOperationAsync(applicationResponseOperationRequest request);
        
        // CODEGEN: Generating message contract since the operation getEArchiveFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getEArchiveFromDateResponse getEArchiveFromDate(getEArchiveFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEArchiveFromDateResponse> getEArchiveFromDateAsync(getEArchiveFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation cancellationEArchive is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="cancellationEArchive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        cancellationEArchiveResponse cancellationEArchive(cancellationEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "cancellationEArchive", ReplyAction = "*")]
        System.Threading.Tasks.Task<cancellationEArchiveResponse> cancellationEArchiveAsync(cancellationEArchiveRequest request);
        
        // CODEGEN: Generating message contract since the operation getCurrentUBLVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getCurrentUBLVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getCurrentUBLVersionResponse getCurrentUBLVersion(getCurrentUBLVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCurrentUBLVersion", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCurrentUBLVersionResponse> getCurrentUBLVersionAsync(getCurrentUBLVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation getEArchiveDaily is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getEArchiveDaily", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getEArchiveDailyResponse getEArchiveDaily(getEArchiveDailyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEArchiveDaily", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEArchiveDailyResponse> getEArchiveDailyAsync(getEArchiveDailyRequest request);
        
        // CODEGEN: Generating message contract since the operation getResponseCustomData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getResponseCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getResponseCustomDataResponse getResponseCustomData(getResponseCustomDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getResponseCustomData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getResponseCustomDataResponse> getResponseCustomDataAsync(getResponseCustomDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getDespatchAdviceFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdviceFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDespatchAdviceFromDateResponse getDespatchAdviceFromDate(getDespatchAdviceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceFromDateResponse> getDespatchAdviceFromDateAsync(getDespatchAdviceFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiptAdvices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getReceiptAdvices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getReceiptAdvicesResponse getReceiptAdvices(getReceiptAdvicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getReceiptAdvices", ReplyAction = "*")]
        System.Threading.Tasks.Task<getReceiptAdvicesResponse> getReceiptAdvicesAsync(getReceiptAdvicesRequest request);
        
        // CODEGEN: Generating message contract since the operation sendDespatchResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="sendDespatchResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        sendDespatchResponseResponse sendDespatchResponse(sendDespatchResponseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendDespatchResponse", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendDespatchResponseResponse> sendDespatchResponseAsync(sendDespatchResponseRequest request);
        
        // CODEGEN: Generating message contract since the operation despatchReceiptAdviceOperation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="despatchReceiptAdviceOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        despatchReceiptAdviceOperationResponse despatchReceiptAdviceOperation(despatchReceiptAdviceOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "despatchReceiptAdviceOperation", ReplyAction = "*")]
        System.Threading.Tasks.Task<despatchReceiptAdviceOperationResponse> despatchReceiptAdviceOperationAsync(despatchReceiptAdviceOperationRequest request);
        
        // CODEGEN: Generating message contract since the operation getDespatchReceiptAdviceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchReceiptAdviceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDespatchReceiptAdviceDataResponse getDespatchReceiptAdviceData(getDespatchReceiptAdviceDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchReceiptAdviceData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchReceiptAdviceDataResponse> getDespatchReceiptAdviceDataAsync(getDespatchReceiptAdviceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentValidation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentValidation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentValidationResponse getDocumentValidation(getDocumentValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentValidation", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentValidationResponse> getDocumentValidationAsync(getDocumentValidationRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccountStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getAccountStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getAccountStatusResponse getAccountStatus(getAccountStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAccountStatusResponse> getAccountStatusAsync(getAccountStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getCreditNoteFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getCreditNoteFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getCreditNoteFromDateResponse getCreditNoteFromDate(getCreditNoteFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCreditNoteFromDateResponse> getCreditNoteFromDateAsync(getCreditNoteFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getSelfEmployedReceiptFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getSelfEmployedReceiptFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getSelfEmployedReceiptFromDateResponse getSelfEmployedReceiptFromDate(getSelfEmployedReceiptFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReceiptFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromDateResponse> getSelfEmployedReceiptFromDateAsync(getSelfEmployedReceiptFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getInvoiceFromQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getInvoiceFromQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getInvoiceFromQueryResponse getInvoiceFromQuery(getInvoiceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getInvoiceFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getInvoiceFromQueryResponse> getInvoiceFromQueryAsync(getInvoiceFromQueryRequest request);
        
        // CODEGEN: Generating message contract since the operation setTags is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="setTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        setTagsResponse setTags(setTagsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "setTags", ReplyAction = "*")]
        System.Threading.Tasks.Task<setTagsResponse> setTagsAsync(setTagsRequest request);
        
        // CODEGEN: Generating message contract since the operation getZReportFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getZReportFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getZReportFromDateResponse getZReportFromDate(getZReportFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getZReportFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getZReportFromDateResponse> getZReportFromDateAsync(getZReportFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getUserFromDates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUserFromDates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUserFromDatesResponse getUserFromDates(getUserFromDatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUserFromDates", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUserFromDatesResponse> getUserFromDatesAsync(getUserFromDatesRequest request);
        
        // CODEGEN: Generating message contract since the operation sendUBL is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="sendUBL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        sendUBLResponse sendUBL(sendUBLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "sendUBL", ReplyAction = "*")]
        System.Threading.Tasks.Task<sendUBLResponse> sendUBLAsync(sendUBLRequest request);
        
        // CODEGEN: Generating message contract since the operation getUBLView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUBLView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUBLViewResponse getUBLView(getUBLViewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLView", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLViewResponse> getUBLViewAsync(getUBLViewRequest request);
        
        // CODEGEN: Generating message contract since the operation getUBLValidation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUBLValidation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUBLValidationResponse getUBLValidation(getUBLValidationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLValidation", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLValidationResponse> getUBLValidationAsync(getUBLValidationRequest request);
        
        // CODEGEN: Generating message contract since the operation getUBLSerials is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUBLSerials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUBLSerialsResponse getUBLSerials(getUBLSerialsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUBLSerials", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUBLSerialsResponse> getUBLSerialsAsync(getUBLSerialsRequest request);
        
        // CODEGEN: Generating message contract since the operation getETicketFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getETicketFromDateResponse getETicketFromDate(getETicketFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getETicketFromDateResponse> getETicketFromDateAsync(getETicketFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getEPassengerListFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getEPassengerListFromDateResponse getEPassengerListFromDate(getEPassengerListFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEPassengerListFromDateResponse> getEPassengerListFromDateAsync(getEPassengerListFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getETicketFromReferance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getETicketFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getETicketFromReferanceResponse getETicketFromReferance(getETicketFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getETicketFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getETicketFromReferanceResponse> getETicketFromReferanceAsync(getETicketFromReferanceRequest request);
        
        // CODEGEN: Generating message contract since the operation getEPassengerListFromReferance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getEPassengerListFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getEPassengerListFromReferanceResponse getEPassengerListFromReferance(getEPassengerListFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEPassengerListFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEPassengerListFromReferanceResponse> getEPassengerListFromReferanceAsync(getEPassengerListFromReferanceRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentDataFromReferance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentDataFromReferance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentDataFromReferanceResponse getDocumentDataFromReferance(getDocumentDataFromReferanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentDataFromReferance", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentDataFromReferanceResponse> getDocumentDataFromReferanceAsync(getDocumentDataFromReferanceRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccountDocumentSerial is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getAccountDocumentSerial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getAccountDocumentSerialResponse getAccountDocumentSerial(getAccountDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getAccountDocumentSerial", ReplyAction = "*")]
        System.Threading.Tasks.Task<getAccountDocumentSerialResponse> getAccountDocumentSerialAsync(getAccountDocumentSerialRequest request);
        
        // CODEGEN: Generating message contract since the operation addAccountCustomDocumentSerial is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="addAccountCustomDocumentSerial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        addAccountCustomDocumentSerialResponse addAccountCustomDocumentSerial(addAccountCustomDocumentSerialRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "addAccountCustomDocumentSerial", ReplyAction = "*")]
        System.Threading.Tasks.Task<addAccountCustomDocumentSerialResponse> addAccountCustomDocumentSerialAsync(addAccountCustomDocumentSerialRequest request);
        
        // CODEGEN: Generating message contract since the operation getLastDocumentData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getLastDocumentData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getLastDocumentDataResponse getLastDocumentData(getLastDocumentDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getLastDocumentData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getLastDocumentDataResponse> getLastDocumentDataAsync(getLastDocumentDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentCurrentStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentCurrentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentCurrentStatusResponse getDocumentCurrentStatus(getDocumentCurrentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentCurrentStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentCurrentStatusResponse> getDocumentCurrentStatusAsync(getDocumentCurrentStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentPackageStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentPackageStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentPackageStatusResponse getDocumentPackageStatus(getDocumentPackageStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentPackageStatus", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentPackageStatusResponse> getDocumentPackageStatusAsync(getDocumentPackageStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getUUIDFromReference is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getUUIDFromReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getUUIDFromReferenceResponse getUUIDFromReference(getUUIDFromReferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getUUIDFromReference", ReplyAction = "*")]
        System.Threading.Tasks.Task<getUUIDFromReferenceResponse> getUUIDFromReferenceAsync(getUUIDFromReferenceRequest request);
        
        // CODEGEN: Generating message contract since the operation getDocumentQueueState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentQueueState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDocumentQueueStateResponse getDocumentQueueState(getDocumentQueueStateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDocumentQueueState", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDocumentQueueStateResponse> getDocumentQueueStateAsync(getDocumentQueueStateRequest request);
        
        // CODEGEN: Generating message contract since the operation getEnvelopeData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getEnvelopeData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getEnvelopeDataResponse getEnvelopeData(getEnvelopeDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getEnvelopeData", ReplyAction = "*")]
        System.Threading.Tasks.Task<getEnvelopeDataResponse> getEnvelopeDataAsync(getEnvelopeDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getDespatchAdvice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdvice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDespatchAdviceResponse1 getDespatchAdvice(getDespatchAdviceRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdvice", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceResponse1> getDespatchAdviceAsync(getDespatchAdviceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation objectionEArchive is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="objectionEArchive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        objectionEArchiveResponse objectionEArchive(objectionEArchiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "objectionEArchive", ReplyAction = "*")]
        System.Threading.Tasks.Task<objectionEArchiveResponse> objectionEArchiveAsync(objectionEArchiveRequest request);
        
        // CODEGEN: Generating message contract since the operation getCancelAccountRequest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getCancelAccountRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getCancelAccountRequestResponse getCancelAccountRequest(getCancelAccountRequestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCancelAccountRequest", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCancelAccountRequestResponse> getCancelAccountRequestAsync(getCancelAccountRequestRequest request);
        
        // CODEGEN: Generating message contract since the operation getSelfEmployedReciptFromQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getSelfEmployedReciptFromQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getSelfEmployedReceiptFromQueryResponse getSelfEmployedReceiptFromQuery(getSelfEmployedReceiptFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getSelfEmployedReciptFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getSelfEmployedReceiptFromQueryResponse> getSelfEmployedReceiptFromQueryAsync(getSelfEmployedReceiptFromQueryRequest request);
        
        // CODEGEN: Generating message contract since the operation getNonTaxPayerInvoiceFromDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getNonTaxPayerInvoiceFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getNonTaxPayerInvoiceFromDateResponse getNonTaxPayerInvoiceFromDate(getNonTaxPayerInvoiceFromDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromDate", ReplyAction = "*")]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromDateResponse> getNonTaxPayerInvoiceFromDateAsync(getNonTaxPayerInvoiceFromDateRequest request);
        
        // CODEGEN: Generating message contract since the operation getNonTaxPayerInvoiceFromId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getNonTaxPayerInvoiceFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getNonTaxPayerInvoiceFromIdResponse getNonTaxPayerInvoiceFromId(getNonTaxPayerInvoiceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getNonTaxPayerInvoiceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getNonTaxPayerInvoiceFromIdResponse> getNonTaxPayerInvoiceFromIdAsync(getNonTaxPayerInvoiceFromIdRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAccountSerialAliasInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountSerialAliasInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        GetAccountSerialAliasInfoResponse GetAccountSerialAliasInfo(GetAccountSerialAliasInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetAccountSerialAliasInfo", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetAccountSerialAliasInfoResponse> GetAccountSerialAliasInfoAsync(GetAccountSerialAliasInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation getDespatchAdviceFromId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getDespatchAdviceFromId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getDespatchAdviceFromIdResponse getDespatchAdviceFromId(getDespatchAdviceFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getDespatchAdviceFromId", ReplyAction = "*")]
        System.Threading.Tasks.Task<getDespatchAdviceFromIdResponse> getDespatchAdviceFromIdAsync(getDespatchAdviceFromIdRequest request);
        
        // CODEGEN: Generating message contract since the operation getCreditNoteFromQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getCreditNoteFromQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        getCreditNoteFromQueryResponse getCreditNoteFromQuery(getCreditNoteFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "getCreditNoteFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<getCreditNoteFromQueryResponse> getCreditNoteFromQueryAsync(getCreditNoteFromQueryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDespatchAdviceFromQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchAdviceFromQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        GetDespatchAdviceFromQueryResponse GetDespatchAdviceFromQuery(GetDespatchAdviceFromQueryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetDespatchAdviceFromQuery", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetDespatchAdviceFromQueryResponse> GetDespatchAdviceFromQueryAsync(GetDespatchAdviceFromQueryRequest request);
        
        // CODEGEN: Generating message contract since the operation RevocationOfCancellation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevocationOfCancellation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(FirmboxResponse))]
        RevocationOfCancellationResponse RevocationOfCancellation(RevocationOfCancellationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevocationOfCancellation", ReplyAction = "*")]
        System.Threading.Tasks.Task<RevocationOfCancellationResponse> RevocationOfCancellationAsync(RevocationOfCancellationRequest request);
    }
}
