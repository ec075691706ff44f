/*
 * Contract for vehicle types: fetch, add and edit return VehicleType in a data result, Delete
 * returns a bare result, and the list queries return view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleTypeService
    {
        IDataResult<VehicleType> GetById(int vehicleTypeId);
        IDataResult<VehicleType> Add(VehicleType vehicleType);
        IDataResult<VehicleType> Edit(VehicleType vehicleType);
        IResult Delete(int vehicleTypeId);
        IDataResult<List<VehicleTypeViewModel>> GetAll();
        /// <summary>
        /// Both this and GetAllByType take an integer type value.
        /// </summary>
        IDataResult<List<VehicleTypeGridLookupViewModel>> GetGridLookup(int vehicleType);
        IDataResult<List<VehicleTypeViewModel>> GetAllByType(int type);
    }
}
