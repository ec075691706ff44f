/*
 * Declares lookup by id, add, edit and delete for MarketPlaceSetting entities. GetAll returns
 * MarketPlaceSettingViewModel items, and Delete returns only an IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceSettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IMarketPlaceSettingService
    {
        IDataResult<MarketPlaceSetting> GetById(int marketPlaceSettingId);
        IDataResult<MarketPlaceSetting> Add(MarketPlaceSetting marketPlaceSetting);
        IDataResult<MarketPlaceSetting> Edit(MarketPlaceSetting marketPlaceSetting);
        IResult Delete(int marketPlaceSettingId);
        IDataResult<List<MarketPlaceSettingViewModel>> GetAll();
    }
}
