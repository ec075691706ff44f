/*
 * Route strings for contracts, in lowercase form. Delete and GetById take a contract id after
 * 'tmscontractsId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TmsContracts
    {
        public static string Add = "api/tmscontracts/add";
        public static string Edit = "api/tmscontracts/edit";
        public static string Delete = "api/tmscontracts/delete?tmscontractsId=";
        public static string Get = "api/tmscontracts/getall";
        public static string GetById = "api/tmscontracts/getbyid?tmscontractsId=";
    }
}
