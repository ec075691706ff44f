/*
 * Declares lookup by id, add, edit and delete for MarketPlaceOrderLine entities. GetAll returns
 * MarketPlaceOrderLineViewModel items rather than entities, and Delete returns a plain IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrderLineService
    {
        IDataResult<MarketPlaceOrderLine> GetById(int marketPlaceOrderLineId);
        IDataResult<MarketPlaceOrderLine> Add(MarketPlaceOrderLine marketPlaceOrderLine);
        IDataResult<MarketPlaceOrderLine> Edit(MarketPlaceOrderLine marketPlaceOrderLine);
        IResult Delete(int marketPlaceOrderLineId);
        IDataResult<List<MarketPlaceOrderLineViewModel>> GetAll();
    }
}
