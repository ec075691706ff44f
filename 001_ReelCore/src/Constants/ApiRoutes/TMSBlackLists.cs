/*
 * Route strings for blacklist records: CRUD, lookup by related table, and a removal route.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSBlackLists
    {
        public static string Add = "api/tmsblacklists/add";
        public static string Edit = "api/tmsblacklists/edit";
        public static string Delete = "api/tmsblacklists/delete?tMSBlackListId=";
        public static string Get = "api/tmsblacklists/getall";
        /// <summary>
        /// A fixed path with no query key, unlike GetById, which takes an id after '='.
        /// </summary>
        public static string GetByRelatedTableId = "api/tmsblacklists/getbyrelatedtableid";
        public static string GetById = "api/tmsblacklists/getbyid?tMSBlackListId=";
        public static string RemoveBlackList = "api/tmsblacklists/removeblacklist";
    }
}
