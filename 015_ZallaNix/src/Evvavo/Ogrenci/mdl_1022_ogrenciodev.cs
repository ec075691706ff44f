/*
 * Lists, fetches and deletes a student's homework records, and returns homework report rows and
 * student lists, each as a DefaultReturn holding a success flag and a text result. Each
 * dispatching method reads the local-mode flag from o.session. When the flag is true, it calls a
 * paired method that runs a stored procedure on the master database directly. Otherwise it asks a
 * route under session.apipath through StaticClasses.GetApiSonuc2. Most local methods follow one
 * pattern: open a connection, switch database, bind parameters, fill a DataTable and serialize it
 * to JSON, or report no rows or the exception text. No state is kept between calls, and each call
 * opens and disposes its own connection.
 */
using System;
using System.Data;
using TeldaRia;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using TeldaRia.Utilities;
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Ogrenci
{
    /// <summary>
    /// Derives from BaseModel, whose constructor receives the Oturum and SessionUser. The methods
    /// below read the connection string, master database name and local-mode flag through o and
    /// o.session. They read the API path and the reelist branch and year values through session.
    /// </summary>
    public class mdl_1022_ogrenciodev : BaseModel
    {
        public class BaseClass
        {
            public string odev_ogrenci_no { get; set; }
            public string odev_id { get; set; }
        }

        /// <summary>
        /// Request shape for the homework report: all three values are sent to the report
        /// procedure, with branch code and academic year taken from here rather than from
        /// session.reelist.
        /// </summary>
        public class BaseClassOgrenciKarnesi
        {
            public string akademikyil { set; get; }
            public string subekodu { set; get; }
            /// <summary>
            /// Kept as an integer, but converted with Tools.getstring before binding, like every
            /// other argument of that procedure.
            /// </summary>
            public Int32 ogrenci_id { set; get; }
        }

        public mdl_1022_ogrenciodev(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Tools.getbool turns o.session.localdencalis into a bool. True runs OdevListeleTumLokal.
        /// False requests the OdevListeleTum route from the remote API with an empty argument list
        /// and this class's name.
        /// </summary>
        public DefaultReturn OdevListeleTum(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevListeleTumLokal(tcno);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevListeleTum", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Runs the full homework list procedure for one student, scoped to the session's branch
        /// code and academic year. At least one row gives Basarili true with the rows as JSON. Zero
        /// rows give Basarili false with a fixed no-data message. Any exception gives Basarili
        /// false with the exception text, so a false result only says which case happened through
        /// Sonuc.
        /// </summary>
        public DefaultReturn OdevListeleTumLokal(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection opens on the database its connection string names;
                    // ChangeDatabase then moves it to masterdb, where the exec below must run to
                    // find the procedure.
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    // Zero removes the command timeout, so a slow procedure blocks this call until
                    // it finishes instead of failing after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    // Arguments are passed by position in the exec text, so their order must match
                    // the procedure's parameter order, and each @name must match a name added to
                    // Parameters below.
                    cmd.CommandText = "exec reelistsp_ogrenciodevlisteletum @sube_kodu,@akademikyil,@ogrenci_tc";
                    cmd.Parameters.Clear();

                    // Every value goes through Tools.getstring before binding, and AddWithValue
                    // infers the SQL type from the .NET value it receives.
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogrenci_tc", Tools.getstring(tcno));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill uses the already-open connection and loads only the first result set
                    // the procedure returns into dt.
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        // Tools.tojson is given the whole table, so every column the procedure
                        // returns is part of what the caller receives.
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    // The using block disposes the connection even when an exception skips this
                    // line.
                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                // ToString includes the exception type, message and stack trace, and that whole
                // text becomes the result handed back to the caller.
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Same dispatch as OdevListeleTum, choosing between the OdevListeleYapilan route and
        /// OdevListeleYapilanLokal.
        /// </summary>
        public DefaultReturn OdevListeleYapilan(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevListeleYapilanLokal(tcno);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevListeleYapilan", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Matches OdevListeleTumLokal except for the procedure it runs; the same three session and
        /// argument parameters, timeout, result and failure shapes apply.
        /// </summary>
        public DefaultReturn OdevListeleYapilanLokal(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrenciodevlisteleyapilan @sube_kodu,@akademikyil,@ogrenci_tc";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogrenci_tc", Tools.getstring(tcno));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Same dispatch as OdevListeleTum, choosing between the OdevListeleYapilmayan route and
        /// OdevListeleYapilmayanLokal.
        /// </summary>
        public DefaultReturn OdevListeleYapilmayan(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevListeleYapilmayanLokal(tcno);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevListeleYapilmayan", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Matches OdevListeleTumLokal except for the procedure, which receives the same branch,
        /// year and student arguments in the same order.
        /// </summary>
        public DefaultReturn OdevListeleYapilmayanLokal(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrenciodevlisteleyapilmayan @sube_kodu,@akademikyil,@ogrenci_tc";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogrenci_tc", Tools.getstring(tcno));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }


        /// <summary>
        /// Same dispatch as OdevListeleTum, choosing between the OdevListeleBugun route and
        /// OdevListeleBugunLokal.
        /// </summary>
        public DefaultReturn OdevListeleBugun(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevListeleBugunLokal(tcno);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevListeleBugun", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Matches OdevListeleTumLokal except for the procedure; any filtering beyond branch, year
        /// and student happens inside the procedure, since no other value is sent.
        /// </summary>
        public DefaultReturn OdevListeleBugunLokal(string tcno)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrenciodevlistelebugun @sube_kodu,@akademikyil,@ogrenci_tc";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogrenci_tc", Tools.getstring(tcno));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Dispatches a single-homework lookup. On the local path a null parameters argument throws
        /// inside OdevGetirLokal's try block and comes back as exception text rather than escaping.
        /// </summary>
        public DefaultReturn OdevGetir(BaseClass parameters)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevGetirLokal(parameters);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevGetir", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        public DefaultReturn OdevGetirLokal(BaseClass parameters)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrenciodevgetir @guid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@guid", Tools.getstring(parameters.odev_id));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Dispatches deletion by homework id, choosing between the local method and the OdevSil
        /// route in the same way as the list methods.
        /// </summary>
        public DefaultReturn OdevSil(BaseClass parameters)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OdevSilLokal(parameters);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OdevSil", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Deletes through a stored procedure and returns a fixed confirmation message instead of
        /// JSON; failures still return the exception text with Basarili false.
        /// </summary>
        public DefaultReturn OdevSilLokal(BaseClass parameters)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrenciodevsil @guid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@guid", Tools.getstring(parameters.odev_id));

                    // The affected-row count from ExecuteNonQuery is not checked, so success is
                    // reported whenever the procedure runs without throwing, including when no row
                    // matched the id.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    donec.Basarili = true;
                    donec.Sonuc = "Ödev başarıyla silinmiştir.";
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Dispatches the homework report request, choosing between OgrenciOdevKarnesiLocal and the
        /// OgrenciOdevKarnesi route.
        /// </summary>
        public DefaultReturn OgrenciOdevKarnesi(BaseClassOgrenciKarnesi parameters)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OgrenciOdevKarnesiLocal(parameters);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OgrenciOdevKarnesi", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Builds homework report rows for one student. Unlike the list methods, branch code and
        /// academic year come from the request object, so a caller can ask for a branch or year
        /// other than the session's. The procedure still runs in masterdb.
        /// </summary>
        public DefaultReturn OgrenciOdevKarnesiLocal(BaseClassOgrenciKarnesi parameters)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_odev_karnesi_verileri @subekodu,@akademikyil,@ogrencino";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(parameters.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(parameters.akademikyil));
                    // The integer id passes through Tools.getstring, so @ogrencino gets whatever
                    // type AddWithValue infers from that method's return value.
                    cmd.Parameters.AddWithValue("@ogrencino", Tools.getstring(parameters.ogrenci_id));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }

        /// <summary>
        /// Dispatches the student list; on the local path the branch code and academic year come
        /// straight from the arguments rather than from the session.
        /// </summary>
        public DefaultReturn OgrenciList(string subekodu, string akademikyil)
        {
            DefaultReturn donec = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donec = OgrenciListLocal(subekodu, akademikyil);
            }
            else
            {
                donec = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgrenciOdev/OgrenciOdevKarnesi", new List<string>(), session, GetType().Name);
            }

            return donec;
        }

        /// <summary>
        /// Lists students for the given branch and academic year, with the same row, no-data and
        /// exception result shapes as the other list methods.
        /// </summary>
        public DefaultReturn OgrenciListLocal(string subekodu, string akademikyil)
        {
            DefaultReturn donec = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_ogrencilist @subekodu,@akademikyil";
                    cmd.Parameters.Clear();

                    // These two values are bound as given, without Tools.getstring, so a null
                    // argument reaches AddWithValue unchanged. ADO.NET treats a parameter whose
                    // Value is null as not supplied.
                    cmd.Parameters.AddWithValue("@subekodu", subekodu);
                    cmd.Parameters.AddWithValue("@akademikyil", akademikyil);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        donec.Basarili = true;
                        donec.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        donec.Basarili = false;
                        donec.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception cx)
            {
                donec.Sonuc = cx.ToString();
                donec.Basarili = false;
            }

            return donec;
        }
    }
}
