/*
 * Exposes vehicle master groups through the result pattern by forwarding each call to the injected
 * IVehicleMasterGroupDal. Add, Edit and GetById wrap the data layer's return value in a success
 * result without inspecting it. Delete hands back the data layer's own IResult. GetAll
 * materialises the list first. Any exception is caught and returned as an error result whose
 * message is the full ex.ToString() text, so no exception leaves these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleMasterGroupViewModels;

namespace MideBex.Concrete
{
    public class VehicleMasterGroupManager : IVehicleMasterGroupService
    {
        /// <summary>
        /// Supplied by the constructor; the class keeps no other state, so calls are independent of
        /// one another.
        /// </summary>
        IVehicleMasterGroupDal _vehicleMasterGroupDal;
        public VehicleMasterGroupManager(IVehicleMasterGroupDal vehicleMasterGroupDal)
        {
            _vehicleMasterGroupDal = vehicleMasterGroupDal;
        }

        public IDataResult<VehicleMasterGroup> Add(VehicleMasterGroup vehicleMasterGroup)
        {
            try
            {
                return new SuccessDataResult<VehicleMasterGroup>(_vehicleMasterGroupDal.Add(vehicleMasterGroup));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMasterGroup>(ex.ToString());

            }
             
        }

        public IResult Delete(int vehicleMasterGroupId)
        {
            try
            {
                // Success or failure of the delete is decided by the data layer's IResult; only a
                // thrown exception is converted here.
                return _vehicleMasterGroupDal.Delete(vehicleMasterGroupId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());

            }
              
        }

        public IDataResult<VehicleMasterGroup> Edit(VehicleMasterGroup vehicleMasterGroup)
        {
            try
            {
                return new SuccessDataResult<VehicleMasterGroup>(_vehicleMasterGroupDal.Update(vehicleMasterGroup));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMasterGroup>(ex.ToString());

            }
             
        }

        public IDataResult<VehicleMasterGroup> GetById(int vehicleMasterGroupId)
        {
            try
            {
                // The returned entity is wrapped as success without inspection; only an exception
                // yields an error result.
                return new SuccessDataResult<VehicleMasterGroup>(_vehicleMasterGroupDal.GetById(vehicleMasterGroupId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<VehicleMasterGroup>(ex.ToString());

            }
              
        }

        public IDataResult<List<VehicleMasterGroupViewModel>> GetAll()
        {
            try
            {
                // Calling ToList inside the try makes enumeration errors come back as an error
                // result too.
                return new SuccessDataResult<List<VehicleMasterGroupViewModel>>(_vehicleMasterGroupDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleMasterGroupViewModel>>(ex.ToString());

            }
             
        }
    }
}
