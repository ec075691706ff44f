/*
 * Runs a day-based sales report for the current user, either directly against the ERP database or
 * through a remote API. The session's localdencalis flag picks the path on each call. Listele and
 * Yazdir are the entry points, and each hands off to its Lokal twin when the flag is true or calls
 * the API with an empty argument list otherwise. Both Lokal methods bind the same four parameters,
 * taking the date from the server clock, and turn any exception into a failed DefaultReturn
 * instead of throwing.
 */
using System;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    
    public class mdl_14_gunsonu : BaseModel
    {
        public mdl_14_gunsonu(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Listele()
        {
            DefaultReturn sonuc = new DefaultReturn();
            // Tools.getbool reads the session flag; when it is true the database is queried
            // in-process and the remote API is not contacted at all.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_14_gunbasi/Listele", new System.Collections.Generic.List<string>() { }, session, GetType().ToString());
            }
            return sonuc;
        }

        public DefaultReturn ListeleLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // ChangeDatabase needs the connection opened just above, and it points the
                    // command at the ERP database named in the session rather than the connection
                    // string's default.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_14_Listele @ns, @ctrl, @userid,@tarih";

                    cmd.Parameters.Clear();
                    // GetType().ToString() yields the full name, e.g.
                    // ZallaNix.SatisYonetimi.Raporlar.mdl_14_gunsonu, not just the class name.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // DateTime.Now.Date is midnight of the server's current day, so the report
                    // always covers today and no caller-supplied date is accepted.
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);

                    DataSet ds = new DataSet();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    // Fill loads each result set the procedure returns into its own table, and
                    // tojson serializes the whole DataSet.
                    adp.Fill(ds);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                // ex.ToString() keeps the type, message and stack trace, so callers must check
                // Basarili before treating Sonuc as JSON.
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        public DefaultReturn Yazdir()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = YazdirLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_14_gunbasi/Yazdir", new System.Collections.Generic.List<string>() { }, session, GetType().ToString());
            }
            return sonuc;
        }

        public DefaultReturn YazdirLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_14_Yazdir @ns,@ctrl,@userid,@tarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
           
                    // ExecuteScalar returns only the first column of the first row, so any further
                    // rows or columns the procedure yields are dropped.
                    sonuc.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
    }
}
