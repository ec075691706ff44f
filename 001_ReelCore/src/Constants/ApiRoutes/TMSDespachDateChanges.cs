/*
 * Three fixed route strings for despatch date changes: add, a full list, and a report list.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespachDateChanges
    {
        public static string Add = "api/tmsdespachdatechanges/add";
        public static string GetAll = "api/tmsdespachdatechanges/getall";
        public static string GetAllReport = "api/tmsdespachdatechanges/getallreport";
    }
}
