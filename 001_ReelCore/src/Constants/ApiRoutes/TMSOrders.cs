/*
 * Route strings for TMS orders: CRUD, a status update, lists by stage, line and whole-order
 * deletion, and cancellation. A second order family is reached through the aktul path segments.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSOrders
    {
        public static string Add = "api/tmsorders/add";
        public static string Edit = "api/tmsorders/edit";
        public static string Delete = "api/tmsorders/delete?tmsordersId=";
        public static string Get = "api/tmsorders/getall";
        public static string GetById = "api/tmsorders/getbyid?tmsordersId=";
        public static string UpdateStatu = "api/tmsorders/updatestatu";
        public static string GetCreatedTMSOrders = "api/tmsorders/getcreatedtmsorders";
        public static string GetApprovedTMSOrders = "api/tmsorders/getapprovedtmsorders";
        public static string GetAssignedTMSOrders = "api/tmsorders/getassignedtmsorders";
        /// <summary>
        /// Takes an order line id after '=', so 21 gives '...deleteorderline?tmsorderlinesId=21'.
        /// </summary>
        public static string DeleteOrderLine = "api/tmsorders/deleteorderline?tmsorderlinesId=" ;
        public static string DeleteOrder = "api/tmsorders/deleteorder";
        /// <summary>
        /// The three Veltatix fields map to paths containing 'aktul'. The path comes from the
        /// string value, not from the field name.
        /// </summary>
        public static string AddVeltatixOrder = "api/tmsorders/addaktulorder";
        public static string CancelOrder = "api/tmsorders/cancelorder";
        public static string GetAllVeltatixOrders = "api/tmsorders/getallaktulorders";
        public static string DeleteVeltatixOrder = "api/tmsorders/deleteaktulorder";
    }
}
