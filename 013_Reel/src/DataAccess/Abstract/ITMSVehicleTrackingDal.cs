/*
 * Declares data access for TMSVehicleTracking records: the inherited repository members, a lookup
 * by ID, and a history list for one despatch ID.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.TMSVehicleTrackingViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSVehicleTrackingDal : IEntityRepository<TMSVehicleTracking, TMSVehicleTrackingViewModel>
    {
        TMSVehicleTracking GetById(int id);
        List<TMSVehicleTrackingHistoryDto> GetAllByTmsDespatchId(int tmsDespatchId);
    }
}
