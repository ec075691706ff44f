/*
 * Route strings for despatch loading documents, shaped like the despatch document routes. There
 * are add, getbyid and getall, plus separate line and whole-document deletes, none of them with a
 * query key.
 */
using Reel.Core.Entities;

namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespatchLoadingDocuments
    {
        public static string Add = "api/tmsdespatchloadingdocuments/add";
        public static string GetById = "api/tmsdespatchloadingdocuments/getbyid";
        public static string GetAll = "api/tmsdespatchloadingdocuments/getall";
        public static string DeleteLine = "api/tmsdespatchloadingdocuments/deleteline";
        public static string DeleteDocument = "api/tmsdespatchloadingdocuments/deletedocument";
    }
}
