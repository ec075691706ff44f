/*
 * Contract for Country records: get by id, add, edit, delete, the full list as view models and a
 * list of grid lookup rows, each in a result object.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CountryViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICountryService
    {
        IDataResult<Country> GetById(int countryId);
        IDataResult<Country> Add(Country country);
        IDataResult<Country> Edit(Country country);
        IResult Delete(int countryId);
        IDataResult<List<CountryViewModel>> GetAll();
        IDataResult<List<CountryGridLookupViewModel>> GetGridLookup();
    }
}
