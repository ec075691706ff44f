/*
 * Declares data access for TMSVehicleStatuTracking records: the inherited IEntityRepository
 * members plus a lookup by int ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSVehicleStatuTrackingViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSVehicleStatuTrackingDal : IEntityRepository<TMSVehicleStatuTracking, TMSVehicleStatuTrackingViewModel>
    {
        TMSVehicleStatuTracking GetById(int id);
    }
}
