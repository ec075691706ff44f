/*
 * Route strings for blacklisted drivers, with the same shape as the current-account blacklist
 * routes. Add, edit, getall and blacklistout are fixed, and Delete takes an id after '='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public class TMSBlackListDrivers
    {
        public static string Add = "api/TMSBlackListDrivers/add";
        public static string Edit = "api/TMSBlackListDrivers/edit";
        public static string Delete = "api/TMSBlackListDrivers/delete?tMSBlackListDriversId=";
        public static string Get = "api/TMSBlackListDrivers/getall";
        public static string BlackListOut = "api/TMSBlackListDrivers/blacklistout";
    }
}
