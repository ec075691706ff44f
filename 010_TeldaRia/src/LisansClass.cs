/*
 * Returns the upper-cased file GUID of the named database's data file, using the caller's command
 * and connection.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace TeldaRia
{
    public class LisansClass
    {
        public string LisansIste(SqlCommand km, string anadbname)
        {
            string dbname = km.Connection.Database;
            km.Connection.ChangeDatabase(anadbname);
            km.CommandText = @"select file_guid from sys.database_files where type_desc='ROWS'";
            km.Parameters.Clear();
            string result = km.ExecuteScalar().ToString().ToUpper();
            // Switches back to the caller's database; an exception from the query skips this step.
            km.Connection.ChangeDatabase(dbname);
            return result;
        }
    }
}
