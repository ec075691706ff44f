/*
 * Route strings for trailers, with lookups by id and by plate.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class Trailers
    {
        public static string Add = "api/trailers/add";
        public static string Edit = "api/trailers/edit";
        public static string Delete = "api/trailers/delete?trailerId=";
        public static string Get = "api/trailers/getall";
        public static string GetById = "api/trailers/getbyid?trailerId=";
        public static string GetTrailers = "api/trailers/gettrailers";
        /// <summary>
        /// Takes a plate number string appended after '=', not a numeric id.
        /// </summary>
        public static string GetByPlateNumber = "api/trailers/getbyplatenumber?plateNumber=";
    }
}
