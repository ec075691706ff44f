/*
 * Follows the same forwarding pattern over ICountryDal, but reports failures differently. The
 * exception is caught without being bound, and every error result carries the fixed text "Internal
 * Server Error!" instead of the exception details. Callers can tell that a call failed but not
 * why, and nothing here keeps or logs the cause.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CountryViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class CountryManager : ICountryService
    {
        ICountryDal _countryDal;

        public CountryManager(ICountryDal countryDal)
        {
            _countryDal = countryDal;
        }

        public IDataResult<Country> Add(Country country)
        {
            try
            {
                return new SuccessDataResult<Country>(_countryDal.Add(country));
            }
            catch (Exception)
            {
                // Any exception type, from bad input to a lost connection, yields this same
                // message.
                return new ErrorDataResult<Country>("Internal Server Error!");
            }
        }

        public IResult Delete(int countryId)
        {
            try
            {
                // Success comes from the DAL's IResult; only thrown exceptions get the fixed
                // message.
                return _countryDal.Delete(countryId);
            }
            catch (Exception)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<Country> Edit(Country country)
        {
            try
            {
                return new SuccessDataResult<Country>(_countryDal.Update(country));
            }
            catch (Exception)
            {
                return new ErrorDataResult<Country>("Internal Server Error!");
            }
        }

        public IDataResult<Country> GetById(int countryId)
        {
            try
            {
                return new SuccessDataResult<Country>(_countryDal.GetById(countryId));
            }
            catch (Exception)
            {
                return new ErrorDataResult<Country>("Internal Server Error!");
            }
        }

        public IDataResult<List<CountryViewModel>> GetAll()
        {
            try
            {
                // Enumeration happens inside the try through ToList, so a failing query also ends
                // in the fixed message.
                return new SuccessDataResult<List<CountryViewModel>>(_countryDal.GetAll().ToList());
            }
            catch (Exception)
            {
                return new ErrorDataResult<List<CountryViewModel>>("Internal Server Error!");
            }
        }

        public IDataResult<List<CountryGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // The grid lookup takes no filter; an empty sequence gives success with an empty
                // list.
                return new SuccessDataResult<List<CountryGridLookupViewModel>>(_countryDal.GetGridLookup().ToList());
            }
            catch (Exception)
            {

                return new ErrorDataResult<List<CountryGridLookupViewModel>>("Internal Server Error!");
            }
        }
    }
}
