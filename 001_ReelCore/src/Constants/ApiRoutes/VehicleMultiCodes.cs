/*
 * Four route strings for vehicle multi-codes: add, edit, getall, and Delete, which expects an id
 * appended after its query key.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class VehicleMultiCodes
    {
        public static string Add = "api/vehiclemulticodes/add";
        public static string Edit = "api/vehiclemulticodes/edit";
        public static string Delete = "api/vehiclemulticodes/delete?vehicleworkingtypeintervalsId=";
        public static string Get = "api/vehiclemulticodes/getall";
    }
}
