/*
 * Route strings for vehicle working types, with two listings (getall and getList) plus a grid
 * lookup.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleWorkingTypes
    {
        public static string Add = "api/vehicleworkingtypes/add";
        public static string Edit = "api/vehicleworkingtypes/edit";
        public static string Delete = "api/vehicleworkingtypes/delete?vehicleworkingtypeId=";
        public static string Get = "api/vehicleworkingtypes/getall";
        /// <summary>
        /// The path keeps a capital 'L' in 'getList', unlike every other segment in this class.
        /// </summary>
        public static string GetList = "api/vehicleworkingtypes/getList";
        public static string GetById = "api/vehicleworkingtypes/getbyid?vehicleworkingtypeId=";
        public static string GetGridLookup = "api/vehicleworkingtypes/getgridlookup";
    }
}
