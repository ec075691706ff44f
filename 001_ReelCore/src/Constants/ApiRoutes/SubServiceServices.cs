/*
 * Route strings for sub-service services, including a grid lookup.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class SubServiceServices
    {
        public static string Add = "api/subserviceservices/add";
        public static string Edit = "api/subserviceservices/edit";
        /// <summary>
        /// This route has no query key, unlike GetById, so its value is a complete path as it
        /// stands.
        /// </summary>
        public static string Delete = "api/subserviceservices/delete";
        public static string Get = "api/subserviceservices/getall";
        public static string GetById = "api/subserviceservices/getbyid?subserviceserviceId=";
        public static string GetGridLookup = "api/subserviceservices/getgridlookup";
    }
}
