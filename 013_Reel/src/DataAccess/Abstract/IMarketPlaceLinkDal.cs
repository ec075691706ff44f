/*
 * Declares data access for marketplace links: the generic repository plus a fetch by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceLinkViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceLinkDal : IEntityRepository<MarketPlaceLink, MarketPlaceLinkViewModel>
    {
        MarketPlaceLink GetById(int id);

    }
}
