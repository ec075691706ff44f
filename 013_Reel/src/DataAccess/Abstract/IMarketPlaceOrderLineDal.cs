/*
 * Declares data access for marketplace order lines: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrderLineDal : IEntityRepository<MarketPlaceOrderLine, MarketPlaceOrderLineViewModel>
    {
        MarketPlaceOrderLine GetById(int id);
      

    }
}
