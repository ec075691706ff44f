/*
 * Runs reelsp_0_IhracatAra in the session's ERP database for the session user and a menu number,
 * and returns every row it yields as JSON inside a DefaultReturn. Unlike the search methods beside
 * it, it sends no search text. Any exception becomes a failed result whose Sonuc holds the
 * exception's full text.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class IHRACAT_DOSYALARI_MDL
    {
        public DefaultReturn IhracatArama(Oturum o, int menuno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_IhracatAra @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
