/*
 * Declares data access for integration map entries: the generic repository plus a fetch by integer
 * id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.IntegrationMapViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IIntegrationMapDal : IEntityRepository<IntegrationMap, IntegrationMapViewModel>
    {
        IntegrationMap GetById(int id);

    }
}
