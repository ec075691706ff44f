/*
 * Route strings for blacklisted vehicles. Delete expects the record id appended after
 * 'tMSBlackListVehiclesId=', while add, edit, getall and blacklistout are fixed paths.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSBlackListVehicles
    {
        public static string Add = "api/TMSBlackListVehicles/add";
        public static string Edit = "api/TMSBlackListVehicles/edit";
        public static string Delete = "api/TMSBlackListVehicles/delete?tMSBlackListVehiclesId=";
        public static string Get = "api/TMSBlackListVehicles/getall";
        public static string BlackListOut = "api/TMSBlackListVehicles/blacklistout";
    }
}
