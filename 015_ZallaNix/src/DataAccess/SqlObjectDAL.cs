/*
 * Resolves which stored procedure to call for a procedure name and menu number by checking the
 * session's ERP database catalog. GetProcedureName builds candidate names in a fixed order and
 * asks ProcedureIsExist about each one. Each check opens its own connection, so a miss on the
 * first name costs a second round trip.
 */
using System;
using System.Data.SqlClient;

using TeldaRia.Utilities;
using TeldaRia;

using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using Reel.Core.Constants;
using Reel.Entities.Enums;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using DalleDex.Structure;

namespace ZallaNix.DataAccess
{
    public class SqlObjectDAL
    {
        public IResult ProcedureIsExist(Oturum o,string procedureName)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                // Types P and PC are SQL Server's T-SQL and CLR stored procedures, so a table or
                // view with the same name does not count. A null name is sent as DBNull, OBJECT_ID
                // returns NULL, and no row matches.
                command.CommandText = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(@procedureName) AND type IN (N'P', N'PC')";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@procedureName", (object)procedureName ?? DBNull.Value);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Whether any row came back is passed to Result, and GetProcedureName reads it
                    // back through Success.
                    return new Result(reader.HasRows);
                }
            }

        }

        public IDataResult<string> GetProcedureName(Oturum o, string procedureName,int MenuNo)
        {
            string spDefaultName = "reelsp";

            // With MenuNo 12 and procedureName "Save" this is "reelsp_12_Save". The menu-specific
            // name wins whenever it exists, even if a custom one also exists.
            string spName=string.Format("{0}_{1}_{2}", spDefaultName, MenuNo, procedureName);
            IResult r= ProcedureIsExist(o, spName);
            if (r.Success)
            {
                return new SuccessDataResult<string>(spName);
            }
            else
            {
                // The fallback for the same input is "reelsp_Custom_Save". If neither name exists,
                // the error result does not carry either name.
                spName =string.Format("{0}_Custom_{1}", spDefaultName, procedureName);
                r = ProcedureIsExist(o, spName);
                if(r.Success)
                {
                    return new SuccessDataResult<string>(spName);
                }
            }


            return new ErrorDataResult<string>("Procedure Is Not Exists");
        }

    }
}
