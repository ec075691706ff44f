/*
 * Repository contract for CurrentAccountMaturityByService records, adding lookup by id,
 * grid-lookup rows keyed by an id parameter, and the view models of one current account, with a
 * getall flag passed to the implementation.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICurrentAccountMaturityByServiceDal:IEntityRepository<CurrentAccountMaturityByService, CurrentAccountMaturityByServiceViewModel>
    {
        CurrentAccountMaturityByService GetById(int id);

        IList<CurrentAccountMaturityByServiceGridLookupViewModel> GetGridLookup(int currentaccountmaturitybyservicesId);

        IList<CurrentAccountMaturityByServiceViewModel> GetAllByCurrentAccountId(int currentAccountId, bool getall);
    }
}
