/*
 * Contract for another e-document provider client. It has the same ten calls, with the same
 * request and response DTOs, as IEDocumentConnectorService minus HTMLtoPDF, and each call takes
 * one request and returns an IDataResult. The two interfaces are not related by inheritance, so a
 * type that implements one cannot be used as the other.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;

namespace Reel.Application.Interfaces
{
    public interface IEDocumentEdmConnectorService
    {
        IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftEInvoice(DeleteDraftEInvoiceRequest parameter);
        IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter);
        IDataResult<CompanyInfoResponse> GetCompanyInfo(CompanyInfoRequest parameter);
        IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(EDocumentIDNumberRequest parameter);
        IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter);
        IDataResult<IncomingInvoiceAnswerResponse> GetIncomingInvoiceDocumentAnswer(IncomingInvoiceAnswerRequest parameter);
        IDataResult<IncomingInvoiceHtmlResponse> GetIncomingInvoiceHtml(IncomingInvoiceHtmlRequest parameter);
        IDataResult<SendInvoiceDocumentPreviewResponse> GetSendInvoiceDocumentPreview(SendInvoiceDocumentPreviewRequest parameter);
        IDataResult<EInvoiceUserResponse> IsEinvoiceUser(EInvoiceUserRequest parameter);
        IDataResult<SendEinvoiceResponse> SendEinvoice(SendEinvoiceRequest parameter);
    }
}
