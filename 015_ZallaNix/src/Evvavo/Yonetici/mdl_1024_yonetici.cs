/*
 * Runs a set of report queries for the current session. Each public method either calls a stored
 * procedure on the local database or forwards the request to a remote API. Every public method
 * reads the localdencalis flag from o.session: when it is true it calls its matching ...Lokal
 * method, otherwise it builds a URL from session.apipath plus a fixed route and hands it to
 * StaticClasses.GetApiSonuc2. Every ...Lokal method follows the same steps: open a connection,
 * switch to the master database, execute one procedure with the session's sube_kodu and
 * akademikyil plus any values from a BaseClass argument, and return the table as JSON inside a
 * DefaultReturn. The class declares no fields of its own, and each local call opens and disposes
 * its own connection.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using TeldaRia.Utilities;

using TeldaRia;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using System.Data;
using MideBex;


namespace ZallaNix.Evvavo.Yonetici
{
    /// <summary>
    /// Relies on o and session as provided through BaseModel; no method here stores anything
    /// between calls.
    /// </summary>
    public class mdl_1024_yonetici:BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel. The methods below read the flag, connection
        /// string and master database name through o.session, and the API path and reelist values
        /// through session.
        /// </summary>
        public mdl_1024_yonetici(Oturum o, SessionUser session) : base(o, session) { }


        /// <summary>
        /// Dispatch pattern repeated by every non-Lokal method in this class: both branches assign
        /// result, so the DefaultReturn created first is always replaced before it is returned.
        /// </summary>
        public DefaultReturn AylikKayitliOgrencilerListesi()
        {
            DefaultReturn result = new DefaultReturn();

            // Tools.getbool turns the session flag into a bool; true means the query runs directly
            // against the database named by o.connectionstring instead of through the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AylikKayitliOgrencilerListesiLokal();
            }
            else
            {
                // The list is empty, so the remote call carries only the route, the session and
                // the class name from GetType().Name.
                var parmlist = new List<string>() { };


                // Plain string concatenation: an apipath of "base/" yields
                // "base/apireelist/Yonetici/AylikKayitliOgrencilerListesi", so apipath has to
                // supply its own trailing separator.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/AylikKayitliOgrencilerListesi", parmlist, session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Maps the procedure run to one of three outcomes: rows found gives Basarili true with
        /// JSON in Sonuc, no rows gives Basarili false with a fixed message, and any exception
        /// gives Basarili false with the exception text. Callers can tell "no data" from an error
        /// only by reading Sonuc.
        /// </summary>
        public DefaultReturn AylikKayitliOgrencilerListesiLokal()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                // The using block disposes the connection even when an exception jumps to the
                // catch below, so the explicit Close further down is reached only on the normal
                // path.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    // Switches to the database named by o.session.masterdb after opening, so the
                    // procedure is resolved there whatever initial catalog the connection string
                    // names. A failure here throws into the catch like any other error.
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    // A CommandTimeout of 0 tells ADO.NET to wait without limit, so a slow or
                    // blocked procedure holds the calling thread until it finishes.
                    comm.CommandTimeout = 0;
                    // The exec text passes the @ values by position, so their order must match the
                    // procedure's own parameter order. Each @name here must also have a matching
                    // AddWithValue below, or execution fails.
                    comm.CommandText = "exec reelistsp_aylıkKayitEdilmisOgrenciler @sube_kodu,@akademikyil";
                    comm.Parameters.Clear();
                    // AddWithValue infers the SQL type from whatever Tools.getstring returns.
                    // These two session values, taken from session.reelist, are passed to every
                    // procedure in this class.
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));

                    

                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    // Fill runs the command on the already open connection and loads the first
                    // result set into dt. It leaves the connection open because it did not open it
                    // itself.
                    da.Fill(dt);

                    // Zero rows counts as failure rather than as an empty list; only a non-empty
                    // table is serialised by Tools.tojson into Sonuc.
                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                // Sonuc receives the full exception text, stack trace included, and Basarili is
                // set false. Nothing is rethrown, so callers must check Basarili.
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }

        /// <summary>
        /// Same dispatch as AylikKayitliOgrencilerListesi, using the OgretmenOdevKontrolBugun route
        /// on the API side.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolBugun()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgretmenOdevKontrolBugunLokal();
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgretmenOdevKontrolBugun", parmlist, session, GetType().Name);
            }

            return result;
        }



        /// <summary>
        /// Same flow as AylikKayitliOgrencilerListesiLokal; only the procedure named in CommandText
        /// differs.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolBugunLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_yoneticiodevkontrolbugun @sube_kodu,@akademikyil";
                    comm.Parameters.Clear();

                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }

        /// <summary>
        /// Dispatches to OgretmenOdevKontrolEdilenLokal or to the matching API route, using the
        /// same flag test as the other methods.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolEdilen()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgretmenOdevKontrolEdilenLokal();
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgretmenOdevKontrolEdilen", parmlist, session, GetType().Name);
            }

            return result;
        }



        /// <summary>
        /// Same local pattern. It differs from the Bugun, Edilmeyen and Tum variants only in the
        /// procedure named in CommandText; the arguments are identical.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolEdilenLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_yoneticiodevkontroledilen @sube_kodu,@akademikyil";
                    comm.Parameters.Clear();

                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }

        /// <summary>
        /// Dispatches to OgretmenOdevKontrolEdilmeyenLokal or to the OgretmenOdevKontrolEdilmeyen
        /// API route.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolEdilmeyen()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgretmenOdevKontrolEdilmeyenLokal();
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgretmenOdevKontrolEdilmeyen", parmlist, session, GetType().Name);
            }

            return result;
        }



        /// <summary>
        /// Same local pattern with the reelistsp_yoneticiodevkontroledilmeyen procedure; an empty
        /// table again returns Basarili false with the fixed message.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolEdilmeyenLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_yoneticiodevkontroledilmeyen @sube_kodu,@akademikyil";
                    comm.Parameters.Clear();

                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }


        /// <summary>
        /// Dispatches to OgretmenOdevKontrolTumLokal or to the OgretmenOdevKontrolTum API route.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolTum()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgretmenOdevKontrolTumLokal();
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgretmenOdevKontrolTum", parmlist, session, GetType().Name);
            }

            return result;
        }



        /// <summary>
        /// Same local pattern as the other kontrol methods, with the same two session arguments.
        /// </summary>
        public DefaultReturn OgretmenOdevKontrolTumLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    // Same two positional arguments as the other kontrol procedures, in sube_kodu
                    // then akademikyil order.
                    comm.CommandText = "exec reelistsp_yoneticiodevkontroltum @sube_kodu,@akademikyil";
                    comm.Parameters.Clear();

                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));

                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }




        /// <summary>
        /// Nested argument bag shared by the three parameterised queries below. Each query reads
        /// only the properties it needs and ignores the rest; for example,
        /// BransOgretmenListesiLokal reads only brans_kodu.
        /// </summary>
        public class BaseClass
        {

            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
            public string ogrkodu { get; set; }
            public string brans_kodu { get; set; }
            public string ogrt_tc { get; set; }

        }


        /// <summary>
        /// parameters is not dereferenced here, so a null argument only matters on the local path.
        /// There the property read throws inside the try and comes back as Basarili false.
        /// </summary>
        public DefaultReturn BransOgretmenListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = BransOgretmenListesiLokal(parameters);
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/BransOgretmenListesi", parmlist, session, GetType().Name);
            }

            return result;
        }



        public DefaultReturn BransOgretmenListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_1024_bransogrtlist @sube_kodu,@akademikyil,@branskodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    // Reading brans_kodu throws NullReferenceException when parameters is null.
                    // The catch turns this into a failed DefaultReturn carrying the exception
                    // text.
                    comm.Parameters.AddWithValue("@branskodu", Tools.getstring(parameters.brans_kodu));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }


        /// <summary>
        /// Same dispatch; the BaseClass argument is handed to the local method on that path.
        /// </summary>
        public DefaultReturn OgrtOdevKontrolListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgrtOdevKontrolListesiLokal(parameters);
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgrtOdevKontrolListesi", parmlist, session, GetType().Name);
            }

            return result;
        }



        public DefaultReturn OgrtOdevKontrolListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelistsp_1024_ogrt_odev_kontrol @sube_kodu,@akademikyil,@ogrt_tc";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    comm.Parameters.AddWithValue("@ogrt_tc", Tools.getstring(parameters.ogrt_tc));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }

        /// <summary>
        /// Same dispatch pattern, routed to OgrenciOdevKontrolListesi on the API side.
        /// </summary>
        public DefaultReturn OgrenciOdevKontrolListesi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgrenciOdevKontrolListesiLokal(parameters);
            }
            else
            {
                var parmlist = new List<string>() { };


                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Yonetici/OgrenciOdevKontrolListesi", parmlist, session, GetType().Name);
            }

            return result;
        }



        /// <summary>
        /// The widest query here: six positional arguments, the two session values followed by four
        /// taken from parameters.
        /// </summary>
        public DefaultReturn OgrenciOdevKontrolListesiLokal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    // The order in this text is what the procedure sees: sube_kodu, akademikyil,
                    // okulduzekodu, sinifduzeykodu, sinifsubekodu, ogrencikodu. The SQL names need
                    // not match the BaseClass property names; for example, @ogrencikodu is fed
                    // from ogrkodu.
                    comm.CommandText = "exec reelistsp_1024_ogrenci_odev_kontrol @sube_kodu,@akademikyil,@okulduzekodu,@sinifduzeykodu,@sinifsubekodu,@ogrencikodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    comm.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    // The name @okulduzekodu is spelled exactly as in the CommandText above, and
                    // the two spellings must stay identical for the value to bind.
                    comm.Parameters.AddWithValue("@okulduzekodu", Tools.getstring(parameters.okulduzeykodu));
                    comm.Parameters.AddWithValue("@sinifduzeykodu", Tools.getstring(parameters.sinifduzeykodu));
                    comm.Parameters.AddWithValue("@sinifsubekodu", Tools.getstring(parameters.sinifsubekodu));
                    comm.Parameters.AddWithValue("@ogrencikodu", Tools.getstring(parameters.ogrkodu));
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {

                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }


            }

            catch (Exception ex)
            {
                // As in every Lokal method, the exception text becomes Sonuc; a null parameters
                // argument also ends up here.
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
    }


   





}
