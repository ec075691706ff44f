/*
 * Contract for vehicle model data: fetch, add, edit and delete by id, plus list queries that
 * return view models rather than entities.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleModelViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleModelService
    {
        IDataResult<VehicleModel> GetById(int vehiclemodelId);
        IDataResult<VehicleModel> Add(VehicleModel vehicleModel);
        IDataResult<VehicleModel> Edit(VehicleModel vehicleModel);
        IResult Delete(int vehicleModelId);
        IDataResult<List<VehicleModelViewModel>> GetAll();
        /// <summary>
        /// Unlike GetAll, this list query takes a brand id and returns lookup-shaped view models.
        /// </summary>
        IDataResult<List<VehicleModelGridLookupViewModel>> GetGridLookup(int VehiclebrandId);
    }
}
