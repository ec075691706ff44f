/*
 * Route strings for special groups. Appending an id to Delete, such as 9, yields
 * 'api/specialgroups/delete?specialGroupId=9', and GetById works the same way.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class SpecialGroups
    {
        public static string Add = "api/specialgroups/add";
        public static string Edit = "api/specialgroups/edit";
        public static string Delete = "api/specialgroups/delete?specialGroupId=";
        public static string Get = "api/specialgroups/getall";
        public static string GetById = "api/specialgroups/getbyid?specialGroupId=";
        public static string GetGridLookup = "api/specialgroups/getgridlookup";
    }
}
