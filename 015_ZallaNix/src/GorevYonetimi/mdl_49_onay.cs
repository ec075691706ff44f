/*
 * Reads, cancels and approves a user's task movement, sending each call to local SQL work or to a
 * remote API according to the session's localdencalis flag. GorevBilgileri and Iptal run stored
 * procedures with the class's full type name, an empty control string, the session user id and the
 * movement guid. Onay hands closing to mdl_45_gorevtanitimi.KullaniciGorevKapatLokal with a
 * GOREVKAPAT that carries only the guid. Each Lokal method that opens a connection switches to the
 * ERP database and reports failure with Basarili false and the exception text in Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.GorevYonetim.Kartlar;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;

namespace ZallaNix.GorevYonetimi
{
    public class mdl_49_onay:BaseModel
    {
        public mdl_49_onay(Utilities.Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// The remote call sends menuno and gorevid as strings and identifies the caller with the
        /// full type name, while Iptal and Onay send only the short class name.
        /// </summary>
        public DefaultReturn GorevBilgileri(int menuno, Guid gorevid)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = GorevBilgileriLokal(menuno,gorevid);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_49_onay/GorevBilgileri",
                    new List<string>{menuno.ToString(), gorevid.ToString()},
                    session,
                    this.GetType().ToString());
            return c;


        }

        /// <summary>
        /// Runs the task-information procedure for the session user and returns whatever rows it
        /// produces as serialized DataTable JSON.
        /// </summary>
        public DefaultReturn GorevBilgileriLokal(int menuno, Guid gorevid)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The database is switched through the command's connection, which is the same
                    // con opened above.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_HAREKETLERI hrk = new REEL_GOREV_HAREKETLERI(cmd);
                    cmd.CommandText = @"exec reelsp_49_GorevBilgileri @ns,@ctrl,@userid,@gorevharguid";
                    
                    cmd.Parameters.Clear();
                    // @ns receives the namespace-qualified type name, not just the class name.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@gorevharguid", gorevid);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);


                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();

            }
            return c;
        }


        /// <summary>
        /// Runs IptalLokal when working locally; otherwise posts the guid to the remote Iptal
        /// endpoint.
        /// </summary>
        public DefaultReturn Iptal(Guid gorevharguid)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = IptalLokal(gorevharguid);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_49_onay/Iptal",
                    new List<string> { gorevharguid.ToString() },
                    session,
                    this.GetType().Name);
            return c;


        }

        /// <summary>
        /// Runs the cancel procedure as a non-query; on success only Basarili is set and Sonuc is
        /// left unchanged.
        /// </summary>
        public DefaultReturn IptalLokal(Guid gorevharguid)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "exec reelsp_49_GorevIptal @ns,@ctrl,@userid,@gorevharguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@gorevharguid", gorevharguid);
                    // Any rows the procedure returns are discarded; only an exception counts as
                    // failure here.
                    cmd.ExecuteNonQuery();
                    c.Basarili = true;


                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();

            }
            return c;
        }

        /// <summary>
        /// Runs OnayLokal when working locally; otherwise sends the guid to the remote Onay
        /// endpoint.
        /// </summary>
        public DefaultReturn Onay(Guid gorevharguid)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = OnayLokal(gorevharguid);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_49_onay/Onay",
                    new List<string> { gorevharguid.ToString() },
                    session,
                    this.GetType().Name);
            return c;


        }

        /// <summary>
        /// Approval is carried out as a task close through mdl_45_gorevtanitimi, and that call's
        /// DefaultReturn is returned unchanged; this method opens no connection itself.
        /// </summary>
        public DefaultReturn OnayLokal(Guid gorevharguid)
        {
            DefaultReturn c = new DefaultReturn();
            mdl_45_gorevtanitimi gt = new mdl_45_gorevtanitimi(o,session);
            mdl_45_gorevtanitimi.GOREVKAPAT gk = new mdl_45_gorevtanitimi.GOREVKAPAT();
            // The other fields get zero, Guid.Empty and an empty string, so only gorevid carries
            // data from the caller.
            gk.depono = 0;
            gk.gorevid = gorevharguid;
            gk.relatedguid = Guid.Empty;
            gk.relatedrecno = 0;
            gk.tablename = "";
            c = gt.KullaniciGorevKapatLokal(gk);
            return c;

        }
    }
}
