/*
 * Route strings for vehicle brands, including a grid lookup.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleBrands
    {
        public static string Add = "api/vehiclebrands/add";
        public static string Edit = "api/vehiclebrands/edit";
        public static string Delete = "api/vehiclebrands/delete?vehicleBrandId=";
        public static string Get = "api/vehiclebrands/getall";
        /// <summary>
        /// The query key here is 'vehiclebrandId', while Delete uses 'vehicleBrandId'. The exact
        /// casing is kept as written.
        /// </summary>
        public static string GetById = "api/vehiclebrands/getbyid?vehiclebrandId=";
        public static string GetGridLookup = "api/vehiclebrands/getgridlookup";
    }
}
