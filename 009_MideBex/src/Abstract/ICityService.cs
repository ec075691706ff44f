/*
 * Contract for cities: the usual CRUD by id and the list reads, plus two lookups by name.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CityViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICityService
    {
        IDataResult<City> GetById(int cityId);
        IDataResult<City> Add(City city);
        IDataResult<City> Edit(City city);
        IResult Delete(int cityId);
        IDataResult<List<CityViewModel>> GetAll();
        IDataResult<List<CityGridLookupViewModel>> GetGridLookup();
        IDataResult<City> GetByName(string cityName);
        /// <summary>
        /// Returns a bare nullable int with no result wrapper, so a failure cannot carry an error
        /// message back.
        /// </summary>
        int? GetCityId(string cityName);
    }
}
