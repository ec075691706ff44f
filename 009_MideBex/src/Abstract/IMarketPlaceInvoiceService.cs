/*
 * Declares create, read, update and delete for MarketPlaceInvoice entities. GetAll produces
 * MarketPlaceInvoiceViewModel items, and Delete returns only an IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceInvoiceService
    {
        IDataResult<MarketPlaceInvoice> GetById(int marketPlaceInvoiceId);
        IDataResult<MarketPlaceInvoice> Add(MarketPlaceInvoice marketPlaceInvoice);
        IDataResult<MarketPlaceInvoice> Edit(MarketPlaceInvoice marketPlaceInvoice);
        IResult Delete(int marketPlaceInvoiceId);
        IDataResult<List<MarketPlaceInvoiceViewModel>> GetAll();
    }
}
