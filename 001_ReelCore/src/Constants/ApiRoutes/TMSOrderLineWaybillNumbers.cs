/*
 * Two fixed route strings for order line waybill numbers: delete and add.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSOrderLineWaybillNumbers
    {
        public static string Delete = "api/tmsorderlinewaybillnumbers/delete";
        public static string Add = "api/tmsorderlinewaybillnumbers/add";
    }
}
