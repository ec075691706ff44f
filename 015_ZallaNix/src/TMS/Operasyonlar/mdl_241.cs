/*
 * Runs the DegisiklikTalebiListele stored procedure and returns its result as a DefaultReturn. The
 * query either goes straight to the session's ERP database or is forwarded to the matching API
 * route, depending on the session's localdencalis flag. Callers get the same return type from both
 * paths.
 */
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_241 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_241(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn DegisiklikTalebiListele()
        {
            DefaultReturn dr = new DefaultReturn();



            // Tools.getbool turns the session flag into a bool. When it is true the database is
            // queried in-process; otherwise the API route is called. That route gets an empty
            // argument list because the procedure takes no parameters.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = DegisiklikTalebiListeleLokal();
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_241/DegisiklikTalebiListele", new List<string> { }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn DegisiklikTalebiListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 lets the procedure run without a time limit. A failure at any
                    // step, including opening the connection or switching to the ERP database,
                    // ends in the catch below with Basarili false and the full exception text in
                    // Sonuc.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_241_DegisiklikTalebiListele";
                    cmd.Parameters.Clear();
                    dr = Tools.Doldur(cmd, false);
                }
            }
            catch (System.Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }

}
