/*
 * Declares data access for Vehicle records: the inherited repository members, lookups by ID and by
 * plate number, a working-type filter, a recommendation view model, and a grid list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IVehicleDal : IEntityRepository<Vehicle, VehicleViewModel>
    {
        Vehicle GetById(int id);
        Vehicle GetByPlateNumber(string vehiclePlateNumber);
        /// <summary>
        /// Takes the working-type list as a single string rather than a collection.
        /// </summary>
        List<VehicleGridSelectDto> GetVehicleByWorkingType(string workingTypeList);
        RecommendationSelectViewModel GetRecommendationByPlateNumber(string vehiclePlateNumber);
        /// <summary>
        /// Returns a List of VehicleGridSelectDto, unlike the IList-of-view-model grid lookups in
        /// interfaces such as ITaxOfficeDal.
        /// </summary>
        List<VehicleGridSelectDto> GetGridLookup();
    }
}
