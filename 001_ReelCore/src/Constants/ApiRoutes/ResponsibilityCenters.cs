/*
 * Route strings for responsibility centers. Only Delete and GetById carry a query key,
 * responsibilityCenterId, and they expect its value appended by string concatenation.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class ResponsibilityCenters
    {
        public static string Add = "api/responsibilitycenters/add";
        public static string Edit = "api/responsibilitycenters/edit";
        public static string Delete = "api/responsibilitycenters/delete?responsibilityCenterId=";
        public static string Get = "api/responsibilitycenters/getall";
        public static string GetById = "api/responsibilitycenters/getbyid?responsibilityCenterId=";
    }
}
