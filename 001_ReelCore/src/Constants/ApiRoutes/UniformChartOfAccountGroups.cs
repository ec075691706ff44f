/*
 * Route strings for chart-of-account groups: CRUD plus a grid lookup. Delete and GetById expect
 * the group id after the key, so 3 gives '...getbyid?uniformChartOfAccountGroupId=3'.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class UniformChartOfAccountGroups
    {
        public static string Add = "api/uniformchartofaccountgroups/add";
        public static string Edit = "api/uniformchartofaccountgroups/edit";
        public static string Delete = "api/uniformchartofaccountgroups/delete?uniformChartOfAccountGroupId=";
        public static string Get = "api/uniformchartofaccountgroups/getall";
        public static string GetById = "api/uniformchartofaccountgroups/getbyid?uniformChartOfAccountGroupId=";
        public static string GetGridLookup = "api/uniformchartofaccountgroups/getgridlookup";
    }
}
