/*
 * Route strings for tax offices: CRUD plus a grid lookup. Delete and GetById take the office id
 * appended after 'taxofficeId='.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TaxOffices
    {
        public static string Add = "api/taxoffices/add";
        public static string Edit = "api/taxoffices/edit";
        public static string Delete = "api/taxoffices/delete?taxofficeId=";
        public static string Get = "api/taxoffices/getall";
        public static string GetById = "api/taxoffices/getbyid?taxofficeId=";
        public static string GetGridLookup = "api/taxoffices/getgridlookup";
    }
}
