using System.Configuration;

namespace Reel.DataAccess.Concrete
{
    /// <summary>
    /// Reads connection settings from the application config; each accessor looks the key up on
    /// every call, so config changes follow whatever ConfigurationManager reloads.
    /// </summary>
    public static class SqlDataAccess
    {
        /// <summary>
        ///     Connection String'i getirir.
        /// </summary>
        public static string GetConnectionString()
        {
            // Throws NullReferenceException if no "ApplicationDbContext" entry exists, since the
            // indexer returns null for a missing name.
            return ConfigurationManager.ConnectionStrings["ApplicationDbContext"].ConnectionString;
        }



        /// <summary>
        /// Ana dbsini döndürür.
        /// </summary>
        public static string MasterDb()
        {
            // Returns null when the "MasterDB" key is absent.
            return ConfigurationManager.AppSettings["MasterDB"];
        }
        /// <summary>
        /// Aktif kullanılan dbye göre dbye bağlantı adını döndürür
        /// </summary>
        public static string ApplicationDb()
        {
            // Every DAL method passes this to ChangeDatabase, so a null or empty value fails there
            // after the connection is already open.
            return ConfigurationManager.AppSettings["ApplicationDb"];
        }
    }
}
