/*
 * Declares data access for VehicleType records: the inherited repository members, a lookup by ID,
 * and two queries filtered by an int type.
 */
using Reel.Entities.DataAccess;
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleTypeViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleTypeDal : IEntityRepository<VehicleType, VehicleTypeViewModel>
    {
        VehicleType GetById(int id);
        /// <summary>
        /// Both this and GetAllByType take the same int type filter but return different view model
        /// lists.
        /// </summary>
        IList<VehicleTypeGridLookupViewModel> GetGridLookup(int type);

        IList<VehicleTypeViewModel> GetAllByType(int type);
    }
}
