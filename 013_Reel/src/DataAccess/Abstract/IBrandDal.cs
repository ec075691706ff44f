/*
 * Repository contract for Brand records, adding lookup by integer id and a parameterless list of
 * grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.BrandViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IBrandDal : IEntityRepository<Brand, BrandViewModel>
    {
        Brand GetById(int id);

        IList<BrandGridLookupViewModel> GetGridLookup();
    }
}
