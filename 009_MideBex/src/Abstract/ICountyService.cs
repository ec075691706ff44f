/*
 * Declares the county operations a service offers: CRUD returning the County entity in a data
 * result, plus a full list, a per-city lookup and a name search.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CountyViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICountyService
    {
        IDataResult<County> GetById(int countyId);
        IDataResult<County> Add(County county);
        IDataResult<County> Edit(County county);
        IResult Delete(int countyId);
        IDataResult<List<CountyViewModel>> GetAll();
        IDataResult<List<CountyGridLookupViewModel>> GetGridLookup(int cityId);
        IDataResult<County> GetByName(int cityId, string countyName);

        /// <summary>
        /// Returns a bare nullable id instead of a result wrapper, so no message comes with it.
        /// </summary>
        int? GetCountyId(int cityId, string countyName);
    }
}
