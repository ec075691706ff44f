/*
 * Route strings for vehicle plannings. Delete and GetById both end in '=', so the planning id is
 * concatenated directly after the key.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TmsVehiclePlannings
    {
        public static string Add = "api/tmsvehicleplannings/add";
        public static string Edit = "api/tmsvehicleplannings/edit";
        public static string Delete = "api/tmsvehicleplannings/delete?tmsvehicleplanningsId=";
        public static string Get = "api/tmsvehicleplannings/getall";
        public static string GetById = "api/tmsvehicleplannings/getbyid?tmsvehicleplanningsId=";
    }
}
