/*
 * Contract for vehicle records, the widest of these vehicle services. Beyond fetch, add, edit and
 * delete by id, it offers lookup by plate number, creation from a current-account DTO or an add
 * view model, and grid and recommendation queries.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IVehicleService
    {
        IDataResult<Vehicle> GetById(int vehicleId);
        IDataResult<Vehicle> GetByPlateNumber(string vehiclePlateNumber);
        IDataResult<Vehicle> Add(Vehicle vehicle);
        IDataResult<Vehicle> VehicleDetailAdd(VehicleCurrentAccountDto vehicleCurrentAccountDto);
        /// <summary>
        /// Takes the add view model, not the entity, yet returns the resulting Vehicle.
        /// </summary>
        IDataResult<Vehicle> Upsert(VehicleAddViewModel vehicleAddViewModel);
        IDataResult<Vehicle> Edit(Vehicle vehicle);
        IResult Delete(int vehicleId);
        IDataResult<List<VehicleViewModel>> GetAll();


        IDataResult<List<VehicleGridSelectDto>> GetVehicleByWorkingType(VehicleGridSelectParameterDto parameter);
        IDataResult<RecommendationSelectViewModel> GetRecommendationByPlateNumber(string plateNumber);
        IDataResult<List<VehicleGridSelectDto>> GetGridLookup();
    }
}
