/*
 * Declares data access for marketplace order integration queue entries: the generic repository
 * plus a fetch by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.MarketPlaceOrderIntegrationQueueViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IMarketPlaceOrderIntegrationQueueDal : IEntityRepository<MarketPlaceOrderIntegrationQueue, MarketPlaceOrderIntegrationQueueViewModel>
    {
        MarketPlaceOrderIntegrationQueue GetById(int id);

    }
}
