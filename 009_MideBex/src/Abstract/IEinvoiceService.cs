/*
 * Declares e-invoice connector queries: company info and e-invoice user status, both by tax
 * number, and a filtered list of incoming invoices.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IEinvoiceService
    {
        IDataResult<CompanyInfoResponse> GetCompanyInfo(string taxNumber);
        IDataResult<List<GetAllIncomingEInvoicesResponse>> GetAllIncomingEInvoices(GetAllIncomingEInvoicesRequest parameter);
        IDataResult<EInvoiceUserResponse> IsEinvoiceUser(string taxNumber);
    }
}
