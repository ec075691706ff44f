/*
 * Reads the ApplicationDbContext connection string and the ApplicationDb setting; a missing
 * connection string entry throws NullReferenceException.
 */
using System.Configuration;

namespace MarketPlaceInvoiceLink
{
    public static class SqlDataAccess
    {

        public static string GetConnectionString()
        {
            return @ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
        }

        public static string ApplicationDb()
        {
            return @ConfigurationManager.AppSettings["ApplicationDb"];
        }
    }
}
