/*
 * Repository contract for Company records, adding lookup by integer id and a parameterless list of
 * grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CompanyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICompanyDal : IEntityRepository<Company, CompanyViewModel>
    {
        Company GetById(int id);

        IList<CompanyGridLookupViewModel> GetGridLookup();
    }
}
