/*
 * Fetches the yearly plan rows for a grade level, from a SQL Server stored procedure or from a
 * remote API, and wraps the outcome in a DefaultReturn. Ortakyillikplanlistele checks the session
 * flag and picks the path. The local path switches to the master database, runs the procedure and
 * returns the table as JSON. An "Invalid object name" error becomes a dedicated error code asking
 * the user to define a yearly plan.
 */
using System.Collections.Generic;

using System;


using TeldaRia.Utilities;
using TeldaRia;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1082_yillikplan: ZallaNix.OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Payload shape: class and course identifiers plus a list of plan rows.
        /// </summary>
        public class Baseclass
        {
            public string sinifguid { get; set; }
            public string dersguid { get; set; }
            public List<Src> ds { get; set; }
        }
        /// <summary>
        /// One plan row; the lesson and order numbers are nullable, so they may be absent.
        /// </summary>
        public class Src
        {
            public string oplan_unite { get; set; }
            public string oplan_konu { get; set; }
            public string oplan_altkonu { get; set; }
            public string oplan_kazanim { get; set; }
            public int? oplan_dersno { get; set; }
            public int? oplan_sirano { get; set; }
            public string oplan_guid { get; set; }
        }

        public mdl_1082_yillikplan(Oturum o, SessionUser session):base(o,session)
        {

        }

        public DefaultReturn Ortakyillikplanlistele(string sinifduzeyi)
        {
            DefaultReturn result = new DefaultReturn();

            // Tools.getbool turns the session's localdencalis value into the choice between the
            // direct-database path and the API path.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = Ortakyillikplanlistelelocal(sinifduzeyi);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1082/Listele", new List<string>(), session, GetType().Name);
            }

            return result;
        }
        public DefaultReturn Ortakyillikplanlistelelocal(string sinifduzeyi)
        { 
            DefaultReturn result = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase needs the open connection from the line above, because the
                    // procedure is looked up in the master database named by the session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1082_yillikplan @oplano_sinifduzeyiguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplano_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Fill loads every returned row; with no rows, an empty table is still
                    // serialized and the result is successful.
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // SQL Server reports a missing table or view this way, so it is treated as "no
                    // yearly plan defined".
                    if(hata.StartsWith("Invalid object name"))
                    {
                        result.Sonuc = "Yıllık Plan Tanımlamalısınız ...";
                        result.Basarili = false;
                        result.Hatakodu = DefaultReturn.Hatakodlari.YillikPlanTanimlanmamis;
                    }
                    else
                    {
                        result.Basarili = false;
                        // Other failures return the full exception text, including the stack
                        // trace.
                        result.Sonuc = ex.ToString();
                    };
                }
            }
            return result;
        }
    }
}
