/*
 * Gives callers access to fuel company product records as result objects instead of exceptions.
 * Every method but GetFuelCompanyProductId forwards its arguments to the injected
 * IFuelCompanyProductDal inside a try block and turns any exception into an error result carrying
 * the exception's full text. Single records are wrapped as the DAL returns them, and list queries
 * are copied into a List. Delete passes on the DAL's own IResult. GetFuelCompanyProductId is built
 * on GetByName and reduces its outcome to a nullable id.
 */
using Autofac;
using Autofac.Core;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.FuelCompanyProductViewModels;
using System;
using System.Collections.Generic;
using System.Configuration.Assemblies;
using System.Linq;
using Reel.Core.Utilities.Results;

namespace MideBex.Concrete
{
    public class FuelCompanyProductManager : IFuelCompanyProductService
    {
        /// <summary>
        /// Set once by the constructor and read by every method. Nothing checks it for null, so a
        /// null DAL shows up as a NullReferenceException, which the try blocks turn into an error
        /// result.
        /// </summary>
        private IFuelCompanyProductDal _fuelCompanyProductDal;

        public FuelCompanyProductManager(IFuelCompanyProductDal fuelCompanyProductDal)
        {
            _fuelCompanyProductDal = fuelCompanyProductDal;
        }

        public IDataResult<FuelCompanyProduct> Add(FuelCompanyProduct fuelCompanyProduct)
        {
            try
            {
                // Whatever object the DAL hands back, not the argument passed in, is what the
                // caller receives as Data.
                var result = _fuelCompanyProductDal.Add(fuelCompanyProduct);
                return new SuccessDataResult<FuelCompanyProduct>(result);
            }
            catch (Exception e)
            {
                // e.ToString() holds the exception type, message, inner exceptions and stack
                // trace, so the error message is the full diagnostic text rather than just
                // e.Message.
                return new ErrorDataResult<FuelCompanyProduct>(e.ToString());
            }
        }

        public IResult Delete(int fuelCompanyProductId)
        {
            try
            {
                // The DAL's result is returned unchanged, so the DAL decides whether deleting an
                // unknown id counts as failure. Only a thrown exception becomes an ErrorResult
                // here.
                return _fuelCompanyProductDal.Delete(fuelCompanyProductId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<FuelCompanyProduct> Edit(FuelCompanyProduct fuelCompanyProduct)
        {
            try
            {
                var result = _fuelCompanyProductDal.Update(fuelCompanyProduct);
                return new SuccessDataResult<FuelCompanyProduct>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanyProduct>(e.ToString());
            }
        }

        public IDataResult<FuelCompanyProduct> GetById(int fuelCompanyProductId)
        {
            try
            {
                // A missing id is not an error at this layer. If the DAL returns null, the caller
                // gets a successful result whose Data is null.
                var result = _fuelCompanyProductDal.GetById(fuelCompanyProductId);
                return new SuccessDataResult<FuelCompanyProduct>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanyProduct>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanyProductViewModel>> GetAll()
        {
            try
            {
                var result = _fuelCompanyProductDal.GetAll();
                // ToList runs inside the try, so errors raised while a deferred DAL query is
                // enumerated are caught as well. A null sequence makes ToList throw
                // ArgumentNullException, which also ends as an error result.
                return new SuccessDataResult<List<FuelCompanyProductViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanyProductViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanyProductGridLookupViewModel>> GetGridLookup(int fuelCompanyId)
        {
            try
            {
                // fuelCompanyId is passed straight to the DAL; the manager adds no filtering or
                // validation of its own.
                var result = _fuelCompanyProductDal.GetGridLookup(fuelCompanyId);
                return new SuccessDataResult<List<FuelCompanyProductGridLookupViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanyProductGridLookupViewModel>>(e.ToString());
            }
        }

        public IDataResult<FuelCompanyProduct> GetByName(int fuelcompanyId, string fuelcompanyName)
        {
            try
            {
                // As with GetById, a lookup the DAL answers with null still comes back as success
                // with null Data.
                var result = _fuelCompanyProductDal.GetByName(fuelcompanyId, fuelcompanyName);
                return new SuccessDataResult<FuelCompanyProduct>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanyProduct>(e.ToString());
            }
        }

        /// <summary>
        /// Reduces three outcomes to two: an exception and a missing match both give null, so
        /// callers cannot tell them apart. For example, company 5 with an unknown product name
        /// gives null, while a known name gives that row's Id.
        /// </summary>
        public int? GetFuelCompanyProductId(int fuelcompanyId, string fuelcompanyproductName)
        {
            // No try block is needed here, because GetByName already turns DAL exceptions into a
            // failed result.
            var responseResult = GetByName(fuelcompanyId, fuelcompanyproductName);
            if (!responseResult.Success)
                return null;

            if (responseResult.Data == null)
                return null;

            return responseResult.Data.Id;
        }

        public IDataResult<List<Reel.Entities.Dtos.FuelCompanyProduct.FuelCompanyProductDto>> GetAllDto()
        {
            try
            {
                // The sequence is materialised inside the try, the same way as in GetAll.
                var result = _fuelCompanyProductDal.GetAllDto();
                return new SuccessDataResult<List<Reel.Entities.Dtos.FuelCompanyProduct.FuelCompanyProductDto>>(result.ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.Dtos.FuelCompanyProduct.FuelCompanyProductDto>>(e.ToString());
            }
        }
    }
}
