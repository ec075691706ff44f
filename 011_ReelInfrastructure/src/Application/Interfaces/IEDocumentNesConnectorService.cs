/*
 * Contract for another e-document provider client. It has the ten calls of
 * IEDocumentEdmConnectorService plus two e-despatch calls: export an e-despatch file and fetch an
 * outgoing e-despatch as HTML. The alias fixes EInvoiceUserResponse to the Entities
 * EDocumentConnectors type, the namespace the other connector contracts import it from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using EInvoiceUserResponse = Reel.Entities.Dtos.EDocumentConnectors.EInvoiceUserResponse;

namespace Reel.Application.Interfaces
{
    public interface IEDocumentNesConnectorService
    {
        IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftEInvoice(DeleteDraftEInvoiceRequest parameter);
        IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter);
        IDataResult<CompanyInfoResponse> GetCompanyInfo(CompanyInfoRequest parameter);
        IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(EDocumentIDNumberRequest parameter);
        IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter);
        IDataResult<IncomingInvoiceHtmlResponse> GetIncomingInvoiceHtml(IncomingInvoiceHtmlRequest parameter);
        IDataResult<EInvoiceUserResponse> IsEinvoiceUser(EInvoiceUserRequest parameter);
        IDataResult<SendEinvoiceResponse> SendEinvoice(SendEinvoiceRequest parameter);
        IDataResult<IncomingInvoiceAnswerResponse> GetIncomingInvoiceDocumentAnswer(IncomingInvoiceAnswerRequest parameter);
        /// <summary>
        /// Exports an e-despatch file; unlike the invoice calls above, it uses e-despatch request
        /// and response types.
        /// </summary>
        IDataResult<EDespatchFileExportResponse> GetEDespatchFileExport(EDespatchFileExportRequest parameter);
        /// <summary>
        /// Returns the HTML of an outgoing e-despatch, where GetIncomingInvoiceHtml covers incoming
        /// invoices.
        /// </summary>
        IDataResult<OutgoingeDespatchHtmlResponse> GetOutgoingeDespatchHtml(OutgoingeDespatchHtmlRequest parameter);
        IDataResult<SendInvoiceDocumentPreviewResponse> GetSendInvoiceDocumentPreview(SendInvoiceDocumentPreviewRequest parameter);
    }
}
