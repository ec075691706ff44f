/*
 * Declares data access for VehicleModel records: the inherited repository members, a lookup by ID,
 * and a grid lookup filtered by a brand ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleModelViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleModelDal : IEntityRepository<VehicleModel, VehicleModelViewModel>
    {
        VehicleModel GetById(int id);
        IList<VehicleModelGridLookupViewModel> GetGridLookup(int VehiclebrandId);
    }
}
