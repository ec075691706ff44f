/*
 * Route strings for vehicle planning details. Delete and GetById expect the detail id appended
 * after 'tmsvehicleplanningdetailsId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TmsVehiclePlanningDetails
    {
        public static string Add = "api/tmsvehicleplanningdetails/add";
        public static string Edit = "api/tmsvehicleplanningdetails/edit";
        public static string Delete = "api/tmsvehicleplanningdetails/delete?tmsvehicleplanningdetailsId=";
        public static string Get = "api/tmsvehicleplanningdetails/getall";
        public static string GetById = "api/tmsvehicleplanningdetails/getbyid?tmsvehicleplanningdetailsId=";
    }
}
