/*
 * Route strings for despatch documents. None of them carries a query key, not even GetById, and
 * deletion is split into a single-line route and a whole-document route.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespatchDocuments
    {
        public static string Add = "api/tmsdespatchdocuments/add";
        public static string GetById = "api/tmsdespatchdocuments/getbyid";
        public static string GetAll = "api/tmsdespatchdocuments/getall";
        public static string DeleteLine = "api/tmsdespatchdocuments/deleteline";
        public static string DeleteDocument = "api/tmsdespatchdocuments/deletedocument";
    }
}
