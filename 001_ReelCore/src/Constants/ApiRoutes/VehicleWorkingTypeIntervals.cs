/*
 * Route strings for vehicle working type intervals: an add route, Delete and GetById taking an
 * interval id after '=', and a fixed by-vehicle lookup with no query key.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleWorkingTypeIntervals
    {
        public static string Add = "api/vehicleworkingtypeintervals/add";
        public static string Delete = "api/vehicleworkingtypeintervals/delete?vehicleworkingtypeintervalId=";
        public static string GetById = "api/vehicleworkingtypeintervals/getbyid?vehicleworkingtypeintervalId=";
        public static string GetByVehicleId = "api/vehicleworkingtypeintervals/getbyvehicleid";
    }
}
