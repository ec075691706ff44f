/*
 * Declares data access for TMS contract vehicle types: the generic repository plus a fetch by
 * integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels;


namespace Reel.DataAccess.Abstract
{
    public interface ITMSContractVehicleTypeDal : IEntityRepository<TMSContractVehicleType, TMSContractVehicleTypeViewModel>
    {
        TMSContractVehicleType GetById(int id);
    }
}
