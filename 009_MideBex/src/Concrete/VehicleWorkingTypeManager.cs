/*
 * Exposes vehicle working types through the result pattern. Every call goes to the injected
 * IVehicleWorkingTypeDal, and its outcome is wrapped in a success result, or in an error result
 * carrying ex.ToString() if anything throws. Beyond the usual add, delete, edit, get and list, two
 * extra read methods return grid-lookup rows and list DTOs, each materialised with ToList. The
 * class keeps no state besides the data-access object, so calls don't depend on each other's
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Entities.Concrete;
using Reel.Core.Utilities.Results;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.ViewModels.VehicleWorkingTypeViewModels;

namespace MideBex.Concrete
{
    public class VehicleWorkingTypeManager : IVehicleWorkingTypeService
    {
        /// <summary>
        /// Injected once through the constructor; all seven methods read from it.
        /// </summary>
        IVehicleWorkingTypeDal _vehicleWorkingTypeDal;
        public VehicleWorkingTypeManager(IVehicleWorkingTypeDal vehicleWorkingTypeDal)
        {
            _vehicleWorkingTypeDal = vehicleWorkingTypeDal;
        }

        public IDataResult<VehicleWorkingType> Add(VehicleWorkingType vehicleWorkingType)
        {
            try
            {
                return new SuccessDataResult<VehicleWorkingType>(_vehicleWorkingTypeDal.Add(vehicleWorkingType));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleWorkingType>(ex.ToString());

            }
             
        }

        public IResult Delete(int vehicleWorkingTypeId)
        {
            try
            {
                // Returns the data layer's IResult directly, so a failed delete that does not
                // throw is reported exactly as the data layer reports it.
                return _vehicleWorkingTypeDal.Delete(vehicleWorkingTypeId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());

            }
              
        }

        public IDataResult<VehicleWorkingType> Edit(VehicleWorkingType vehicleWorkingType)
        {
            try
            {
                // Edit is routed to the data layer's Update; whatever it returns is wrapped as
                // success.
                return new SuccessDataResult<VehicleWorkingType>(_vehicleWorkingTypeDal.Update(vehicleWorkingType));

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleWorkingType>(ex.ToString());

            }
             
        }

        public IDataResult<VehicleWorkingType> GetById(int vehicleWorkingTypeId)
        {
            try
            {
                // No check is made on the returned entity; only an exception produces an error
                // result.
                return new SuccessDataResult<VehicleWorkingType>(_vehicleWorkingTypeDal.GetById(vehicleWorkingTypeId));

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleWorkingType>(ex.ToString());

            }
             
        }

        public IDataResult<List<VehicleWorkingTypeViewModel>> GetAll()
        {
            try
            {
                // ToList forces the query inside the try, so enumeration failures are caught here.
                return new SuccessDataResult<List<VehicleWorkingTypeViewModel>>(_vehicleWorkingTypeDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleWorkingTypeViewModel>>(ex.ToString());

            }
             
        }

        public IDataResult<List<VehicleWorkingTypeGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Same pattern as GetAll, but over the data layer's grid-lookup projection.
                return new SuccessDataResult<List<VehicleWorkingTypeGridLookupViewModel>>(_vehicleWorkingTypeDal.GetGridLookup().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleWorkingTypeGridLookupViewModel>>(ex.ToString());

            }
            
        }

        public IDataResult<List<VehicleWorkingTypeListDto>> GetVehicleWorkingTypes()
        {
            try
            {
                // Materialised inside the try like the other list methods; exceptions become an
                // error result with the full exception text.
                return new SuccessDataResult<List<VehicleWorkingTypeListDto>>(_vehicleWorkingTypeDal.GetVehicleWorkingTypes().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleWorkingTypeListDto>>(ex.ToString());
            }
            
        }
    }
}
