/*
 * Repository contract for City records, adding lookups by integer id and by city name, and a list
 * of grid-lookup rows.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CityViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICityDal : IEntityRepository<City, CityViewModel>
    {
        City GetById(int id);

        IList<CityGridLookupViewModel> GetGridLookup();

        City GetByName(string cityName);
    }
}
