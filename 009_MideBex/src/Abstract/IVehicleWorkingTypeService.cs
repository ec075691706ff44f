/*
 * Contract for vehicle working types: fetch, add, edit and delete on the entity by id, and three
 * list queries with no arguments that return full view models, lookup view models or list DTOs.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleWorkingTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleWorkingTypeService
    {
        IDataResult<VehicleWorkingType> GetById(int vehicleWorkingTypeId);
        IDataResult<VehicleWorkingType> Add(VehicleWorkingType vehicleWorkingType);
        IDataResult<VehicleWorkingType> Edit(VehicleWorkingType vehicleWorkingType);
        IResult Delete(int vehicleWorkingTypeId);
        IDataResult<List<VehicleWorkingTypeViewModel>> GetAll();
        IDataResult<List<VehicleWorkingTypeGridLookupViewModel>> GetGridLookup();
        IDataResult<List<VehicleWorkingTypeListDto>> GetVehicleWorkingTypes();
    }
}
