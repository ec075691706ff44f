/*
 * Two fixed route strings for despatch invoices: adding an invoice and updating the withholding
 * rate.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class TMSDespatchInvoices
    {
        public static string Add = "api/tmsdespatchinvoices/add";
        public static string UpdateWithholdingRate = "api/tmsdespatchinvoices/updatewithholdingrate";
    }
}
