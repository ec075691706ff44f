/*
 * Repository contract for County records, adding lookup by county id, grid-lookup rows for one
 * city id, and lookup by name within a city.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CountyViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ICountyDal: IEntityRepository<County, CountyViewModel>
    {
        County GetById(int countyId);
        IList<CountyGridLookupViewModel> GetGridLookup(int cityId);

        County GetByName(int cityId, string countyName);
    }
}
