/*
 * Route strings for vehicles: CRUD, a separate vehicle detail add, a grid lookup, lookup by
 * working type, and plate-based lookups.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Vehicles
    {
        public static string Add = "api/vehicles/add";
        public static string VehicleDetailAdd = "api/vehicles/vehicledetailadd";
        public static string Edit = "api/vehicles/edit";
        public static string Delete = "api/vehicles/delete?vehicleId=";
        public static string Get = "api/vehicles/getall";
        public static string GetById = "api/vehicles/getbyid?vehicleId=";
        /// <summary>
        /// Both plate routes end in 'vehiclePlateNumber=', so the same plate string fits
        /// GetByPlateNumber and GetRecommendationByPlateNumber.
        /// </summary>
        public static string GetByPlateNumber = "api/vehicles/getbyplatenumber?vehiclePlateNumber=";
        public static string GetGridLookup = "api/vehicles/getgridlookup";
        public static string GetVehicleByWorkingType = "api/vehicles/getvehiclebyworkingtype";
        public static string GetRecommendationByPlateNumber = "api/vehicles/getrecommendationbyplatenumber?vehiclePlateNumber=";
    }
}
