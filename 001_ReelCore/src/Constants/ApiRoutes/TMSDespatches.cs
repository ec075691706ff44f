/*
 * Route strings for despatch operations: creation, listing, status and date updates, printing,
 * payment requests, locking, document checks and vehicle tracking queries. Only GetById and
 * PrintDocument end in a query key. Both use 'tMSDespatchId=' and take the despatch id appended
 * directly. The fields are static but neither const nor readonly, so an assignment anywhere
 * changes the value that every later reader sees.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespatches
    {
        public static string Add = "api/tmsdespatches/add";
        public static string GetAll = "api/tmsdespatches/getall";
        public static string GetById = "api/tmsdespatches/getbyid?tMSDespatchId=";
        public static string UpdateStatu = "api/tmsdespatches/updatestatu";
        public static string UpdateDespatchDate = "api/tmsdespatches/updatedespatchdate";
        /// <summary>
        /// Uses the same key as GetById, so one id serves both, for example 15 gives
        /// 'api/tmsdespatches/printdocument?tMSDespatchId=15'.
        /// </summary>
        public static string PrintDocument = "api/tmsdespatches/printdocument?tMSDespatchId=";
        public static string PrintDespatch = "api/tmsdespatches/printdespatch";
        public static string PaymentRequest = "api/tmsdespatches/paymentrequest";
        /// <summary>
        /// The path segment is 'expenselistbycurrentaccount', not the field name, so search by this
        /// string when tracing the endpoint.
        /// </summary>
        public static string GetExpenseListByCurrentAccount = "api/tmsdespatches/expenselistbycurrentaccount";
        public static string DeleteDespatch = "api/tmsdespatches/deletedespatch";
        public static string UpdateWorkingType = "api/tmsdespatches/updateworkingtype";
        public static string GetAllTMSVehicleTracking = "api/tmsdespatches/getalltmsvehicletracking";
        public static string GetAllTMSVehicleTrackingReport = "api/tmsdespatches/getalltmsvehicletrackingreport";
        public static string GetAllTMSWithoutInvoice = "api/tmsdespatches/getalltmswithoutInvoice";
        public static string AppointDespatch = "api/tmsdespatches/appointdespatch";
        public static string EditingDespatch = "api/tmsdespatches/editingdespatch";
        public static string IsDocumentCheck = "api/tmsdespatches/isdocumentcheck";
        public static string DocumentCheckUpdate = "api/tmsdespatches/documentcheckupdate";
        public static string GetLastDespatchInfoByPlateNumber = "api/tmsdespatches/getlastdespatchinfobyplatenumber";
        public static string LockTMSDespatch = "api/tmsdespatches/locktmsdespatch";
        public static string PrintLoadingDocument = "api/tmsdespatches/printloadingdocument";
        public static string GetGridLookup = "api/tmsdespatches/getgridlookup";
        public static string UpdateEstimatedArrivalTime = "api/tmsdespatches/updateestimatedarrivaltime";
        public static string TotalUpdateStatuWithTMSOrder = "api/tmsdespatches/totalupdatestatuwithtmsorder";
    }
}
