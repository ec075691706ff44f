/*
 * Gives callers access to fuel company sales price records as result objects rather than
 * exceptions. Each method forwards to the injected IFuelCompanySalesPriceDal inside a try block
 * and wraps what comes back in a success result, with sequences copied into a List. Any exception
 * becomes an error result containing the exception's full text. Unlike the id-based managers,
 * Delete and the date query take a FuelCompanySalesPriceParameterDto. The DAL decides which of its
 * fields select rows, and this class passes it along unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Autofac;
using Autofac.Core;
using Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels;
using Reel.Entities.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.FuelCompanySalesPrices;

namespace MideBex.Concrete
{
    public class FuelCompanySalesPriceManager : IFuelCompanySalesPriceService
    {
        /// <summary>
        /// Set once by the constructor and read by every method. There is no null check, so a null
        /// DAL turns into an error result on every call.
        /// </summary>
        private IFuelCompanySalesPriceDal _fuelCompanySalesPriceDal;

        public FuelCompanySalesPriceManager(IFuelCompanySalesPriceDal fuelCompanySalesPriceDal)
        {
            _fuelCompanySalesPriceDal = fuelCompanySalesPriceDal;
        }

        public IDataResult<FuelCompanySalesPrice> Add(FuelCompanySalesPrice fuelCompanySalesPrice)
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.Add(fuelCompanySalesPrice);
                // The caller receives the DAL's returned entity, not the object passed in.
                return new SuccessDataResult<FuelCompanySalesPrice>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanySalesPrice>(e.ToString());
            }
        }

        public IResult Delete(FuelCompanySalesPriceParameterDto parameter)
        {
            try
            {
                // Deletion is keyed by the parameter object rather than a single id. The DAL's
                // IResult is returned unchanged, so how many rows go and what counts as failure
                // are both decided there.
                return _fuelCompanySalesPriceDal.Delete(parameter);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<FuelCompanySalesPrice> Edit(FuelCompanySalesPrice fuelCompanySalesPrice)
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.Update(fuelCompanySalesPrice);
                return new SuccessDataResult<FuelCompanySalesPrice>(result);
            }
            catch (Exception e)
            {
                // e.ToString() carries the type, message and stack trace, so the error text is
                // long and diagnostic.
                return new ErrorDataResult<FuelCompanySalesPrice>(e.ToString());
            }
        }

        public IDataResult<FuelCompanySalesPrice> GetById(int fuelCompanySalesPriceId)
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.GetById(fuelCompanySalesPriceId);
                // A null returned for an unknown id is still reported as success with null Data.
                return new SuccessDataResult<FuelCompanySalesPrice>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanySalesPrice>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanySalesPriceViewModel>> GetAll()
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.GetAll();
                // Enumeration happens in ToList inside the try, so a deferred query's failure is
                // caught here too.
                return new SuccessDataResult<List<FuelCompanySalesPriceViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanySalesPriceViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanySalesPriceGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.GetGridLookup();
                // No filter argument is taken; whatever set the DAL returns is copied into the
                // list.
                return new SuccessDataResult<List<FuelCompanySalesPriceGridLookupViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanySalesPriceGridLookupViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanySalesPriceDto>> GetByFuelCompanySalesPriceDate(FuelCompanySalesPriceParameterDto parametre)
        {
            try
            {
                // The parameter object reaches the DAL unchanged, including null. An empty DAL
                // sequence becomes a successful empty list, while a null one makes ToList throw
                // and ends as an error result.
                var result = _fuelCompanySalesPriceDal.GetByFuelCompanySalesPriceDate(parametre);
                return new SuccessDataResult<List<FuelCompanySalesPriceDto>>(result.ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanySalesPriceDto>>(e.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.Dtos.FuelCompanySalesPrices.FuelCompanySalesPriceDto>> GetAllDto()
        {
            try
            {
                var result = _fuelCompanySalesPriceDal.GetAllDto();
                // The fully qualified name is the same FuelCompanySalesPriceDto imported above. It
                // is materialised inside the try like the other lists.
                return new SuccessDataResult<List<Reel.Entities.Dtos.FuelCompanySalesPrices.FuelCompanySalesPriceDto>>(result.ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.Dtos.FuelCompanySalesPrices.FuelCompanySalesPriceDto>>(e.ToString());
            }
        }
    }
}
