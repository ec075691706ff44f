/*
 * Serves a set of warehouse reports, each built from a pair of methods: a public entry that reads
 * o.session.localdencalis and either runs the report in-process or forwards it to a remote
 * endpoint under session.apipath + "apireel/api_399/", and a matching Lokal method that runs one
 * dbo.reelsp_399_ stored procedure. Every Lokal method opens its own SqlConnection from
 * o.connectionstring and switches to the database named by o.session.erp.erpdbname. It then binds
 * its parameters, fills a DataTable and returns the table serialized by Tools.tojson inside a
 * DefaultReturn. Failures on the local path are caught and come back as Basarili = false with
 * exception text in Sonuc, so callers must check Basarili before treating Sonuc as JSON. No state
 * is kept between calls, and each method creates and disposes its own connection.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Runtime.Caching;

namespace ZallaNix.WMS.Raporlar
{
    /// <summary>
    /// Report model deriving from BaseModel; it adds no fields and reads o and session, which its
    /// constructor passes to the base.
    /// </summary>
    public class mdl_399_AracYuklemeListesi : BaseModel
    {
        /// <summary>
        /// Hands both objects to BaseModel without further work; every report method below reads
        /// o.connectionstring, o.session and session.apipath through them.
        /// </summary>
        public mdl_399_AracYuklemeListesi(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Picks where the loading list runs. When Tools.getbool(o.session.localdencalis) is true,
        /// the stored procedure runs directly through ListeleLokal; otherwise the two dates go as
        /// strings to the api_399/Listele endpoint. Both branches hand back a DefaultReturn, so
        /// callers read either result the same way.
        /// </summary>
        public DefaultReturn Listele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();
            
            // The flag comes from o.session, while the remote branch builds its URL from
            // session.apipath, so the two branches read different objects.
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = ListeleLokal(StartDate, EndDate);
            }
            else
            {
                // The argument list is positional, with StartDate first and EndDate second, each
                // converted by Tools.getstring. The runtime type name goes along as the last
                // argument, the same value the local path sends as @ns.
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/Listele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_YuklemeListesi and returns its rows as JSON in Sonuc with Basarili =
        /// true. Any exception from opening, switching database, executing or serializing is caught
        /// and reported as Basarili = false with ex.ToString() in Sonuc, so nothing propagates to
        /// the caller.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                // The using block closes and disposes the connection when the block ends,
                // including when an exception jumps to the catch below.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // ChangeDatabase requires an open connection, so it must stay after
                    // con.Open(). It makes the unqualified dbo procedure name resolve in the
                    // database named by o.session.erp.erpdbname rather than in the connection
                    // string's initial catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the procedure run with no time limit, so a slow
                    // report blocks the calling thread until the server finishes.
                    cmd.CommandTimeout = 0;
                    // The exec statement passes values positionally, so the order @ns, @ctrl,
                    // @userid, @StartDate, @EndDate must match the order in which the procedure
                    // declares its parameters, whatever their names there.
                    cmd.CommandText = "exec dbo.reelsp_399_YuklemeListesi @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    // @ns carries the runtime type name, for example
                    // ZallaNix.WMS.Raporlar.mdl_399_AracYuklemeListesi when called on this class
                    // itself.
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // AddWithValue infers SqlDbType.DateTime from a DateTime value. A date outside
                    // the SQL datetime range, such as DateTime.MinValue, makes execution throw an
                    // overflow, which the catch turns into a failed DefaultReturn. Nothing here
                    // checks that StartDate is before EndDate; both reach the procedure as given.
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill runs the command on the already open connection and leaves it open for
                    // the using block to close. Only the first result set the procedure returns is
                    // loaded into dt.
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        // Basarili is set before serialization, so a procedure that returns no
                        // rows still yields a successful result.
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                // ex.ToString() includes the exception type, message and stack trace, so on
                // failure Sonuc holds plain text rather than JSON.
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Uses the same local/remote switch as Listele: locally it calls PaletOzetListeleLokal,
        /// remotely it calls api_399/PaletOzetListele with both dates converted to strings.
        /// </summary>
        public DefaultReturn PaletOzetListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = PaletOzetListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/PaletOzetListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Follows the same flow as ListeleLokal but runs dbo.reelsp_399_YuklemeOzetListesi. It
        /// sends the same five positional parameters, with the same unlimited timeout and the same
        /// catch-all error handling.
        /// </summary>
        public DefaultReturn PaletOzetListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Must follow con.Open() here too; ChangeDatabase on a closed connection
                    // throws, and the catch would report that as a failed result.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_YuklemeOzetListesi @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Dispatches to MikroPaletListeleLokal or to the api_399/MikroPaletListele endpoint,
        /// depending on the flag in o.session.localdencalis; the date pair travels in the same
        /// order as in Listele.
        /// </summary>
        public DefaultReturn MikroPaletListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = MikroPaletListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/MikroPaletListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs a procedure whose name differs from the method name, so look for
        /// dbo.reelsp_399_PaletYuklemeListesi, not MikroPalet, when tracing this report in the
        /// database.
        /// </summary>
        public DefaultReturn MikroPaletListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // As in the other reports, 0 means the command waits for the server
                    // indefinitely.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_PaletYuklemeListesi @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Switches between PaletDesiListeleLokal and api_399/PaletDesiListele. The remote argument
        /// list keeps the StartDate, EndDate order the endpoint expects.
        /// </summary>
        public DefaultReturn PaletDesiListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = PaletDesiListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/PaletDesiListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn PaletDesiListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_PaletDesiCikis @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // A failure anywhere from Open to Fill skips the Basarili = true line and
                    // lands in the catch, so Sonuc never holds partial JSON.
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Same dispatch pattern, targeting PaletStokDesiListeleLokal locally or the
        /// api_399/PaletStokDesiListele endpoint remotely.
        /// </summary>
        public DefaultReturn PaletStokDesiListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = PaletStokDesiListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/PaletStokDesiListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_PaletStokDesiCikis. It differs from PaletDesiListeleLokal only in
        /// the procedure name, so a change to one of these two methods usually needs the same
        /// change in the other.
        /// </summary>
        public DefaultReturn PaletStokDesiListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_PaletStokDesiCikis @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Dispatches to PaletHareketListeleLokal or to api_399/PaletHareketListele. This method
        /// and its Antrepo and IcNakiye variants below share one parameter shape and differ only in
        /// their targets.
        /// </summary>
        public DefaultReturn PaletHareketListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = PaletHareketListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/PaletHareketListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_UrunGrubPaletDurumu. This name does not match the method name, and
        /// the Antrepo and IcNakliye procedures below extend it with a suffix.
        /// </summary>
        public DefaultReturn PaletHareketListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure name here is the base of two others,
                    // reelsp_399_UrunGrubPaletDurumuAntrepo and
                    // reelsp_399_UrunGrubPaletDurumuIcNakliye, which take the same five parameters
                    // in the same order.
                    cmd.CommandText = "exec dbo.reelsp_399_UrunGrubPaletDurumu @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Switches between AntrepoPaletHareketListeleLokal and api_399/AntrepoPaletHareketListele,
        /// passing the two dates as strings on the remote side.
        /// </summary>
        public DefaultReturn AntrepoPaletHareketListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = AntrepoPaletHareketListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/AntrepoPaletHareketListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_UrunGrubPaletDurumuAntrepo with the same positional parameters as
        /// PaletHareketListeleLokal.
        /// </summary>
        public DefaultReturn AntrepoPaletHareketListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_UrunGrubPaletDurumuAntrepo @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Dispatches to IcNakiyePaletHareketListeleLokal or to
        /// api_399/IcNakiyePaletHareketListele; the method and endpoint use the spelling IcNakiye.
        /// </summary>
        public DefaultReturn IcNakiyePaletHareketListele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = IcNakiyePaletHareketListeleLokal(StartDate, EndDate);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/IcNakiyePaletHareketListele", new List<string> { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs a procedure spelled IcNakliye, while the method is spelled IcNakiye. Keep both
        /// spellings exactly as they are, because each one must match its own counterpart.
        /// </summary>
        public DefaultReturn IcNakiyePaletHareketListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_UrunGrubPaletDurumuIcNakliye @ns,@ctrl,@userid,@StartDate,@EndDate";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Takes no arguments. The remote call sends an empty argument list, and the local path
        /// runs its procedure without parameters.
        /// </summary>
        public DefaultReturn DepoDolulukOraniListele()
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = DepoDolulukOraniListeleLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/DepoDolulukOraniListele", new List<string> {  }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_DepoDolulukOrani with no parameters. Unlike the date-range reports,
        /// it sends neither the type name nor o.session.userid, so its result does not vary with
        /// those values.
        /// </summary>
        public DefaultReturn DepoDolulukOraniListeleLokal()
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // With no parameters bound, the exec text is the procedure name alone; adding
                    // a parameter to the procedure without a default would make this call fail
                    // into the catch.
                    cmd.CommandText = "exec dbo.reelsp_399_DepoDolulukOrani ";

                    cmd.Parameters.Clear();
                 

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Same no-argument dispatch as DepoDolulukOraniListele, targeting the detail variant:
        /// DepoDolulukOraniDetayListeleLokal locally or api_399/DepoDolulukOraniDetayListele
        /// remotely.
        /// </summary>
        public DefaultReturn DepoDolulukOraniDetayListele()
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = DepoDolulukOraniDetayListeleLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/DepoDolulukOraniDetayListele", new List<string> {  }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_DepoDolulukOraniUrunBazında with no parameters and returns its first
        /// result set as JSON.
        /// </summary>
        public DefaultReturn DepoDolulukOraniDetayListeleLokal()
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure name contains the non-ASCII letter ı, so this string must keep
                    // that exact character, and the source file's encoding must preserve it, for
                    // the name to resolve.
                    cmd.CommandText = "exec dbo.reelsp_399_DepoDolulukOraniUrunBazında ";

                    cmd.Parameters.Clear();
                  

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Takes IlkTarih, SonTarih and CariKodu. It switches between MusteriPaletListeleLokal and
        /// the api_399/MusteriPaletListele endpoint on the same flag as the other reports.
        /// </summary>
        public DefaultReturn MusteriPaletListele(DateTime IlkTarih,DateTime SonTarih,string CariKodu)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = MusteriPaletListeleLokal(IlkTarih,SonTarih,CariKodu);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/MusteriPaletListele", new List<string> { }, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn MusteriPaletListeleLokal(DateTime IlkTarih,DateTime SonTarih,string CariKodu)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_MusteriPaletListele @IlkTarih,@SonTarih,@CariKodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    // CariKodu is bound as NVarChar. A null string gives the parameter a null
                    // Value, which SqlClient treats as not supplied, so unless the procedure
                    // declares a default the call throws and returns Basarili = false.
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Takes two dates and dispatches to YukotoListeleLokal or to the api_399/YukotoListele
        /// endpoint, depending on o.session.localdencalis.
        /// </summary>
        public DefaultReturn YukotoListele(DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = YukotoListeleLokal(IlkTarih,SonTarih);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/YukotoListele", new List<string> { }, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn YukotoListeleLokal(DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_YukotoListele @IlkTarih,@SonTarih";

                    cmd.Parameters.Clear();
                    // Both dates go in as SqlDbType.DateTime, so the same out-of-range failure
                    // described for Listele applies here.
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Same shape as MusteriPaletListele: three inputs, with the local branch going to
        /// MusteriPaletListeleOzetLokal and the remote branch to api_399/MusteriPaletListeleOzet.
        /// </summary>
        public DefaultReturn MusteriPaletListeleOzet(DateTime IlkTarih, DateTime SonTarih, string CariKodu)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = MusteriPaletListeleOzetLokal(IlkTarih, SonTarih, CariKodu);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/MusteriPaletListeleOzet", new List<string> { }, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn MusteriPaletListeleOzetLokal(DateTime IlkTarih, DateTime SonTarih, string CariKodu)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_MusteriPaletListeleOzet @IlkTarih,@SonTarih,@CariKodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Looks up by a single pallet barcode instead of a date range. The remote branch sends the
        /// barcode through Tools.getstring as the only list element.
        /// </summary>
        public DefaultReturn PaletDesiDetayListele(string PaletBarkodu)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = PaletDesiDetayListeleLokal(PaletBarkodu);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/PaletDesiDetayListele", new List<string> { Tools.getstring(PaletBarkodu) }, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn PaletDesiDetayListeleLokal(string PaletBarkodu)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_399_PaletDesiDetayCikis @ns,@ctrl,@userid,@PaletBarkodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The barcode is bound as NVarChar sized from the value itself. A null barcode
                    // is treated by SqlClient as a missing parameter, which fails into the catch
                    // unless the procedure declares a default.
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
        /// <summary>
        /// Takes a single Proje string and dispatches to ProjeSonDurumListeleLokal or to
        /// api_399/ProjeSonDurumListele, sending Proje through Tools.getstring on the remote side.
        /// </summary>
        public DefaultReturn ProjeSonDurumListele(string Proje)
        {
            DefaultReturn dt = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dt = ProjeSonDurumListeleLokal(Proje);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_399/ProjeSonDurumListele", new List<string> { Tools.getstring(Proje) }, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs dbo.reelsp_399_ProjeTeslimDurumları with the type name, user id and Proje as the
        /// fourth positional parameter. As with every Lokal method, errors come back as Basarili =
        /// false with exception text in Sonuc.
        /// </summary>
        public DefaultReturn ProjeSonDurumListeleLokal(string Proje)
        {
            DefaultReturn deturn = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // This procedure name differs from the method name and ends in the non-ASCII
                    // letter ı, which must be kept exactly for the name to resolve.
                    cmd.CommandText = "exec dbo.reelsp_399_ProjeTeslimDurumları @ns,@ctrl,@userid,@Proje";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Proje", Proje);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    deturn.Basarili = true;
                    if (deturn.Basarili)
                    {
                        deturn.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                deturn.Basarili = false;
                deturn.Sonuc = ex.ToString();
            }
            return deturn;
        }
    }




}
