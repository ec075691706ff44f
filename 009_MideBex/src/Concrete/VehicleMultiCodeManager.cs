/*
 * Exposes vehicle multi-codes through the result pattern, delegating every operation to the
 * injected IVehicleMultiCodeDal. Entity-returning calls are wrapped in success results unchanged.
 * Delete relays the data layer's IResult. A thrown exception of any kind becomes an error result
 * carrying ex.ToString(). The list method materialises the data layer's sequence with ToList
 * before wrapping it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Entities.Concrete;
using Reel.Core.Utilities.Results;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.ViewModels.VehicleMultiCodeViewModels;

namespace MideBex.Concrete
{
    public class VehicleMultiCodeManager : IVehicleMultiCodeService
    {
        /// <summary>
        /// Assigned once in the constructor and shared by all methods; nothing else is stored.
        /// </summary>
        IVehicleMultiCodeDal _vehicleMultiCodeDal;
        public VehicleMultiCodeManager(IVehicleMultiCodeDal vehicleMultiCodeDal)
        {
            _vehicleMultiCodeDal = vehicleMultiCodeDal;
        }

        public IDataResult<VehicleMultiCode> Add(VehicleMultiCode vehicleMultiCode)
        {
            try
            {
                // The caller gets whatever object the data layer's Add returns, which need not be
                // the argument passed in.
                return new SuccessDataResult<VehicleMultiCode>(_vehicleMultiCodeDal.Add(vehicleMultiCode));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMultiCode>(ex.ToString());

            }
             
        }

        public IResult Delete(int vehicleMultiCodeId)
        {
            try
            {
                return _vehicleMultiCodeDal.Delete(vehicleMultiCodeId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());

            }
              
        }

        public IDataResult<VehicleMultiCode> Edit(VehicleMultiCode vehicleMultiCode)
        {
            try
            {
                // Edit maps onto the data layer's Update and wraps its return value the same way
                // Add does.
                return new SuccessDataResult<VehicleMultiCode>(_vehicleMultiCodeDal.Update(vehicleMultiCode));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMultiCode>(ex.ToString());

            }
             
        }

        public IDataResult<VehicleMultiCode> GetById(int vehicleMultiCodeId)
        {
            try
            {
                return new SuccessDataResult<VehicleMultiCode>(_vehicleMultiCodeDal.GetById(vehicleMultiCodeId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMultiCode>(ex.ToString());

            }
              
        }

        public IDataResult<List<VehicleMultiCodeViewModel>> GetAll()
        {
            try
            {
                // Enumeration happens inside the try through ToList, so a query failure is
                // reported as an error result.
                return new SuccessDataResult<List<VehicleMultiCodeViewModel>>(_vehicleMultiCodeDal.GetAll().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleMultiCodeViewModel>>(ex.ToString());
            }
             
        }
    }
}
