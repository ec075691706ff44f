/*
 * Declares entity-level operations on VehicleMasterGroup. GetById, Add and Edit return the entity,
 * Delete by id returns IResult, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleMasterGroupViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleMasterGroupService
    {
        IDataResult<VehicleMasterGroup> GetById(int vehicleMasterGroupId);
        IDataResult<VehicleMasterGroup> Add(VehicleMasterGroup vehicleMasterGroup);
        IDataResult<VehicleMasterGroup> Edit(VehicleMasterGroup vehicleMasterGroup);
        IResult Delete(int vehicleMasterGroupId);
        IDataResult<List<VehicleMasterGroupViewModel>> GetAll();
    }
}
