/*
 * Route strings for services. Add, edit, getall and the grid lookup are fixed paths, while Delete
 * and GetById need a service id appended after 'serviceId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Services
    {
        public static string Add = "api/services/add";
        public static string Edit = "api/services/edit";
        public static string Delete = "api/services/delete?serviceId=";
        public static string Get = "api/services/getall";
        public static string GetById = "api/services/getbyid?serviceId=";
        public static string GetGridLookup = "api/services/getgridlookup";
    }
}
