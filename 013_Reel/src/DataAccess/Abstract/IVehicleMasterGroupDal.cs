/*
 * Declares data access for VehicleMasterGroup records: the inherited repository members plus a
 * lookup by ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleMasterGroupDal : IEntityRepository<VehicleMasterGroup, Reel.Entities.ViewModels.VehicleMasterGroupViewModels.VehicleMasterGroupViewModel>
    {
        VehicleMasterGroup GetById(int id);
    }
}
