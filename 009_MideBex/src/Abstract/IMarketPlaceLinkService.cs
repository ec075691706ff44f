/*
 * Declares lookup by id, add, edit and delete for MarketPlaceLink entities, and a GetAll that
 * returns MarketPlaceLinkViewModel items. Delete needs only the integer id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceLinkViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceLinkService
    {
        IDataResult<MarketPlaceLink> GetById(int marketPlaceLinkId);
        IDataResult<MarketPlaceLink> Add(MarketPlaceLink marketPlaceLink);
        IDataResult<MarketPlaceLink> Edit(MarketPlaceLink marketPlaceLink);
        IResult Delete(int marketPlaceLinkId);
        IDataResult<List<MarketPlaceLinkViewModel>> GetAll();
    }
}
