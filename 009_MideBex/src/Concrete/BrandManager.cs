/*
 * Exposes brand operations as result objects by forwarding each call to the injected data-access
 * object. Each method makes its data call inside a try block. A returned value is wrapped in a
 * success result, and any exception is caught and turned into an error result holding the
 * exception text. The only state is the data-access reference, so calls need no particular order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.BrandViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class BrandManager : IBrandService
    {
        /// <summary>
        /// Set once by the constructor and never null-checked; a null here surfaces only when a
        /// method runs, and that exception is then returned as an error result.
        /// </summary>
        private IBrandDal _brandDal;

        public BrandManager(IBrandDal brandDal)
        {
            _brandDal = brandDal;
        }

        public IDataResult<Brand> Add(Brand brand)
        {
            try
            {
                return new SuccessDataResult<Brand>(_brandDal.Add(brand));
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // message, not the message alone.
                return new ErrorDataResult<Brand>(ex.ToString());
            }
        }

        public IResult Delete(int brandId)
        {
            try
            {
                // The data layer's own IResult is returned unchanged, so that layer decides
                // whether an unknown id is success or failure; only thrown exceptions are
                // converted here.
                return _brandDal.Delete(brandId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Brand> Edit(Brand brand)
        {
            try
            {
                return new SuccessDataResult<Brand>(_brandDal.Update(brand));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Brand>(ex.ToString());
            }
        }


        public IDataResult<Brand> GetById(int brandId)
        {
            try
            {
                // Nothing sits between the lookup and the wrapper, so a null returned for an
                // unknown id would still come back as a success result.
                return new SuccessDataResult<Brand>(_brandDal.GetById(brandId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Brand>(ex.ToString());
            }
        }

        public IDataResult<List<BrandViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so if GetAll yields a deferred sequence, errors
                // raised while enumerating it are caught as well.
                return new SuccessDataResult<List<BrandViewModel>>(_brandDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<BrandViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<BrandGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<BrandGridLookupViewModel>>(_brandDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<BrandGridLookupViewModel>>(ex.ToString());
            }
        }

    }
}
