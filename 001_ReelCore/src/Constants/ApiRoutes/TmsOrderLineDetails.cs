/*
 * Route strings for order line details, including a grid lookup. Appending an id to GetById, such
 * as 2, gives '...getbyid?tmsorderlinedetailsId=2'.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TmsOrderLineDetails
    {
        public static string Add = "api/tmsorderlinedetails/add";
        public static string Edit = "api/tmsorderlinedetails/edit";
        public static string Delete = "api/tmsorderlinedetails/delete?tmsorderlinedetailsId=";
        public static string Get = "api/tmsorderlinedetails/getall";
        public static string GetById = "api/tmsorderlinedetails/getbyid?tmsorderlinedetailsId=";
        public static string GetGridLookup = "api/tmsorderlinedetails/getgridlookup";
    }
}
