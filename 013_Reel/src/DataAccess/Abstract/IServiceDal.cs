/*
 * Declares data access for services. It adds a fetch by integer id and an unfiltered grid-lookup
 * list to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ServiceViewModels;


namespace Reel.DataAccess.Abstract
{
    public interface IServiceDal : IEntityRepository<Service, ServiceViewModel>
    {
        Service GetById(int id);
        IList<ServiceGridLookupViewModel> GetGridLookup();
    }
}
