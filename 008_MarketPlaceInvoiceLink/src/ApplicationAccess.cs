/*
 * Reads the temporary and attachment folder paths from appSettings; a missing key gives null
 * rather than an error.
 */
using System.Configuration;

namespace MarketPlaceInvoiceLink
{
    public static class ApplicationAccess
    {

        public static string TempFilePath()
        {
            return ConfigurationManager.AppSettings["TempFilePath"];
        }

        public static string AttachmentFilePath()
        {
            return ConfigurationManager.AppSettings["AttachmentFilePath"];
        }
    }
}
