/*
 * Declares data access for VehicleBrand records: the inherited IEntityRepository members, a lookup
 * by ID, and a grid lookup list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleBrandDal : IEntityRepository<VehicleBrand, VehicleBrandViewModel>
    {
        VehicleBrand GetById(int id);
        IList<VehicleBrandGridLookupViewModel> GetGridLookup();
    }
}
