/*
 * Route strings for blacklist groups, where Delete and GetById end in an id key.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSBlackListGroups
    {
        public static string Add = "api/TMSBlackListGroups/add";
        public static string Edit = "api/TMSBlackListGroups/edit";
        public static string Delete = "api/TMSBlackListGroups/delete?tMSBlackListGroupId=";
        public static string Get = "api/TMSBlackListGroups/getall";
        public static string GetById = "api/TMSBlackListGroups/getbyid?tMSBlackListGroupId=";
        /// <summary>
        /// Ends with 'tablename=', so the value appended here is a table name rather than a numeric
        /// id.
        /// </summary>
        public static string GetGridLookup = "api/TMSBlackListGroups/getgridlookup?tablename=";
    }
}
