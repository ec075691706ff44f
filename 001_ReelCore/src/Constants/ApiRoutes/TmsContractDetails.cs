/*
 * Route strings for contract details, using a mixed-case path and the key 'TmsContractDetailsId'.
 * Delete and GetById take the detail id appended after '='.
 */
namespace Reel.Core.Constants.ApiRoutes
{    
        public static class TmsContractDetails
        {
            public static string Add = "api/TmsContractDetails/add";
            public static string Edit = "api/TmsContractDetails/edit";
            public static string Delete = "api/TmsContractDetails/delete?TmsContractDetailsId=";
            public static string Get = "api/TmsContractDetails/getall";
            public static string GetById = "api/TmsContractDetails/getbyid?TmsContractDetailsId=";
        }
}
