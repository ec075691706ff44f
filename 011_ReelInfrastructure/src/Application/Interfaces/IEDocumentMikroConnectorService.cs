/*
 * Contract for a Mikro e-document client with three calls. Login takes MikroAuth and returns a
 * string result. The other two list incoming e-invoices and download an invoice's UBL-TR export,
 * reusing the shared response DTOs.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.Mikro;
using Reel.Infrastructure.EDocumentConnectors.Dtos.Mikro;

namespace Reel.Application.Interfaces
{
    public interface IEDocumentMikroConnectorService
    {
        IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter);
        IDataResult<string> Login(MikroAuth parameter);
        IDataResult<EinvoiceFileExportResponse> DownloadInvoiceUBLTR(DownloadInvoiceUBLRequest parameter);
    }
}
