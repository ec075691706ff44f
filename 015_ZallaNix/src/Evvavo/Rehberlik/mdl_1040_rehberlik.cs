/*
 * Serves three guidance lists, each by either querying SQL Server directly or forwarding the
 * request to a remote API, depending on the session's localdencalis flag. Each public method only
 * dispatches. Its Lokal counterpart opens a connection from o.connectionstring, switches to the
 * session's master database and runs reelistsp_aylıkKayitEdilmisOgrenciler, filtered by the
 * session's branch code and academic year. All three Lokal methods run that same procedure with
 * the same two arguments. Every result comes back in a DefaultReturn whose Sonuc holds either the
 * rows as JSON or a message text.
 */
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using ReelOutSourceApp;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Rehberlik
{
    public class mdl_1040_rehberlik : BaseModel
    {
        /// <summary>
        /// Request shape posted by callers; the Lokal queries below take their filter values from
        /// the session, not from these properties.
        /// </summary>
        public class BaseClass
        {
            public string reh_ogr_tc { get; set; }
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
            public string ogrkodu { get; set; }
        }

        /// <summary>
        /// Passes the Oturum and session user to BaseModel; the methods then read connection
        /// settings from o and the branch and year from session.
        /// </summary>
        public mdl_1040_rehberlik(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn OkulDuzeyListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            // When localdencalis is true the Lokal method queries the database; otherwise the URL
            // is built from session.apipath plus this route and sent with an empty argument list
            // and this class's name.
            if (Tools.getbool(o.session.localdencalis))
                result = OkulDuzeyListesiLokal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Rehberlik/OkulDuzeyListesi", new List<string>(), session, this.GetType().Name);

            return result;
        }
        public DefaultReturn OkulDuzeyListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                // The using block disposes the connection even when an exception jumps to the
                // catch, so the explicit Close below matters only on the normal path.
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    // The connection's initial database is switched to o.session.masterdb so the
                    // unqualified procedure name resolves there.
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    // A timeout of 0 lets the procedure run with no time limit instead of
                    // SqlCommand's default 30 seconds.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelistsp_aylıkKayitEdilmisOgrenciler @sube_kodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sube_kodu", Tools.getstring((object)session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring((object)session.reelist.akademikyil));


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    // The connection is already open, so Fill reads the rows and leaves it open
                    // for the Close below.
                    da.Fill(dt);
                    // An empty result counts as a failure: Basarili is false and Sonuc carries the
                    // no-data message instead of JSON, the same flag value an exception produces.
                    if (dt.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                // e.ToString() puts the exception type, message and stack trace into Sonuc, which
                // the caller receives like any other result text.
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }
        /// <summary>
        /// Same dispatch as OkulDuzeyListesi; only the remote route differs.
        /// </summary>
        public DefaultReturn SinifDuzeyListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                result = SinifDuzeyListesiLokal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Rehberlik/SinifDuzeyListesi", new List<string>(), session, this.GetType().Name);

            return result;
        }
        public DefaultReturn SinifDuzeyListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    command.CommandTimeout = 0;
                    // Same procedure and arguments as OkulDuzeyListesiLokal, so for a given
                    // session both return identical rows.
                    command.CommandText = "exec reelistsp_aylıkKayitEdilmisOgrenciler @sube_kodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sube_kodu", Tools.getstring((object)session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring((object)session.reelist.akademikyil));

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }
        /// <summary>
        /// Same dispatch as OkulDuzeyListesi; only the remote route differs.
        /// </summary>
        public DefaultReturn SinifSubeListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                result = SinifSubeListesiLokal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Rehberlik/SinifSubeListesi", new List<string>(), session, this.GetType().Name);

            return result;
        }
        public DefaultReturn SinifSubeListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    command.CommandTimeout = 0;
                    // Again the same procedure and session-derived arguments, so this returns the
                    // same rows as the other two Lokal methods.
                    command.CommandText = "exec reelistsp_aylıkKayitEdilmisOgrenciler @sube_kodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sube_kodu", Tools.getstring((object)session.reelist.subekodu));
                    command.Parameters.AddWithValue("@akademikyil", Tools.getstring((object)session.reelist.akademikyil));


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }
    }
}
