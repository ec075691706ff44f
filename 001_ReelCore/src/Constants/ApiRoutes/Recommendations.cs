/*
 * Route strings for recommendations, including a grid lookup route. This holder is a non-static
 * class, unlike most route holders, though all its members are static.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public class Recommendations
    {
        public static string Add = "api/recommendations/add";
        public static string Edit = "api/recommendations/edit";
        public static string Delete = "api/recommendations/delete?recommendationId=";
        public static string Get = "api/recommendations/getall";
        public static string GetById = "api/recommendations/getbyid?recommendationId=";
        public static string GetGridLookup = "api/recommendations/getgridlookup";
    }
}
