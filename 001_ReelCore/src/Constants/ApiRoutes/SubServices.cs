/*
 * Route strings for sub-services. Delete and GetById both use the key subserviceId, so one id
 * value fits either, for example '...getbyid?subserviceId=4'.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class SubServices
    {
        public static string Add = "api/subservices/add";
        public static string Edit = "api/subservices/edit";
        public static string Delete = "api/subservices/delete?subserviceId=";
        public static string Get = "api/subservices/getall";
        public static string GetById = "api/subservices/getbyid?subserviceId=";
        public static string GetGridLookup = "api/subservices/getgridlookup";
    }
}
