/*
 * Route strings for vehicle types, with CRUD routes keyed by id.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleTypes
    {
        public static string Add = "api/vehicletypes/add";
        public static string Edit = "api/vehicletypes/edit";
        public static string Delete = "api/vehicletypes/delete?vehicleTypeId=";
        public static string Get = "api/vehicletypes/getall";
        public static string GetById = "api/vehicletypes/getbyid?vehicleTypeId=";
        /// <summary>
        /// The grid lookup and GetAllByType both take a vehicle type value after 'vehicleType=', so
        /// the same value fits either route.
        /// </summary>
        public static string GetGridLookup = "api/vehicletypes/getgridlookup?vehicleType=";
        public static string GetAllByType = "api/vehicletypes/getallbytype?vehicleType=";
    }
}
