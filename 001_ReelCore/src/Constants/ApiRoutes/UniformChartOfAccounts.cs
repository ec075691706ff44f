/*
 * Route strings for chart-of-account entries, with no grid lookup. Delete and GetById take the
 * entry id appended after 'uniformChartOfAccountId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class UniformChartOfAccounts
    {
        public static string Add = "api/uniformchartofaccounts/add";
        public static string Edit = "api/uniformchartofaccounts/edit";
        public static string Delete = "api/uniformchartofaccounts/delete?uniformChartOfAccountId=";
        public static string Get = "api/uniformchartofaccounts/getall";
        public static string GetById = "api/uniformchartofaccounts/getbyid?uniformChartOfAccountId=";
    }
}
