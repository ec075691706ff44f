/*
 * Route strings for regions: CRUD plus a grid lookup. Delete and GetById take the region id
 * appended after 'regionId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Regions
    {
        public static string Add = "api/regions/add";
        public static string Edit = "api/regions/edit";
        public static string Delete = "api/regions/delete?regionId=";
        public static string Get = "api/regions/getall";
        public static string GetById = "api/regions/getbyid?regionId=";
        public static string GetGridLookup = "api/regions/getgridlookup";
    }
}
