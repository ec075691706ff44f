/*
 * Serves city records by forwarding create, read, update, delete and lookup calls to the injected
 * city data access object and wrapping each outcome in a result object. Every method except
 * GetCityId catches any exception and turns it into an error result that carries only a fixed
 * generic message, so the exception details are not passed to the caller. GetCityId builds on
 * GetByName and reduces its result to a nullable id.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CityViewModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MideBex.Concrete
{
    public class CityManager : ICityService
    {
        /// <summary>
        /// This is the only dependency. It is set once in the constructor without a null check, so
        /// a null here appears as a caught exception on first use.
        /// </summary>
        ICityDal _cityDal;

        public CityManager(ICityDal cityDal)
        {
            _cityDal = cityDal;
        }


        #region CrudOperations
        public IDataResult<City> Add(City city)
        {
            try
            {
                return new SuccessDataResult<City>(_cityDal.Add(city));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<City>("Internal Server Error!");
            }
        }

        public IResult Delete(int cityId)
        {
            try
            {
                // The data layer's own result is passed through unchanged, so the data layer
                // decides whether a missing id counts as success.
                return _cityDal.Delete(cityId);
            }
            catch (Exception ex)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<City> Edit(City city)
        {
            try
            {
                return new SuccessDataResult<City>(_cityDal.Update(city));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<City>("Internal Server Error!");
            }
        }

        public IDataResult<City> GetById(int cityId)
        {
            try
            {
                // A null from the data layer is still wrapped as a success, so callers must check
                // Data as well as Success.
                return new SuccessDataResult<City>(_cityDal.GetById(cityId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<City>("Internal Server Error!");
            }
        }

        public IDataResult<List<CityViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors raised while the sequence is enumerated
                // also become an error result.
                return new SuccessDataResult<List<CityViewModel>>(_cityDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CityViewModel>>("Internal Server Error!");
            }
        }
        #endregion

        public IDataResult<List<CityGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<CityGridLookupViewModel>>(_cityDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CityGridLookupViewModel>>("Internal Server Error!");
            }
        }

        public IDataResult<City> GetByName(string cityName)
        {
            try
            {
                return new SuccessDataResult<City>(_cityDal.GetByName(cityName));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<City>("Internal Server Error!");
            }
        }

        public int? GetCityId(string cityName)
        {
            var city = GetByName(cityName);

            // Failure and not-found both give null, so the caller cannot tell them apart. For
            // example, a failed lookup gives null, and a found city with Id 34 gives 34.
            if (city.Success == false) return null;
            if (city.Data == null) return null;

            return city.Data.Id;
        }
    }
}
