/*
 * Declares data access for regions. It adds a fetch by integer id and an unfiltered grid-lookup
 * list to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.RegionViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IRegionDal : IEntityRepository<Region, RegionViewModel>
    {
        Region GetById(int id);
        IList<RegionGridLookupViewModel> GetGridLookup();
    }
}
