/*
 * Route strings for units: CRUD plus a grid lookup. Delete and GetById take the unit id appended
 * after 'unitId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Units
    {
        public static string Add = "api/units/add";
        public static string Edit = "api/units/edit";
        public static string Delete = "api/units/delete?unitId=";
        public static string Get = "api/units/getall";
        public static string GetById = "api/units/getbyid?unitId=";
        public static string GetGridLookup = "api/units/getgridlookup";
    }
}
