/*
 * Searches GTIP definitions by calling a stored procedure with the session user, the menu number
 * and the search text, then returns the result table as JSON in a DefaultReturn. Any exception
 * becomes a failed result holding its full text.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class GTIP_TANIMLARI_MDL
    {
        public DefaultReturn GtipNoArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_GtipNoArama @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    // The raw search text first passes through Tools.mysearch, and the procedure
                    // receives that value rather than the original string.
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }
    }
}
