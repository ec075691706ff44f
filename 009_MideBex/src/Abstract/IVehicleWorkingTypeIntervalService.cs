/*
 * Contract for vehicle working-type intervals, which works mostly in DTOs: fetch by id returns a
 * select DTO, Upsert takes an upsert DTO and returns the entity, and listing takes a parameter
 * DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.VehicleWorkingTypeIntervals;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleWorkingTypeIntervalService
    {
        IDataResult<VehicleWorkingTypeIntervalSelectDto> GetById(int vehicleWorkingTypeIntervalId);
        IDataResult<VehicleWorkingTypeInterval> Upsert(VehicleWorkingTypeIntervalUpsertDto parameter);
        IResult Delete(int vehicleWorkingTypeIntervalId);
        IDataResult<List<VehicleWorkingTypeIntervalListDto>> GetByVehicleId(VehicleWorkingTypeIntervalListParameterDto parameter);
    }
}
