/*
 * Declares lookup by id, add, edit and delete for MarketPlaceOrdersCargoResult entities, and a
 * GetAll returning MarketPlaceOrdersCargoResultViewModel items. Add and edit return the entity
 * inside an IDataResult, while Delete returns a plain IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceOrdersCargoResultService
    {
        IDataResult<MarketPlaceOrdersCargoResult> GetById(int marketplaceOrdersCargoResultId);
        IDataResult<MarketPlaceOrdersCargoResult> Add(MarketPlaceOrdersCargoResult marketplaceOrdersCargoResult);
        IDataResult<MarketPlaceOrdersCargoResult> Edit(MarketPlaceOrdersCargoResult marketplaceOrdersCargoResult);
        IResult Delete(int marketplaceOrdersCargoResultId);
        IDataResult<List<MarketPlaceOrdersCargoResultViewModel>> GetAll();
    }
}
