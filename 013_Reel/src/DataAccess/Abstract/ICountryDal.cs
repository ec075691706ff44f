/*
 * Repository contract for Country records, adding lookup by integer id and a parameterless list of
 * grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CountryViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICountryDal : IEntityRepository<Country, CountryViewModel>
    {
        Country GetById(int id);

        IList<CountryGridLookupViewModel> GetGridLookup();
    }
}
