/*
 * Route strings for vehicle tracking: adding entries, status updates, current and history
 * listings, a per-despatch listing, and deletion.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSVehicleTrackings
    {
        public static string Add = "api/tmsvehicletrackings/add";
        public static string UpdateStatu = "api/tmsvehicletrackings/updatestatu";
        public static string GetAllVehicleTracking = "api/tmsvehicletrackings/getallvehicletracking";
        public static string GetAllVehicleTrackingHistory = "api/tmsvehicletrackings/getallvehicletrackinghistory";
        public static string AddVehicleStatuTracking = "api/tmsvehicletrackings/addvehiclestatutracking";
        /// <summary>
        /// The only route here with a query key. Appending a despatch id such as 6 yields
        /// '...getallbytmsdespatchid?tmsDespatchId=6'.
        /// </summary>
        public static string GetAllByTmsDespatchId = "api/tmsvehicletrackings/getallbytmsdespatchid?tmsDespatchId=";
        public static string DeleteVehicleTracking = "api/tmsvehicletrackings/deletevehicletracking";

    }
}
