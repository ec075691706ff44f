/*
 * Lists departments by running reelsp_DepartmentsGetAll on the session's database. It follows the
 * same steps as CategoryDAL.GetAll: open the connection, switch the database, fill a DataTable,
 * then round-trip it through JSON into view models.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Reel.Entities.ViewModels.DepartmentViewModels;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.ADO;

namespace ZallaNix.DataAccess
{
    public class DepartmentDAL
    {
        public List<DepartmentViewModel> GetAll(Oturum o, Reel.Entities.Enums.GetAllStatus statu)
        {
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                Departments dp = new Departments(cmd, false);
                cmd.CommandText = "exec reelsp_DepartmentsGetAll @statu";
                cmd.Parameters.Clear();
                // The GetAllStatus value is cast to byte, so the procedure receives the enum's
                // underlying number, not its name.
                cmd.Parameters.AddWithValue("@statu", (byte)statu);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                var result = JsonConvert.DeserializeObject<List<DepartmentViewModel>>(Tools.tojson(dt));
                return result;
            }
        }
    }
}
