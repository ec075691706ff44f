/*
 * Declares an invoice service contract: logging in, listing incoming invoices and fetching one
 * invoice document. Login yields a plain string wrapped in an IDataResult.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;

namespace Reel.Application.Interfaces
{
    public interface IMikroInvoiceService
    {
        IDataResult<List<GetIncomingMikroInvoiceListDto>> GetIncomingInvoiceFromDate(GetIncomingMikroInvoiceParameterDto parameter);
        IDataResult<GetInvoiceDocumentFromId> GetInvoiceDocumentFromId(GetInvoiceDocumentFromIdParameter parameter);
        IDataResult<string> Login(MikroInvoiceLoginParameterDto parameter);
    }
}
