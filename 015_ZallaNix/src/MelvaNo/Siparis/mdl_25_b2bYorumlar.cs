/*
 * Fetches the comment list for the logged-in user as JSON inside a DefaultReturn. YorumList picks
 * the route by the session's localdencalis flag. When the flag is set, it runs YorumListlocal
 * against the ERP database directly. Otherwise it calls the apimelvano YorumList endpoint with no
 * arguments and returns that reply unchanged.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.MelvaNo.Sepet;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Siparis
{
    public class mdl_25_b2bYorumlar : BaseModel
    {
        public mdl_25_b2bYorumlar(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }


        public DefaultReturn YorumList()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {

                result = YorumListlocal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apimelvano/api_25_b2bYorumlar/YorumList", new List<string> { }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn YorumListlocal()
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    // The procedure is looked up in the ERP database named in the session, not in
                    // the connection string's default database, so the switch must come before the
                    // command runs.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_SEPET dtable = new REEL_SEPET(command);
                    command.CommandText = "exec melvanosp_25_Yorumlist @ns,@ctrl,@userid";
                    command.Parameters.Clear();
                    // @ns and @ctrl are always sent as empty strings. Only @userid varies, and it
                    // comes from the session.
                    command.Parameters.AddWithValue("@ns", "");
                    command.Parameters.AddWithValue("@ctrl", "");
                    command.Parameters.AddWithValue("@userid", o.session.userid);

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataSet allData = new DataSet();
                    // Fill adds one table for each result set the procedure returns, so Sonuc may
                    // hold several tables. On any exception, Sonuc holds the full exception text
                    // and Basarili is false.
                    da.Fill(allData);

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(allData);


                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }

    }
}
