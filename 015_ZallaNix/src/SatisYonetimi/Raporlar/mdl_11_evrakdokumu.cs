/*
 * Each public operation runs either locally against the ERP database or through a remote API call,
 * chosen per call by the session's localdencalis flag. Both paths return a DefaultReturn whose
 * Basarili marks success and whose Sonuc holds a JSON string or the exception text. Listele and
 * Detay call reelsp_11 stored procedures and serialize the filled DataSet with tojson. Yazdir
 * copies the BaseClass fields into a YazdirmaAyarlari and passes it to
 * mdl_6_cikisirsaliyesi.YazdirTextLokalV3. Remote calls send the BaseClass as JSON, or an empty
 * list for Listele, together with the full type name of this class.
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
    public class mdl_11_evrakdokumu : BaseModel
    {
        public mdl_11_evrakdokumu(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// When localdencalis converts to true, the query runs in-process through ListeleLokal.
        /// Otherwise the apireel endpoint is called with an empty argument list, and its
        /// DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn Listele() {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_11_evrakdokumu/Listele", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A new connection is opened for each call and disposed by the using block.
                // ChangeDatabase needs an open connection, so Open must come first; the connection
                // is then switched to the ERP database named in the session.
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The procedure receives the full type name of this class, the fixed action
                    // string Listele and the session user id. These are bound by name as @ns,
                    // @ctrl and @userid.
                    cmd.CommandText = "exec reelsp_11_Listele @ns, @ctrl, @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill loads every result set the procedure returns into its own table of the
                    // DataSet. The whole DataSet, not a single table, is then passed to tojson.
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening the connection, switching the database or running the
                // procedure is reported here rather than thrown. Basarili becomes false and Sonuc
                // holds the full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn Detay(BaseClass bc) {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DetayLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_11_evrakdokumu/Detay", new List<string> { Tools.tojson(bc) }, session, this.GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn DetayLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_11_Detay @menuno, @seri, @sira";
                    cmd.Parameters.Clear();
                    // menuno and evraksira arrive as strings and are converted with Tamsayi, while
                    // evrakseri stays a string. They are bound as @menuno, @seri and @sira, in
                    // that order.
                    cmd.Parameters.AddWithValue("@menuno", Tools.Tamsayi(bc.menuno));
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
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
        /// Routing is the same as in Detay. In remote mode the BaseClass is serialized with tojson
        /// and sent as the only argument to the Yazdir endpoint.
        /// </summary>
        public DefaultReturn Yazdir(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_11_evrakdokumu/Yazdir", new List<string> { Tools.tojson(bc) }, session, this.GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn YazdirLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Printing is delegated to a mdl_6_cikisirsaliyesi built with the same Oturum
                    // and session. Its YazdirmaAyarlari gets the same converted menuno, seri and
                    // sira that DetayLokal binds as parameters.
                    Evraklar.mdl_6_cikisirsaliyesi _mdl = new Evraklar.mdl_6_cikisirsaliyesi(o, session);
                    Evraklar.mdl_6_cikisirsaliyesi.YazdirmaAyarlari ya = new Evraklar.mdl_6_cikisirsaliyesi.YazdirmaAyarlari();
                    ya.menuno = Tools.Tamsayi(bc.menuno);
                    ya.seri = Tools.getstring(bc.evrakseri);
                    ya.sira = Tools.Tamsayi(bc.evraksira);
                    // dr is replaced by whatever YazdirTextLokalV3 returns, so both Basarili and
                    // Sonuc come from that method. Only exceptions that escape it reach the catch
                    // below.
                    dr = _mdl.YazdirTextLokalV3(ya);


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
        /// Request payload for Detay and Yazdir. All three fields are strings and are converted to
        /// numbers only where they are used.
        /// </summary>
        public class BaseClass { 
            public string menuno { get; set; }
            public string evrakseri { get; set; }
            public string evraksira { get;set; }
        }
    }
}
