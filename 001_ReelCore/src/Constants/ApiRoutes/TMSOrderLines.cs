/*
 * Route strings for TMS order lines: CRUD, lists of created, planning and order-planning lines,
 * and a status update.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSOrderLines
    {
        public static string Add = "api/tmsorderlines/add";
        public static string Edit = "api/tmsorderlines/edit";
        /// <summary>
        /// Delete and GetById use the key tmsorderlinesId, the same key as
        /// TMSOrders.DeleteOrderLine, so one line id fits all three.
        /// </summary>
        public static string Delete = "api/tmsorderlines/delete?tmsorderlinesId=";
        public static string Get = "api/tmsorderlines/getall";
        public static string GetById = "api/tmsorderlines/getbyid?tmsorderlinesId=";
        public static string GetCreatedTMSOrders = "api/tmsorderlines/getcreatedtmsorders";
        public static string UpdateStatu = "api/tmsorderlines/updatestatu";
        public static string GetPlanningTMSOrders = "api/tmsorderlines/getplanningtmsorders";
        public static string GetOrderPlanningTMSOrders = "api/tmsorderlines/getorderplanningtmsorders";
    }
}
