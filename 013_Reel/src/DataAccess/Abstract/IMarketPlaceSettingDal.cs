/*
 * Declares data access for marketplace settings: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceSettingViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceSettingDal : IEntityRepository<MarketPlaceSetting, MarketPlaceSettingViewModel>
    {
        MarketPlaceSetting GetById(int id);
    }
}
