/*
 * Lists and prints a report for the current day. Both local paths pass DateTime.Now.Date as
 * @tarih, along with the type name, a control string and the user id. Listele fills a DataSet from
 * reelsp_13_Listele and returns it as JSON. Yazdir runs reelsp_13_Yazdir and returns only the
 * first column of the first row, as a string. The session's localdencalis flag chooses between the
 * local path and an apireel/api_13_gunbasi endpoint, and the remote calls send no arguments at
 * all.
 */
using System;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System.Collections.Generic;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System.Data;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_13_gunbasi : BaseModel
    {
        public mdl_13_gunbasi(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// This method takes no parameters, so the local report date comes from the clock and the
        /// caller cannot choose another day.
        /// </summary>
        public DefaultReturn Listele() {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_13_gunbasi/Listele", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_13_Listele @ns, @ctrl, @userid,@tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // DateTime.Now.Date is midnight of the local machine's current day. A call at
                    // 23:59 and one at 00:01 therefore query two different days.
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// The remote call sends an empty list. The local call takes its date from DateTime.Now,
        /// exactly as ListeleLokal does.
        /// </summary>
        public DefaultReturn Yazdir() {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_13_gunbasi/Yazdir", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn YazdirLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_13_Yazdir @ns,@ctrl,@userid,@tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                    
                    // ExecuteScalar returns only the first column of the first row and discards
                    // the rest. getstring converts that value, including the null that
                    // ExecuteScalar gives for an empty result, into the string stored in Sonuc.
                    dr.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                    // Basarili is set only after ExecuteScalar returns. If it throws, this line is
                    // skipped and the catch sets Basarili to false.
                    dr.Basarili = true;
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
