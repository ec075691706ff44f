/*
 * Declares operations on TMSVehicleTracking, with entity-level members alongside vehicle status
 * tracking queries and an order-line status update. Status tracking adds take an upsert DTO and
 * return IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels.TMSVehicleTrackingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSVehicleTrackingService
    {
        IDataResult<TMSVehicleTracking> GetById(int tMSVehicleTrackingId);
        IDataResult<TMSVehicleTracking> Add(TMSVehicleTracking tMSVehicleTracking);
        IDataResult<TMSVehicleTracking> Edit(TMSVehicleTracking tMSVehicleTracking);
        IResult Delete(int tMSVehicleTrackingId);
        IDataResult<List<TMSVehicleTrackingViewModel>> GetAll();
        IResult UpdateTMSOrderLineStatu(TMSOrderLineUpdateStatuDto parameter);
        /// <summary>
        /// GetAllVehicleTracking and GetAllVehicleTrackingHistory take the same parameter DTO and
        /// return the same TMSVehicleStatuTrackingDetailListDto element type.
        /// </summary>
        IDataResult<List<TMSVehicleStatuTrackingDetailListDto>> GetAllVehicleTracking(TMSVehicleStatuTrackingDetailListParameterDto parameter);
        IDataResult<List<TMSVehicleStatuTrackingDetailListDto>> GetAllVehicleTrackingHistory(TMSVehicleStatuTrackingDetailListParameterDto parameter);
        IResult AddVehicleStatuTracking(TMSVehicleStatuTrackingDetailUpsertDto parameter);
        /// <summary>
        /// Takes a plain despatch id rather than a parameter DTO.
        /// </summary>
        IDataResult<List<TMSVehicleTrackingHistoryDto>>GetAllByTmsDespatchId(int tmsDespatchId);

    }
}
