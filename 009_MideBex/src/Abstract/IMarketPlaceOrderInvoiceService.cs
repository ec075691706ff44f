/*
 * Declares lookup by id, add, edit and delete for MarketPlaceOrderInvoice entities, and a list of
 * MarketPlaceOrderInvoiceViewModel items. Only Delete returns a result without data.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrderInvoiceService
    {
        IDataResult<MarketPlaceOrderInvoice> GetById(int marketPlaceOrderInvoiceId);
        IDataResult<MarketPlaceOrderInvoice> Add(MarketPlaceOrderInvoice marketPlaceOrderInvoice);
        IDataResult<MarketPlaceOrderInvoice> Edit(MarketPlaceOrderInvoice marketPlaceOrderInvoice);
        IResult Delete(int marketPlaceOrderInvoiceId);
        IDataResult<List<MarketPlaceOrderInvoiceViewModel>> GetAll();
    }
}
