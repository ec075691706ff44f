/*
 * Serves county records by forwarding create, read, update, delete and lookup calls to the
 * injected county data access object. Each outcome is wrapped in a result, and any exception
 * becomes an error result with a fixed generic message. The grid lookup and the name search both
 * take a city id along with their other input. GetCountyId reduces the name search to a nullable
 * id.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MideBex.Concrete
{
    public class CountyManager : ICountyService
    {
        /// <summary>
        /// This is the only dependency, assigned in the constructor without a null check. A null
        /// value shows up as a caught exception on first use.
        /// </summary>
        ICountyDal _countyDal;

        public CountyManager(ICountyDal countyDal)
        {
            _countyDal = countyDal;
        }


        #region CrudOperations
        public IDataResult<County> Add(County county)
        {
            try
            {
                return new SuccessDataResult<County>(_countyDal.Add(county));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<County>("Internal Server Error!");
            }
        }

        public IResult Delete(int countyId)
        {
            try
            {
                // The data layer's result is returned unchanged, so that layer decides what a
                // delete of a missing id reports.
                return _countyDal.Delete(countyId);
            }
            catch (Exception ex)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<County> Edit(County county)
        {
            try
            {
                return new SuccessDataResult<County>(_countyDal.Update(county));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<County>("Internal Server Error!");
            }
        }

        public IDataResult<County> GetById(int countyId)
        {
            try
            {
                // A null from the data layer is still wrapped as a success, so callers must check
                // Data as well as Success.
                return new SuccessDataResult<County>(_countyDal.GetById(countyId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<County>("Internal Server Error!");
            }
        }

        public IDataResult<List<CountyViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<CountyViewModel>>(_countyDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CountyViewModel>>("Internal Server Error!");
            }
        }
        #endregion

        /// <summary>
        /// The city id is handed to the data layer as the only input for this lookup.
        /// </summary>
        public IDataResult<List<CountyGridLookupViewModel>> GetGridLookup(int cityId)
        {
            try
            {
                return new SuccessDataResult<List<CountyGridLookupViewModel>>(_countyDal.GetGridLookup(cityId).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CountyGridLookupViewModel>>("Internal Server Error!");
            }
        }

        /// <summary>
        /// The city id is passed along with the name, so the data layer receives both for the
        /// search.
        /// </summary>
        public IDataResult<County> GetByName(int cityId, string countyName)
        {
            try
            {
                return new SuccessDataResult<County>(_countyDal.GetByName(cityId, countyName));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<County>("Internal Server Error!");
            }
        }

        public int? GetCountyId(int cityId, string countyName)
        {
            // This reuses GetByName, so any exception is already caught there and arrives here as
            // Success false.
            var county = GetByName(cityId, countyName);

            // Both failure and no match return null. For example, a match with Id 7 returns 7,
            // while a failed call or a null Data returns null.
            if (county.Success == false) return null;
            if (county.Data == null) return null;

            return county.Data.Id;
        }
    }
}
