/*
 * Route strings for project endpoints, all relative paths with no host and no leading slash. Three
 * of them (Delete, GetById and GetAllByCurrentAccountId) end in a query key that waits for a
 * value.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Projects
    {
        public static string Add = "api/projects/add";
        public static string Edit = "api/projects/edit";
        public static string Delete = "api/projects/delete?projectId=";
        public static string Get = "api/projects/getall";
        public static string GetById = "api/projects/getbyid?projectId=";
        public static string GetGridLookup = "api/projects/getgridlookup";
        public static string GetProjectsByCurrentAccountId = "api/projects/getprojectsbycurrentaccountid";
        /// <summary>
        /// Takes a current account id appended after '=', so 12 gives '...?currentAccountId=12'.
        /// GetProjectsByCurrentAccountId has no query key at all.
        /// </summary>
        public static string GetAllByCurrentAccountId = "api/projects/getallbycurrentaccountid?currentAccountId=";
        public static string MultiProjectsAdd = "api/projects/multiprojectsadd";
    }
}
