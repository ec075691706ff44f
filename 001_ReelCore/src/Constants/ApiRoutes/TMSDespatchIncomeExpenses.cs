/*
 * Route strings for despatch income and expense entries, including document unlocking.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespatchIncomeExpenses
    {
        public static string Add = "api/tmsdespatchincomeexpenses/add";
        public static string Delete = "api/tmsdespatchincomeexpenses/delete";
        public static string UnlockDocument = "api/tmsdespatchincomeexpenses/unlockdocument";
        public static string GetAll = "api/tmsdespatchincomeexpenses/getall";
        /// <summary>
        /// Takes a despatch id appended after 'tMSDespatchId=', so 8 gives '...?tMSDespatchId=8'.
        /// </summary>
        public static string GetOrderCurrentAccount = "api/tmsdespatchincomeexpenses/getordercurrentaccount?tMSDespatchId=";
    }
}
