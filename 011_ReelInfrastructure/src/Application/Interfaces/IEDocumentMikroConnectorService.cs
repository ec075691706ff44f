using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.GIB;
using Reel.Entities.Dtos.EDocumentConnectors.Mikro;
using Reel.Entities.Dtos.EDocumentServices.CreateEDocument;
using Reel.Entities.Dtos.EDocumentServices.SendEDocument;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Enums;

namespace Reel.Application.Interfaces
{
    public interface IEDocumentMikroConnectorService
    {
        IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter);
        IDataResult<string> Login(MikroAuth parameter);
        IDataResult<EinvoiceFileExportResponse> DownloadInvoiceUBLTR(DownloadInvoiceUBLRequest parameter);
    }
}
