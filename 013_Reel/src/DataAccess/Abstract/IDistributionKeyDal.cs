/*
 * Repository contract for DistributionKey records, adding lookup by integer id and a parameterless
 * list of grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DistributionKeyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
   public interface IDistributionKeyDal:IEntityRepository<DistributionKey,DistributionKeyViewModel>
    {
        DistributionKey GetById(int id);

        IList<DistributionKeyGridLookupViewModel> GetGridLookup();
    }
}
