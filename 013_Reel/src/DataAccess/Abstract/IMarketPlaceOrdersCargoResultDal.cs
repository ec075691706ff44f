/*
 * Declares data access for marketplace order cargo results: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrdersCargoResultDal : IEntityRepository<MarketPlaceOrdersCargoResult, MarketPlaceOrdersCargoResultViewModel>
    {
        MarketPlaceOrdersCargoResult GetById(int id);

    }
}
