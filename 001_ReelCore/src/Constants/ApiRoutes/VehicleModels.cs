/*
 * Route strings for vehicle models.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleModels
    {
        public static string Add = "api/vehiclemodels/add";
        public static string Edit = "api/vehiclemodels/edit";
        public static string Delete = "api/vehiclemodels/delete?vehiclemodelId=";
        public static string Get = "api/vehiclemodels/getall";
        public static string GetById = "api/vehiclemodels/getbyid?vehiclemodelId=";
        /// <summary>
        /// The grid lookup takes a brand id after 'VehiclebrandId=', so 5 gives
        /// '...getgridlookup?VehiclebrandId=5'.
        /// </summary>
        public static string GetGridLookup = "api/vehiclemodels/getgridlookup?VehiclebrandId=";
    }
}
