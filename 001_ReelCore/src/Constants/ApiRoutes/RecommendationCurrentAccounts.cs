/*
 * Five CRUD-style route strings for recommendation current accounts. Delete and GetById share the
 * query key recommendationcurrentaccountId, which takes the id appended directly after '='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class RecommendationCurrentAccounts
    {
        public static string Add = "api/recommendationcurrentaccounts/add";
        public static string Edit = "api/recommendationcurrentaccounts/edit";
        public static string Delete = "api/recommendationcurrentaccounts/delete?recommendationcurrentaccountId=";
        public static string Get = "api/recommendationcurrentaccounts/getall";
        public static string GetById = "api/recommendationcurrentaccounts/getbyid?recommendationcurrentaccountId=";
    }
}
