/*
 * Gives callers access to fuel discount rate records through the injected IFuelDiscountRateDal.
 * Each call is wrapped in a try block, so results come back as success or error objects instead of
 * exceptions. Single entities are wrapped as the DAL returns them, GetAll copies the DAL sequence
 * into a List, and Delete passes on the DAL's IResult unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Autofac;
using TeldaRia;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.FuelDiscountRateViewModels;

namespace MideBex.Concrete
{
    public class FuelDiscountRateManager : IFuelDiscountRateService
    {
        /// <summary>
        /// Assigned only in the constructor. If it is null, every call reports an error result
        /// rather than throwing.
        /// </summary>
        private IFuelDiscountRateDal _fuelDiscountRateDal;

        public FuelDiscountRateManager(IFuelDiscountRateDal fuelDiscountRateDal)
        {
            _fuelDiscountRateDal = fuelDiscountRateDal;
        }

        public IDataResult<FuelDiscountRate> Add(FuelDiscountRate fuelDiscountRate)
        {
            try
            {
                // The returned Data is the DAL's result, not the argument passed in.
                var result = _fuelDiscountRateDal.Add(fuelDiscountRate);
                return new SuccessDataResult<FuelDiscountRate>(result);
            }
            catch (Exception e)
            {
                // The error text is e.ToString(), so it includes the stack trace and any inner
                // exceptions.
                return new ErrorDataResult<FuelDiscountRate>(e.ToString());
            }
        }

        public IResult Delete(int fuelDiscountRateId)
        {
            try
            {
                // The DAL's own IResult decides how an unknown id is reported; only exceptions are
                // converted here.
                return _fuelDiscountRateDal.Delete(fuelDiscountRateId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<FuelDiscountRate> Edit(FuelDiscountRate fuelDiscountRate)
        {
            try
            {
                var result = _fuelDiscountRateDal.Update(fuelDiscountRate);
                return new SuccessDataResult<FuelDiscountRate>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelDiscountRate>(e.ToString());
            }
        }

        public IDataResult<FuelDiscountRate> GetById(int fuelDiscountRateId)
        {
            try
            {
                // A null from the DAL for an unknown id is still wrapped as success, so check Data
                // as well as Success.
                var result = _fuelDiscountRateDal.GetById(fuelDiscountRateId);
                return new SuccessDataResult<FuelDiscountRate>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelDiscountRate>(e.ToString());
            }
        }


        public IDataResult<List<FuelDiscountRateViewModel>> GetAll()
        {
            try
            {
                var result = _fuelDiscountRateDal.GetAll();
                // ToList enumerates inside the try, so query failures and a null sequence both end
                // as an error result.
                return new SuccessDataResult<List<FuelDiscountRateViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelDiscountRateViewModel>>(e.ToString());
            }
        }
    }
}
