/*
 * Declares entity-level operations on VehicleCurrentAccount. GetById, Add and Edit return the
 * entity, Delete takes an id, and GetAll returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleCurrentAccountService
    {
        IDataResult<VehicleCurrentAccount> GetById(int vehicleCurrentAccountId);
        IDataResult<VehicleCurrentAccount> Add(VehicleCurrentAccount vehicleCurrentAccount);
        IDataResult<VehicleCurrentAccount> Edit(VehicleCurrentAccount vehicleCurrentAccount);
        IResult Delete(int vehicleCurrentAccountId);
        IDataResult<List<VehicleCurrentAccountViewModel>> GetAll();
    }
}
