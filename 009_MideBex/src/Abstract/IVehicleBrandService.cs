/*
 * Declares operations on VehicleBrand. It covers entity-level members plus GetGridLookup returning
 * grid-lookup view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleBrandService
    {
        IDataResult<VehicleBrand> GetById(int vehicleBrandId);
        IDataResult<VehicleBrand> Add(VehicleBrand vehicleBrand);
        IDataResult<VehicleBrand> Edit(VehicleBrand vehicleBrand);
        IResult Delete(int vehicleBrandId);
        IDataResult<List<VehicleBrandViewModel>> GetAll();
        IDataResult<List<VehicleBrandGridLookupViewModel>> GetGridLookup();
    }
}
