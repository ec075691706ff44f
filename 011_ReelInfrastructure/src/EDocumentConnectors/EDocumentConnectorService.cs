/*
 * Routes each e-document operation to one of three provider connectors passed to the constructor,
 * choosing by the request's EDocumentConnectorType in a switch, and returns that connector's
 * IDataResult as it is. A connector type with no case in a method raises NotImplementedException
 * instead of returning an error result, so callers must be ready to catch it. This happens even
 * when that connector exists. The class holds no state beyond the three connector references.
 * HTMLtoPDF is a separate helper: it renders HTML to a temporary PDF file on disk and returns the
 * file's bytes.
 */
using NReco.PdfGenerator;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.EDocumentConnectors
{
    public class EDocumentConnectorService : IEDocumentConnectorService
    {
        /// <summary>
        /// Each connector is set once by the constructor and only read afterwards. Which one a call
        /// reaches depends only on the request's connector type.
        /// </summary>
        IEDocumentNesConnectorService _nesService;
        IEDocumentEdmConnectorService _edmService;
        IEDocumentMikroConnectorService _mikroService;

        public EDocumentConnectorService(IEDocumentNesConnectorService nesService, IEDocumentEdmConnectorService edmService, IEDocumentMikroConnectorService mikroService)
        {
            _nesService = nesService;
            _edmService = edmService;
            _mikroService = mikroService;
        }



        /// <summary>
        /// Only Nes handles draft deletion. Edm and Mikro requests fall to the default branch and
        /// throw.
        /// </summary>
        public IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftEInvoice(DeleteDraftEInvoiceRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.DeleteDraftEInvoice(parameter);
                default:
                    throw new NotImplementedException();
            }


        }

        /// <summary>
        /// This is the only method here that routes to all three connectors, and the only place the
        /// Mikro connector is used at all.
        /// </summary>
        public IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.GetAllIncomingEInvoices(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.GetAllIncomingEInvoices(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Mikro:

                    return _mikroService.GetAllIncomingEInvoices(parameter);

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// This method and the next four dispatch only Edm and Nes. A Mikro request reaches the
        /// default branch and throws.
        /// </summary>
        public IDataResult<CompanyInfoResponse> GetCompanyInfo(CompanyInfoRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {

                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.GetCompanyInfo(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.GetCompanyInfo(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// For Edm, the result comes from looking up the request's SerialNumber in the serial list
        /// that the Edm connector fetches over SOAP.
        /// </summary>
        public IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(EDocumentIDNumberRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.GetDocumentIdNumber(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.GetDocumentIdNumber(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

        public IDataResult<EinvoiceFileExportResponse> GetEInvoiceFileExport(EinvoiceFileExportRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.GetEInvoiceFileExport(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.GetEInvoiceFileExport(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

        public IDataResult<EInvoiceUserResponse> IsEinvoiceUser(EInvoiceUserRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.IsEinvoiceUser(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.IsEinvoiceUser(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// With Edm, a successful result carries a freshly constructed response. Nothing from the
        /// provider reply is copied into it.
        /// </summary>
        public IDataResult<SendEinvoiceResponse> SendEinvoice(SendEinvoiceRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    return _edmService.SendEinvoice(parameter);
                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.SendEinvoice(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Writes the PDF to a file named by a new GUID under a Taslak subfolder of tempPath, reads
        /// it back into memory and then deletes it. The GUID name keeps concurrent calls from
        /// writing to the same file. For tempPath C:\tmp the file is C:\tmp\Taslak\{guid}.pdf.
        /// </summary>
        public byte[] HTMLtoPDF(string htmlContent, string tempPath)
        {
            var htmlToPdf = new HtmlToPdfConverter();

            string file = string.Format(@"{0}\Taslak\{1}.pdf", tempPath, Guid.NewGuid());
            // Writing to a file path means the PDF reaches the caller only through the read on the
            // next line.
            htmlToPdf.GeneratePdf(htmlContent, null, file);
            // The bytes are loaded into memory before the delete, so the returned array does not
            // depend on the file.
            byte[] bytes = System.IO.File.ReadAllBytes(file);
            System.IO.File.Delete(file);

            return bytes;
        }

        /// <summary>
        /// Throws for every request without looking at the connector type or calling any connector.
        /// </summary>
        public IDataResult<IncomingInvoiceHtmlResponse> GetIncomingInvoiceHtml(IncomingInvoiceHtmlRequest parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Like GetIncomingInvoiceHtml, it throws whatever the connector type, without calling a
        /// connector.
        /// </summary>
        public IDataResult<IncomingInvoiceAnswerResponse> GetIncomingInvoiceDocumentAnswer(IncomingInvoiceAnswerRequest parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Edm has its own case, but it throws just as the default branch does, so only Nes
        /// produces a preview.
        /// </summary>
        public IDataResult<SendInvoiceDocumentPreviewResponse> GetSendInvoiceDocumentPreview(SendInvoiceDocumentPreviewRequest parameter)
        {
            switch (parameter.EDocumentConnectorType)
            {
                case Reel.Entities.Enums.EDocumentConnectorTypes.Edm:
                    throw new NotImplementedException();

                case Reel.Entities.Enums.EDocumentConnectorTypes.Nes:
                    return _nesService.GetSendInvoiceDocumentPreview(parameter);
                default:
                    throw new NotImplementedException();
            }
        }

    }
}
