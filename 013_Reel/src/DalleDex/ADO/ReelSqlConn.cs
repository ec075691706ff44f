using Reel.DataAccess.Concrete;

namespace DalleDex.ADO
{
    /// <summary>
    /// Connection string of the ERP database for the row wrappers built without a command: the one
    /// the data layer reads from the application's settings.
    /// </summary>
    public static class ReelSqlConn
    {
        public static string ConnectionString
        {
            get { return SqlDataAccess.GetConnectionString(); }
        }
    }
}
