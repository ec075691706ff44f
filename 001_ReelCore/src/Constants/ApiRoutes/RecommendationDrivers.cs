/*
 * Route strings for recommendation drivers. Add, edit and getall carry no query, while Delete and
 * GetById expect a driver id appended after '='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class RecommendationDrivers
    {
        public static string Add = "api/recommendationdrivers/add";
        public static string Edit = "api/recommendationdrivers/edit";
        public static string Delete = "api/recommendationdrivers/delete?recommendationdriverId=";
        public static string Get = "api/recommendationdrivers/getall";
        public static string GetById = "api/recommendationdrivers/getbyid?recommendationdriverId=";
    }
}
