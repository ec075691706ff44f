using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSBlackListVehicleViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Abstract
{

    /// <summary>
    /// Declares data access for vehicles on the TMS blacklist. It adds an id fetch, removal by
    /// request, and a membership check by vehicle id.
    /// </summary>
    public interface ITMSBlackListVehicleDal : IEntityRepository<TMSBlackListVehicle, TMSBlackListVehicleViewModel>
    {
        TMSBlackListVehicle GetById(int id);
        IResult RemoveBlackList(TMSBlackListRemoveRequest parameter);
        /// <summary>
        /// Reports membership through an IResult, the same way as the driver and current account
        /// variants.
        /// </summary>
        IResult IsBlackList(int vehicleId);
    }
}
