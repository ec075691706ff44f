/*
 * Declares one call that builds invoice UBL for a marketplace order and returns it as a string.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using Reel.Entities.Enums;

namespace MideBex.Abstract
{
    public interface IEDocumentService
    {
        IDataResult<string> GetInvoiceUBL(MarketPlaceOrderInvoiceUBL marketPlaceOrder);
    }
}
