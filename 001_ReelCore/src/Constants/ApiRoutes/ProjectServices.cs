/*
 * Relative API route strings for project services. Delete and GetById end in '=', so appending an
 * id such as 7 gives '...?projectservicesId=7'.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class ProjectServices
    {
        public static string Add = "api/projectservices/add";
        public static string Edit = "api/projectservices/edit";
        public static string Delete = "api/projectservices/delete?projectservicesId=";
        public static string Get = "api/projectservices/getall";
        public static string GetById = "api/projectservices/getbyid?projectservicesId=";
    }
}
