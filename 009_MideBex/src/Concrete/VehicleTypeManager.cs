/*
 * Thin service over IVehicleTypeDal for vehicle types, built in the same shape as the other
 * managers: each call goes to the injected DAL, and any exception is caught and returned as an
 * error result holding ex.ToString(). Besides CRUD and the full list, it exposes two reads
 * filtered by an int, GetGridLookup and GetAllByType, and both are materialised with ToList.
 * Delete alone returns the DAL's IResult directly, and the rest wrap the DAL's output in
 * SuccessDataResult.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class VehicleTypeManager : IVehicleTypeService
    {
        /// <summary>
        /// Set in the constructor and read by every method, and the class keeps no other state.
        /// </summary>
        IVehicleTypeDal _vehicleTypeDal;

        public VehicleTypeManager(IVehicleTypeDal vehicleTypeDal)
        {
            _vehicleTypeDal = vehicleTypeDal;

        }

        public IDataResult<VehicleType> Add(VehicleType vehicleType)
        {
            try
            {
                return new SuccessDataResult<VehicleType>(_vehicleTypeDal.Add(vehicleType));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleType>(ex.ToString());
            }
        }



        public IResult Delete(int vehicleTypeId)
        {
            try
            {
                // The DAL's own IResult passes through, so its success or failure stands
                // unchanged.
                return _vehicleTypeDal.Delete(vehicleTypeId);

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }

        }



        public IDataResult<VehicleType> Edit(VehicleType vehicleType)
        {
            try
            {
                // Routed to the DAL's Update, and whatever entity it returns goes back to the
                // caller.
                return new SuccessDataResult<VehicleType>(_vehicleTypeDal.Update(vehicleType));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleType>(ex.ToString());
            }
        }



        public IDataResult<VehicleType> GetById(int vehicleTypeId)
        {
            try
            {
                return new SuccessDataResult<VehicleType>(_vehicleTypeDal.GetById(vehicleTypeId));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleType>(ex.ToString());
            }
        }



        public IDataResult<List<VehicleTypeViewModel>> GetAll()
        {
            try
            {
                // Calling ToList inside the try sends enumeration errors to the catch as well.
                return new SuccessDataResult<List<VehicleTypeViewModel>>(_vehicleTypeDal.GetAll().ToList());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<VehicleTypeViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleTypeGridLookupViewModel>> GetGridLookup(int vehicleType)
        {
            try
            {
                // The int argument goes to the DAL unchanged, and this layer applies no filtering
                // of its own.
                return new SuccessDataResult<List<VehicleTypeGridLookupViewModel>>(_vehicleTypeDal.GetGridLookup(vehicleType).ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleTypeGridLookupViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as GetAll, except that the list comes from the DAL's GetAllByType with the
        /// given int.
        /// </summary>
        public IDataResult<List<VehicleTypeViewModel>> GetAllByType(int type)
        {
            try
            {
                return new SuccessDataResult<List<VehicleTypeViewModel>>(_vehicleTypeDal.GetAllByType(type).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleTypeViewModel>>(ex.ToString());
            }
        }
    }
}
