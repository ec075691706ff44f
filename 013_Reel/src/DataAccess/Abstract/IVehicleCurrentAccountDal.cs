/*
 * Declares data access for VehicleCurrentAccount records: the inherited repository members plus a
 * lookup by ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleCurrentAccountDal : IEntityRepository<VehicleCurrentAccount, Entities.ViewModels.VehicleCurrentAccountViewModels.VehicleCurrentAccountViewModel>
    {
        VehicleCurrentAccount GetById(int id);
    }
}
