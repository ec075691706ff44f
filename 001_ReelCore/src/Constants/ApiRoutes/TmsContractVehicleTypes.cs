/*
 * Route strings for contract vehicle types. Add, edit and getall are fixed, and Delete and GetById
 * expect an id after 'TmsContractVehicleTypesId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{    
        public static class TmsContractVehicleTypes
        {
            public static string Add = "api/TmsContractVehicleTypes/add";
            public static string Edit = "api/TmsContractVehicleTypes/edit";
            public static string Delete = "api/TmsContractVehicleTypes/delete?TmsContractVehicleTypesId=";
            public static string Get = "api/TmsContractVehicleTypes/getall";
            public static string GetById = "api/TmsContractVehicleTypes/getbyid?TmsContractVehicleTypesId=";
        }
}
