/*
 * Route strings for vehicle requests. They cover adding, listing general and fleet requests,
 * assignment for each, parameter lookup, deletion, status updates, checking a vehicle's last
 * despatch, and creating an empty despatch.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSVehicleRequests
    {
        public static string Add = "api/tmsvehiclerequests/add";
        public static string GetAll = "api/tmsvehiclerequests/getall";
        public static string GetAllFleet = "api/tmsvehiclerequests/getallfleet";
        public static string AddAssigned = "api/tmsvehiclerequests/addassigned";
        public static string AddFleetAssigned = "api/tmsvehiclerequests/addfleetassigned";
        public static string GetParameters = "api/tmsvehiclerequests/getparameters";
        /// <summary>
        /// All ten routes here are fixed paths with no query key, Delete included.
        /// </summary>
        public static string Delete = "api/tmsvehiclerequests/delete";
        public static string UpdateStatu = "api/tmsvehiclerequests/updatestatu";
        public static string CheckLastDespatchByVehicle = "api/tmsvehiclerequests/checklastdespatchbyvehicle";
        public static string CreateEmptyDespatch = "api/tmsvehiclerequests/createemptydespatch";

    }
}
