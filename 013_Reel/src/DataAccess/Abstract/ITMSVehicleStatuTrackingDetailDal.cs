/*
 * Declares data access for TMSVehicleStatuTrackingDetail records: the inherited repository
 * members, a lookup by ID, and current and history list queries that share one parameter DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.TMSVehicleStatuTrackingDetailViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSVehicleStatuTrackingDetailDal : IEntityRepository<TMSVehicleStatuTrackingDetail, TMSVehicleStatuTrackingDetailViewModel>
    {
        TMSVehicleStatuTrackingDetail GetById(int id);
        List<TMSVehicleStatuTrackingDetailListDto> GetAll(TMSVehicleStatuTrackingDetailListParameterDto parameter);
        List<TMSVehicleStatuTrackingDetailListDto> GetAllHistory(TMSVehicleStatuTrackingDetailListParameterDto parameter);
        /// <summary>
        /// Unlike GetById, these two take a vehicle ID rather than a detail ID, and return the
        /// IResult imported from Reel.Core.Utilities.Results.
        /// </summary>
        IResult RemoveDetail(int vehicleId);
        IResult MakeReservation(int vehicleId);
    }
}
