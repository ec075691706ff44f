/*
 * Declares data access for VehicleWorkingType records: the inherited repository members, a lookup
 * by ID, a list of working-type DTOs, and a grid lookup list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleWorkingTypeViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleWorkingTypeDal : IEntityRepository<VehicleWorkingType, VehicleWorkingTypeViewModel>
    {
        VehicleWorkingType GetById(int id);
        IList<VehicleWorkingTypeListDto> GetVehicleWorkingTypes();
        IList<VehicleWorkingTypeGridLookupViewModel> GetGridLookup();
    }
}
