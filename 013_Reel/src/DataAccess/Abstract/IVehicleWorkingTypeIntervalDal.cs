/*
 * Declares the data-access contract for vehicle working-type interval records, adding lookups by
 * id, by vehicle and by date to the generic repository operations for the entity and its view
 * model.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.VehicleWorkingTypeIntervals;
using Reel.Entities.ViewModels.VehicleWorkingTypeIntervalViewModels;
using System;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleWorkingTypeIntervalDal : IEntityRepository<VehicleWorkingTypeInterval, VehicleWorkingTypeIntervalViewModel>
    {
        VehicleWorkingTypeIntervalSelectDto GetById(int id);
        IList<VehicleWorkingTypeIntervalGridLookupViewModel> GetGridLookup();
        List<VehicleWorkingTypeIntervalViewModel> GetVehicles(VehicleWorkingTypeIntervalParameterDto parameter);
        IList<VehicleWorkingTypeIntervalListDto> GetByVehicleId(VehicleWorkingTypeIntervalListParameterDto parameter);
        VehicleWorkingTypeInterval GetLastRecordByVehicleId(int vehicleId, int id);
        /// <summary>
        /// The nullable return means a vehicle and date can yield no working type id, so callers
        /// must handle null.
        /// </summary>
        int? GetWorkingTypeIdByDate(int vehicleId, DateTime date);
    }
}
