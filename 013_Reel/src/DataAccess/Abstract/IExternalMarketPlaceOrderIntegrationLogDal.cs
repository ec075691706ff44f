/*
 * Declares data access for ExternalMarketPlaceOrderIntegrationLog entries: the generic repository
 * typed on the entity and its view model, plus one lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IExternalMarketPlaceOrderIntegrationLogDal : IEntityRepository<ExternalMarketPlaceOrderIntegrationLog, ExternalMarketPlaceOrderIntegrationLogViewModel>
    {
        ExternalMarketPlaceOrderIntegrationLog GetById(int id);

    }
}
