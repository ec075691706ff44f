/*
 * Route strings for technical service work orders. They cover creation, listing, lookup by id or
 * cargo tracking number, stock and personnel lists, printing, detail deletion, outgoing tracking
 * updates, and a report.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TechnicalServiceWorkOrders
    {
        public static string Add = "api/technicalserviceworkorders/add";
        public static string Get = "api/technicalserviceworkorders/getall";
        public static string GetById = "api/technicalserviceworkorders/getbyid?technicalServiceWorkOrderId=";
        /// <summary>
        /// The field name says CargoTrackingNumber, but the path is
        /// 'getbyincomingcargotrackingnumber'. The value appended after '=' is a tracking number
        /// string, not a record id.
        /// </summary>
        public static string GetByCargoTrackingNumber = "api/technicalserviceworkorders/getbyincomingcargotrackingnumber?cargoTrackingNumber=";
        /// <summary>
        /// The value appended here is filter text rather than an id.
        /// </summary>
        public static string GetAllStocks = "api/technicalserviceworkorders/getallstocks?filter=";
        public static string GetAllPersonel = "api/technicalserviceworkorders/getallpersonel";
        public static string PrintDocument = "api/technicalserviceworkorders/printdocument?technicalServiceWorkOrderId=";
        public static string DeleteDetail = "api/technicalserviceworkorders/deletedetail?technicalServiceWorkOrderDetailId=";
        public static string UpdateOutgoingCargoTrackingNumber = "api/technicalserviceworkorders/updateoutgoingcargotrackingnumber";
        public static string GetReport = "api/technicalserviceworkorders/getreport";

    }
}
