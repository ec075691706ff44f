/*
 * Route strings for blacklisted current accounts, with mixed-case path segments. There is no
 * GetById, and BlackListOut is a fixed path with no query key.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public class TMSBlackListCurrentAccounts
    {
        public static string Add = "api/TMSBlackListCurrentAccounts/add";
        public static string Edit = "api/TMSBlackListCurrentAccounts/edit";
        public static string Delete = "api/TMSBlackListCurrentAccounts/delete?tMSBlackListCurrentAccountsId=";
        public static string Get = "api/TMSBlackListCurrentAccounts/getall";
        public static string BlackListOut = "api/TMSBlackListCurrentAccounts/blacklistout";
    }
}
