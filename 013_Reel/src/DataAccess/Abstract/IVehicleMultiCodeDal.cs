/*
 * Declares data access for VehicleMultiCode records: the inherited repository members plus a
 * lookup by ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleMultiCodeViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleMultiCodeDal : IEntityRepository<VehicleMultiCode, VehicleMultiCodeViewModel>
    {
        VehicleMultiCode GetById(int id);
    }
}
