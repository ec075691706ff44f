/*
 * Serves exam definition screens. It lists classes, branches, exams, exam details, sessions,
 * locations and school or class choices, and it creates, updates and deletes exam records and
 * their class, branch, course and session rows. Each dispatching method checks
 * Tools.getbool(o.session.localdencalis) when it is called. When true, a local counterpart opens a
 * SqlConnection on o.connectionstring, switches to o.session.masterdb and runs a stored procedure
 * or inline SQL. Otherwise StaticClasses.GetApiSonuc2 calls an apireelist route under
 * session.apipath. Results come back as DefaultReturn, with Basarili as the success flag and Sonuc
 * holding JSON rows, a Turkish status message or exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Takes o and session from BaseModel. Every method below reads its connection string, target
    /// database, API path and audit user from them, never from its arguments, so an instance is
    /// tied to the session it was built with.
    /// </summary>
    public class mdl_1033_sinavtanimlari : BaseModel
    {
        /// <summary>
        /// Hands both the Oturum and the SessionUser to BaseModel and does nothing else, so all
        /// state comes from the base class.
        /// </summary>
        public mdl_1033_sinavtanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public class Okullar
        {
            public string subekodu { get; set; }
            public string okulkodu { get; set; }
        }
        /// <summary>
        /// Returns the class list, choosing the path when called, so one instance follows the
        /// session flag even if it changes between calls.
        /// </summary>
        public DefaultReturn Siniflist()
        {
            var cevap = new DefaultReturn();
            // The same switch opens every public wrapper in this model: a true flag runs the
            // direct database version, and any other value goes to the web API.
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SiniflistLocal();

            }
            else
            {
                // The list handed to GetApiSonuc2 stays empty; the call also receives the session
                // and this model's type name as its last two arguments.
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/Siniflist", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Runs reelistsp_siniflistesi with no parameters and returns the whole result as JSON.
        /// Zero rows and a thrown exception both give Basarili false. They differ only in Sonuc:
        /// "Veri Bulunmamaktadır!" for no rows, the exception text for a failure.
        /// </summary>
        public DefaultReturn SiniflistLocal()
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The procedures and tables live in the database named by o.session.masterdb,
                    // which need not be the connection string's default, so this switch has to
                    // follow Open and precede any command.
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    // In ADO.NET a CommandTimeout of 0 means no limit, so a slow procedure keeps
                    // the caller waiting until it returns or the connection fails.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_siniflistesi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // SqlDataAdapter.Fill loads only the first result set of the procedure into
                    // the DataTable, reading all of its rows into memory.
                    da.Fill(dt);
                    // The row count alone sets the flag: 12 rows give Basarili true with those
                    // rows serialized, while 0 rows give false with the no-data text even though
                    // the query ran fine.
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        // TeldaRia.Tools.tojson turns the DataTable into the string callers
                        // receive in Sonuc.
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached for any failure, from opening the connection or switching databases to
                // an error raised in the procedure; ex.ToString() includes the exception type,
                // message and stack trace.
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Subeler
        /// </summary>
        public DefaultReturn Subelist()
        {
            // Branch list wrapper; same dispatch as Siniflist with the Subelist route.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SubelistLocal();

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/Subelist", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Same flow as SiniflistLocal with reelistsp_subelistesi: no parameters, JSON on rows, the
        /// no-data text on an empty result, exception text on failure.
        /// </summary>
        public DefaultReturn SubelistLocal()
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_subelistesi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sinavlar
        /// </summary>
        public class Sinavlar
        {

            public string Sinavadi { get; set; }


        }
        /// <summary>
        /// Exam list wrapper; the filter object reaches only the local path.
        /// </summary>
        public DefaultReturn Sinavlist(Sinavlar sinavadi)
        {
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavlistLocal(sinavadi);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/Sinavlist", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Runs reelistsp_sinavistesi with one argument taken from sinavadi.Sinavadi and reports
        /// rows the same way as the other list methods.
        /// </summary>
        public DefaultReturn SinavlistLocal(Sinavlar sinavadi)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_sinavistesi @sinavguid";
                    cmd.Parameters.Clear();
                    // A null sinavadi object throws here and ends in the catch. A null Sinavadi
                    // string leaves the parameter value null, which ADO.NET does not send, so SQL
                    // Server sees the argument as not supplied rather than as NULL.
                    cmd.Parameters.AddWithValue("@sinavguid", sinavadi.Sinavadi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Üst Taraf Bilgileri
        /// </summary>

        public class SinavGuid
        {
            /// <summary>
            /// Exam key shared by the detail, session, class, branch and course lookups and by the
            /// location lookup's signature.
            /// </summary>
            public Guid SinavGuidi { get; set; }

        }
        /// <summary>
        /// Exam header details wrapper; dispatches like the others to the SinavDetayBilgileri route
        /// or the local query.
        /// </summary>
        public DefaultReturn SinavDetayBilgileri(SinavGuid sinavguid)
        {
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavDetayBilgileriLocal(sinavguid);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavDetayBilgileri", param, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Passes SinavGuidi to reelistsp_sinavdetaybilgileri and returns its rows as JSON, or the
        /// no-data text when the key matches nothing.
        /// </summary>
        public DefaultReturn SinavDetayBilgileriLocal(SinavGuid sinavguid)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_sinavdetaybilgileri @sinavguid";
                    cmd.Parameters.Clear();
                    // A Guid value binds as a uniqueidentifier parameter, so the procedure
                    // receives a typed key, not text.
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid.SinavGuidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sinav Seans Bilgileri
        /// </summary>
        public DefaultReturn SinavSeansBilgileri(SinavGuid sinavguid)
        {
            // Session list wrapper for one exam; remote route SinavSeansBilgileri.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavSeansBilgileriLocal(sinavguid);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavSeansBilgileri", param, session, this.GetType().Name);

            }
            return cevap;
        }

        public DefaultReturn SinavSeansBilgileriLocal(SinavGuid sinavguid)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_1033_sinavseansbilgileri @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid.SinavGuidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sinif Bilgileri Doldur
        /// </summary>
        public DefaultReturn SinavSinifBilgileriDoldur(SinavGuid bc)
        {
            // Wrapper for the classes linked to an exam; remote route SinavSinifBilgileriDoldur.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavSinifBilgileriDoldurLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavSinifBilgileriDoldur", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Reads class relations for bc.SinavGuidi via reelistsp_sinavsinifbilgileri; these are the
        /// rows SinavUpdateLocal deletes and re-creates.
        /// </summary>
        public DefaultReturn SinavSinifBilgileriDoldurLocal(SinavGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_sinavsinifbilgileri @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", bc.SinavGuidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sube Bilgileri Doldur
        /// </summary>
        public DefaultReturn SinavSubeBilgileriDoldur(SinavGuid bc)
        {
            // Wrapper for the branches linked to an exam; remote route SinavSubeBilgileriDoldur.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavSubeBilgileriDoldurLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavSubeBilgileriDoldur", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Reads branch relations for bc.SinavGuidi via reelistsp_sinavsubebilgileri;
        /// SinavUpdateLocal replaces the same set.
        /// </summary>
        public DefaultReturn SinavSubeBilgileriDoldurLocal(SinavGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_sinavsubebilgileri @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", bc.SinavGuidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ders Bilgileri Doldur
        /// </summary>
        public DefaultReturn SinavDersBilgileriDoldur(SinavGuid bc)
        {
            // Wrapper for the courses of an exam; remote route SinavDersBilgileriDoldur.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavDersBilgileriDoldurLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavDersBilgileriDoldur", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Reads the exam's course rows via reelistsp_sinavdersbilgileri; each row's key is what
        /// SinavDersSil, SinavDersDoldurId and SinavDersUpdate take.
        /// </summary>
        public DefaultReturn SinavDersBilgileriDoldurLocal(SinavGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_sinavdersbilgileri @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", bc.SinavGuidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ders Sil
        /// </summary>
        public class DersGuid
        {
            /// <summary>
            /// Course row key, read by SinavDersSilLocal and SinavDersDoldurIdLocal; seansguid and
            /// sinavguid below are read only by the session delete.
            /// </summary>
            public Guid Dersguidi { get; set; }
            public Guid seansguid { get; set; }
            public Guid sinavguid { get; set; }
        }
        /// <summary>
        /// Course delete wrapper; the remote route is SinavDersSil.
        /// </summary>
        public DefaultReturn SinavDersSil(DersGuid bc)
        {
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavDersSilLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavDersSil", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Deletes the REEL_SINAV_DERS_ILISKILERI row whose guid equals bc.Dersguidi, using a
        /// parameter, not string concatenation.
        /// </summary>
        public DefaultReturn SinavDersSilLocal(DersGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = $"delete from REEL_SINAV_DERS_ILISKILERI where guid= @dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", bc.Dersguidi);

                    // The success result is written before the statement runs, and only an
                    // exception from the delete replaces it. A key that matches no row still
                    // returns "Ders Başarıyla Silinmiştir", and errors caught here lose their
                    // detail, unlike in the outer catch.
                    try
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = "Ders Başarıyla Silinmiştir";
                        // ExecuteScalar executes the delete; its return value is not used.
                        cmd.ExecuteScalar();
                    }
                    catch (Exception)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Seans Sil
        /// </summary>

        public DefaultReturn Sinavseanssil(DersGuid bc)
        {
            // Session delete wrapper; locally it calls Sinavseanssillcol, remotely the
            // Sinavseanssil route.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Sinavseanssillcol(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/Sinavseanssil", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Removes one exam session through reelistsp_1033_seanssil; it reads bc.seansguid and
        /// bc.sinavguid but not bc.Dersguidi.
        /// </summary>
        public DefaultReturn Sinavseanssillcol(DersGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The variables are passed by position, so @guid must stay first and
                    // @sinavguid second to match the procedure's parameter order.
                    cmd.CommandText += $"exec reelistsp_1033_seanssil @guid,@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", bc.seansguid);
                    cmd.Parameters.AddWithValue("@sinavguid", bc.sinavguid);
                    // As in the course delete, the success message is set first and only an
                    // exception while executing turns it into false with the no-data text.
                    try
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = "Seans Başarıyla Silinmiştir";
                        cmd.ExecuteScalar();
                    }
                    catch (Exception)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ders Sinav Doldur ID
        /// </summary>

        public DefaultReturn SinavDersDoldurId(DersGuid bc)
        {
            // Single-course lookup wrapper; remote route SinavDersDoldurId.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavDersDoldurIdLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavDersDoldurId", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Selects every column of the course row with guid equal to bc.Dersguidi; a known key
        /// gives one row as JSON, an unknown key the no-data text.
        /// </summary>
        public DefaultReturn SinavDersDoldurIdLocal(DersGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = $"select * from REEL_SINAV_DERS_ILISKILERI where guid= @dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", bc.Dersguidi);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ders Kayı Update
        /// </summary>
        public class Src
        {
            /// <summary>
            /// Course request shape used by SinavDersUpdate, Ekders_Kaydet and, as items of
            /// BaseClass.derslist, by Kaydet.
            /// </summary>
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public string dersadi { get; set; }
            public int derssorusayisi { get; set; }
            public Guid grupguid { get; set; }
            /// <summary>
            /// Key of an existing course row; only SinavDersUpdateLocal reads it, as the WHERE
            /// value.
            /// </summary>
            public Guid guid { get; set; }
            /// <summary>
            /// Exam the course belongs to; Ekders_KaydetLocal writes it into the new row.
            /// </summary>
            public Guid sinavguid { get; set; }
            /// <summary>
            /// Score type key; only KaydetLocal copies it into course rows.
            /// </summary>
            public Guid puanguid { get; set; }
        }
        /// <summary>
        /// Course edit wrapper; remote route SinavDersUpdate.
        /// </summary>
        public DefaultReturn SinavDersUpdate(Src bc)
        {
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavDersUpdateLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavDersUpdate", param, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Overwrites the name, question count and group of the course row whose guid is bc.guid;
        /// other columns of the row are left as they are.
        /// </summary>
        public DefaultReturn SinavDersUpdateLocal(Src bc)
        {
            var cevap = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = $"update REEL_SINAV_DERS_ILISKILERI set dersadi=@dersadi, derssorusayisi=@derssorusayisi,grupguid=@grupguid where guid=@sinavdersguid";
                    cmd.Parameters.Clear();
                    // Name and count pass through Tools.getstring and Tools.Tamsayi before
                    // binding, while grupguid and the key are bound as received.
                    cmd.Parameters.AddWithValue("@dersadi", Tools.getstring(bc.dersadi));
                    cmd.Parameters.AddWithValue("@derssorusayisi", Tools.Tamsayi(bc.derssorusayisi));
                    cmd.Parameters.AddWithValue("@grupguid", bc.grupguid);
                    cmd.Parameters.AddWithValue("@sinavdersguid", bc.guid);


                    // The affected row count is ignored, so "Güncelleme Başarılı" is returned
                    // whenever no exception occurs, including when no row has that guid.
                    cmd.ExecuteNonQuery();
                    cevap.Basarili = true;
                    cevap.Sonuc = "Güncelleme Başarılı";
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ders Kayı
        /// </summary>
        public DefaultReturn Ekders_Kaydet(Src parameters)
        {
            // Add-course wrapper; note that the remote route is spelled EkdersKaydet, without the
            // underscore.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Ekders_KaydetLocal(parameters);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/EkdersKaydet", param, session, this.GetType().Name);

            }
            return cevap;
        }

        /// <summary>
        /// Adds one course row to an existing exam inside a serializable transaction, rolling back
        /// when the insert reports failure.
        /// </summary>
        public DefaultReturn Ekders_KaydetLocal(Src parameters)
        {
            var cevap = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    // The row wrapper holds the same command that receives the transaction below,
                    // and Insert is later given that command, so the insert runs inside the
                    // transaction.
                    REEL_SINAV_DERS_ILISKILERI db = new REEL_SINAV_DERS_ILISKILERI(cmd);
                    // Serializable isolation keeps range locks on what the transaction touches
                    // until Commit or Rollback.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.Serializable);
                    // ADO.NET will not run a command on a connection with a pending local
                    // transaction unless the command's Transaction is set, so this must come
                    // before Insert.
                    cmd.Transaction = tr;
                    // A fresh key each call: sending the same course twice creates two rows.
                    db.guid = Guid.NewGuid();
                    db.dersadi = Tools.getstring(parameters.dersadi);
                    db.derssorusayisi = Tools.Tamsayi(parameters.derssorusayisi);
                    db.sinavguid = parameters.sinavguid;
                    db.createdate = Tools.getdate(DateTime.Now);
                    db.lastupdate = Tools.getdate(DateTime.Now);
                    // Audit columns come from session.erp.erpuserno, with creator and last updater
                    // set to the same user on insert.
                    db.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    db.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    // Branch and academic year come from session.reelist, so subekodu and
                    // akademikyilkodu in the request do not reach the row.
                    db.subekodu = Tools.getstring(session.reelist.subekodu);
                    db.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    db.grupguid = parameters.grupguid;
                    // Insert returns a DefaultReturn; on failure its Sonuc is replaced by the
                    // wrapper's hatamesaji after the rollback.
                    cevap = db.Insert(cmd);
                    if (cevap.Basarili == false)
                    {
                        tr.Rollback();
                        cevap.Sonuc = db.hatamesaji;
                        return cevap;
                    }

                    cevap.Sonuc = "Yeni Ders Eklenmiştir";
                    cevap.Basarili = true;
                    // Commit runs last. If an exception escapes first, disposing the connection at
                    // the end of the using block rolls back the pending transaction.
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sinav Update
        /// </summary>

        public DefaultReturn SinavUpdate(BaseClass bc)
        {
            // Exam edit wrapper; remote route SinavUpdate.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavUpdateLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavUpdate", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Rewrites an exam header, replaces its class and branch rows, and appends session rows,
        /// all through one command object reused for each statement.
        /// </summary>
        public DefaultReturn SinavUpdateLocal(BaseClass bc)
        {
            var cevap = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_SINAV_SINIF_ILISKILERI dbsinif = new REEL_SINAV_SINIF_ILISKILERI(cmd);
                    REEL_SINAV_SUBE_ILISKILERI dbsube = new REEL_SINAV_SUBE_ILISKILERI(cmd);
                    REEL_SINAV_DERSLIK_SEANS_TANIMLARI dbseans = new REEL_SINAV_DERSLIK_SEANS_TANIMLARI(cmd);
                    REEL_SINAV_TANIMLARI db = new REEL_SINAV_TANIMLARI(cmd);
                    // Only these header columns change; sinavtarihi, puanguid and kitapcikturuguid
                    // from BaseClass are not written here.
                    cmd.CommandText = $"update REEL_SINAV_TANIMLARI set sinavadi=@sinavadi, misafirkatilimolacakmi=@misafirkatilimolacakmi,bursluluksinavimi=@bursluluksinavimi,kilitlimi=@kilitlimi,aktifmi=@aktifmi,bolensayisi=@bolensayisi,cevapsiksayisi=@cevapsiksayisi,okulkodu=@okulkodu,sinifkodu=@sinifkodu,okulsinifsubekodu=@okulsinifsubekodu where guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavadi", bc.sinavadi);
                    cmd.Parameters.AddWithValue("@misafirkatilimolacakmi", bc.misafirkatilimolacakmi);
                    cmd.Parameters.AddWithValue("@bursluluksinavimi", bc.bursluluksinavimi);
                    cmd.Parameters.AddWithValue("@kilitlimi", bc.kilitlimi);
                    cmd.Parameters.AddWithValue("@bolensayisi", bc.bolensayisi);
                    cmd.Parameters.AddWithValue("@cevapsiksayisi", bc.cevapsiksayisi);
                    cmd.Parameters.AddWithValue("@aktifmi", bc.aktifmi);
                    cmd.Parameters.AddWithValue("@okulkodu", bc.okulkodu);
                    cmd.Parameters.AddWithValue("@sinifkodu", bc.sinifkodu);
                    // Only okulsinifsubekodu passes through Tools.getstring; the other values are
                    // bound as they arrive in bc.
                    cmd.Parameters.AddWithValue("@okulsinifsubekodu", Tools.getstring(bc.okulsinifsubekodu));
                    cmd.Parameters.AddWithValue("@guid", bc.sinavguid);
                    // No transaction wraps this method, so each statement commits on its own. A
                    // later failure that returns early leaves this header update and any rows
                    // already inserted in place.
                    cmd.ExecuteNonQuery();
                    //CLASS GUNCELLE
                    cmd.CommandText = $"DELETE from REEL_SINAV_SINIF_ILISKILERI where sinavguid=@sinavguid";
                    // Delete-then-insert: every class relation for the exam is removed before
                    // dssiniflar is inserted, so the list must be the full wanted set. For
                    // example, sending two classes when four exist leaves two.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", bc.sinavguid);
                    cmd.ExecuteNonQuery();
                    // A null dssiniflar throws here after the delete has already taken effect; the
                    // outer catch reports the exception text.
                    foreach (var item in bc.dssiniflar)
                    {

                        // The same wrapper is refilled on each pass with a new guid, so each item
                        // becomes its own row tied to bc.sinavguid.
                        dbsinif.guid = Guid.NewGuid();
                        dbsinif.sinifkodu = Tools.getstring(item.sinifkodu);
                        dbsinif.sinavguid = bc.sinavguid;
                        dbsinif.createdate = Tools.getdate(DateTime.Now);
                        dbsinif.lastupdate = Tools.getdate(DateTime.Now);
                        dbsinif.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsinif.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsinif.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbsinif.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        // Each Insert result overwrites cevap; on the first failure the method
                        // returns with the wrapper's hatamesaji, and rows before it stay inserted.
                        cevap = dbsinif.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            cevap.Sonuc = dbsinif.hatamesaji;
                            return cevap;
                        }
                        cevap.Basarili = true;
                        cevap.Sonuc = "Güncelleme Başarılı";
                    }

                    //SUBE GUNCELLE
                    cmd.CommandText = $"DELETE from REEL_SINAV_SUBE_ILISKILERI where sinavguid=@sinavguid";
                    // Parameters are cleared before binding, so the branch delete carries only
                    // @sinavguid whatever the previous statement left on the shared command.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", bc.sinavguid);
                    cmd.ExecuteNonQuery();
                    // Like the class loop: after the delete, each item of dssubeler becomes one
                    // new branch row, and an empty list leaves the exam with no branch rows.
                    foreach (var items in bc.dssubeler)
                    {

                        dbsube.guid = Guid.NewGuid();
                        // The branch being linked comes from the item's sinavsubekodu, while
                        // subekodu on the row is the session's branch.
                        dbsube.sinavsubekodu = Tools.getstring(items.sinavsubekodu);
                        dbsube.sinavguid = bc.sinavguid;
                        dbsube.createdate = Tools.getdate(DateTime.Now);
                        dbsube.lastupdate = Tools.getdate(DateTime.Now);
                        dbsube.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsube.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsube.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbsube.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        cevap = dbsube.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            cevap.Sonuc = dbsube.hatamesaji; ;
                            return cevap;
                        }
                        // Only Sonuc is set after a successful insert; Basarili keeps what Insert
                        // returned.
                        cevap.Sonuc = "Güncelleme Başarılı";
                    }

                    //SEANS GUNCELLE
                    foreach (var seans in bc.dsseanslar)
                    {

                        // Sessions are only appended, because no delete runs for
                        // REEL_SINAV_DERSLIK_SEANS_TANIMLARI. Sending the same two sessions twice
                        // leaves four rows; within this model only Sinavseanssil removes them.
                        dbseans.guid = Guid.NewGuid();
                        dbseans.derslikguid = seans.derslikguid;
                        // The session time passes through Tools.getdate before it is stored.
                        dbseans.seans = Tools.getdate(seans.seans);
                        dbseans.locationguid = seans.locationguid;
                        dbseans.sinavguid = bc.sinavguid;
                        dbseans.createdate = Tools.getdate(DateTime.Now);
                        dbseans.lastupdate = Tools.getdate(DateTime.Now);
                        dbseans.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbseans.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbseans.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbseans.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        // A failed session insert returns at once, with the header, class and
                        // branch changes already saved.
                        cevap = dbseans.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            cevap.Sonuc = dbseans.hatamesaji; ;
                            return cevap;
                        }
                        cevap.Sonuc = "Güncelleme Başarılı";
                    }
                    // On the normal path, cevap holds the result of the last step that ran; with
                    // all three lists empty, nothing after the initial new DefaultReturn() assigns
                    // it.
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Ust Taraf Kaydet
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Full exam definition sent by Kaydet and SinavUpdate; scalar fields map to
            /// REEL_SINAV_TANIMLARI columns and the lists become relation rows keyed by the exam's
            /// guid.
            /// </summary>
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public string sinavadi { get; set; }
            public bool aktifmi { get; set; }
            public bool kilitlimi { get; set; }
            public bool bursluluksinavimi { get; set; }
            public bool misafirkatilimolacakmi { get; set; }
            /// <summary>
            /// Key of an existing exam, used by SinavUpdateLocal; KaydetLocal ignores it and
            /// generates a new one.
            /// </summary>
            public Guid sinavguid { get; set; }
            public Guid kitapcikturuguid { get; set; }
            public Guid puanguid { get; set; }
            /// <summary>
            /// Course items, read only by KaydetLocal.
            /// </summary>
            public List<Src> derslist { get; set; }
            /// <summary>
            /// Class items; both save paths read only sinifkodu from each.
            /// </summary>
            public List<Siniflar> dssiniflar { get; set; }
            /// <summary>
            /// Branch items; both save paths read only sinavsubekodu from each.
            /// </summary>
            public List<Subeler> dssubeler { get; set; }
            /// <summary>
            /// Session items turned into classroom session rows by both save paths.
            /// </summary>
            public List<Seanslar> dsseanslar { get; set; }
            public List<BaseClassPuansinaviliski> PuanSinaviliskileri { get; set; }
            /// <summary>
            /// Copied into the header only by KaydetLocal; SinavUpdateLocal does not change it.
            /// </summary>
            public DateTime sinavtarihi { get; set; }
            public int cevapsiksayisi { get; set; }
            public int bolensayisi { get; set; }
            public int oturumsayisi { get; set; }
            public bool kopyalanabilirmi { get; set; }
            public bool sinavbagimlimi { get; set; }
            public Guid sinavsonucdurumguid { get; set; }
            public string okulkodu { get; set; }
            public string sinifkodu { get; set; }
            public string okulsinifsubekodu { get; set; }
        }
        public class Siniflar
        {

            /// <summary>
            /// Class item; only sinifkodu from this shape is copied into relation rows.
            /// </summary>
            public string subekodu { get; set; }

            public string akademikyilkodu { get; set; }

            public string sinifkodu { get; set; }

            public Guid guid { get; set; }



        }
        public class Subeler
        {

            /// <summary>
            /// Used both as a branch item, with sinavsubekodu, and as the filter for
            /// SinavSubeOkullariDoldur, which reads subekodu.
            /// </summary>
            public string subekodu { get; set; }

            public string akademikyilkodu { get; set; }

            public string sinavsubekodu { get; set; }



        }
        public class Seanslar
        {
            /// <summary>
            /// Session item; derslikguid, seans and locationguid are copied into rows, while the
            /// name fields and id are not written by this model.
            /// </summary>
            public Guid derslikguid { get; set; }
            public DateTime seans { get; set; }
            public Guid locationguid { get; set; }
            public string derslikadi { get; set; }
            public string locationadi { get; set; }
            public int id { get; set; }
        }
        /// <summary>
        /// New exam wrapper; remote route Kaydet.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass parameters)
        {
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLocal(parameters);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/Kaydet", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Creates a new exam with its courses, classes, branches and sessions in one serializable
        /// transaction, so any failed insert rolls back everything written so far.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass parameters)
        {
            var cevap = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    // All six wrappers share one command, which receives the transaction two lines
                    // below, before any insert runs.
                    REEL_SINAV_TANIMLARI db = new REEL_SINAV_TANIMLARI(cmd);
                    REEL_SINAV_DERS_ILISKILERI dbders = new REEL_SINAV_DERS_ILISKILERI(cmd);
                    REEL_SINAV_SINIF_ILISKILERI dbsinif = new REEL_SINAV_SINIF_ILISKILERI(cmd);
                    REEL_SINAV_SUBE_ILISKILERI dbsube = new REEL_SINAV_SUBE_ILISKILERI(cmd);
                    REEL_SINAV_PUANTIP_ILISKILERI dbpuan = new REEL_SINAV_PUANTIP_ILISKILERI(cmd);
                    REEL_SINAV_DERSLIK_SEANS_TANIMLARI dbseans = new REEL_SINAV_DERSLIK_SEANS_TANIMLARI(cmd);
                    DataTable dtSeans = new DataTable();
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = tr;
                    // A new exam key generated here becomes sinavguid on every child row, so the
                    // children always point at the header inserted in this call.
                    db.guid = Guid.NewGuid();
                    db.puanguid = parameters.puanguid;
                    db.sinavadi = Tools.getstring(parameters.sinavadi);
                    // Flags and counts pass through Tools.getbool and Tools.Tamsayi before they
                    // are stored.
                    db.bursluluksinavimi = Tools.getbool(parameters.bursluluksinavimi);
                    db.misafirkatilimolacakmi = Tools.getbool(parameters.misafirkatilimolacakmi);
                    db.kilitlimi = Tools.getbool(parameters.kilitlimi);
                    db.aktifmi = Tools.getbool(parameters.aktifmi);
                    db.sinavtarihi = Tools.getdate(parameters.sinavtarihi);
                    db.bolensayisi = Tools.Tamsayi(parameters.bolensayisi);
                    db.cevapsiksayisi = Tools.Tamsayi(parameters.cevapsiksayisi);
                    db.okulkodu = Tools.getstring(parameters.okulkodu);
                    db.sinifkodu = Tools.getstring(parameters.sinifkodu);
                    db.okulsinifsubekodu = Tools.getstring(parameters.okulsinifsubekodu);
                    db.createdate = Tools.getdate(DateTime.Now);
                    db.lastupdate = Tools.getdate(DateTime.Now);
                    // Audit user, branch and academic year are taken from the session for the
                    // header and each child row, not from the request.
                    db.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    db.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    db.subekodu = Tools.getstring(session.reelist.subekodu);
                    db.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);

                    // The header goes in first, so a failure here stops before any child row is
                    // attempted.
                    cevap = db.Insert(cmd);
                    if (cevap.Basarili == false)
                    {
                        tr.Rollback();
                        cevap.Sonuc = db.hatamesaji;
                        return cevap;
                    }


                    // A null derslist throws NullReferenceException; the outer catch returns the
                    // exception text, and disposing the connection rolls back the open
                    // transaction.
                    foreach (var item in parameters.derslist)
                    {
                        dbders.guid = Guid.NewGuid();
                        // dersadi is copied as given, while Ekders_KaydetLocal passes it through
                        // Tools.getstring; each course also gets its own puanguid and grupguid
                        // from the item.
                        dbders.dersadi = item.dersadi;
                        dbders.derssorusayisi = Tools.Tamsayi(item.derssorusayisi);
                        dbders.sinavguid = db.guid;
                        dbders.puanguid = item.puanguid;
                        dbders.createdate = Tools.getdate(DateTime.Now);
                        dbders.lastupdate = Tools.getdate(DateTime.Now);
                        dbders.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbders.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbders.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbders.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        dbders.grupguid = item.grupguid;
                        // The same course wrapper is refilled each pass with a new guid; the first
                        // failing insert rolls back all rows so far.
                        cevap = dbders.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            tr.Rollback();
                            cevap.Sonuc = dbders.hatamesaji;
                            return cevap;
                        }
                    }

                    // Class relations for the new exam, one row per item's sinifkodu.
                    foreach (var item in parameters.dssiniflar)
                    {
                        dbsinif.guid = Guid.NewGuid();
                        dbsinif.sinifkodu = Tools.getstring(item.sinifkodu);
                        dbsinif.sinavguid = db.guid;
                        dbsinif.createdate = Tools.getdate(DateTime.Now);
                        dbsinif.lastupdate = Tools.getdate(DateTime.Now);
                        dbsinif.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsinif.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsinif.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbsinif.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        cevap = dbsinif.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            tr.Rollback();
                            cevap.Sonuc = dbsinif.hatamesaji;
                            return cevap;
                        }
                    }

                    // Branch relations for the new exam, one row per item's sinavsubekodu.
                    foreach (var item in parameters.dssubeler)
                    {
                        dbsube.guid = Guid.NewGuid();
                        dbsube.sinavsubekodu = Tools.getstring(item.sinavsubekodu);
                        dbsube.sinavguid = db.guid;
                        dbsube.createdate = Tools.getdate(DateTime.Now);
                        dbsube.lastupdate = Tools.getdate(DateTime.Now);
                        dbsube.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsube.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbsube.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbsube.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        cevap = dbsube.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            tr.Rollback();
                            cevap.Sonuc = dbsube.hatamesaji;
                            return cevap;
                        }
                        // The completion text is set only in the branch and session loops; if both
                        // lists are empty, Sonuc keeps whatever the last course or class Insert
                        // returned.
                        cevap.Sonuc = "Sınav Tanımlama İşlemi Tamamlandı ...";
                    }

                    // Session rows for the new exam; each time passes through Tools.getdate.
                    foreach (var item in parameters.dsseanslar)
                    {
                        dbseans.guid = Guid.NewGuid();
                        dbseans.derslikguid = item.derslikguid;
                        dbseans.seans = Tools.getdate(item.seans);
                        dbseans.locationguid = item.locationguid;
                        dbseans.sinavguid = db.guid;
                        dbseans.createdate = Tools.getdate(DateTime.Now);
                        dbseans.lastupdate = Tools.getdate(DateTime.Now);
                        dbseans.createuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbseans.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                        dbseans.subekodu = Tools.getstring(session.reelist.subekodu);
                        dbseans.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                        cevap = dbseans.Insert(cmd);
                        if (cevap.Basarili == false)
                        {
                            tr.Rollback();
                            cevap.Sonuc = dbseans.hatamesaji;
                            return cevap;
                        }
                        cevap.Sonuc = "Sınav Tanımlama İşlemi Tamamlandı ...";
                    }




                    // Commit happens only after all four loops succeed; the result returned is the
                    // one set last.
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// Sinav Location List
        /// </summary>
        public DefaultReturn SinavLocationDoldur(SinavGuid bc)
        {
            // Location list wrapper; its remote route is under Sinavlocationtanimlari/List, not
            // the Sinavtanimlari routes the other wrappers use.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavLocationDoldurLocal(bc);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavlocationtanimlari/List", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Runs reelistsp_1041_list with no parameters, so nothing from bc is bound, and returns
        /// the whole location list.
        /// </summary>
        public DefaultReturn SinavLocationDoldurLocal(SinavGuid bc)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_1041_list";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// SinavSubeOkullariDoldur
        /// </summary>
        public DefaultReturn SinavSubeOkullariDoldur(Subeler bc, string ns)
        {
            // School list wrapper for a branch; ns reaches only the local path.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavSubeOkullariDoldurLocal(bc, ns);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavSubeOkullariDoldur", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Calls reelistsp_1033_sinavsubeokullist with four positional values: user id, ns, branch
        /// code and academic year, in that order.
        /// </summary>
        public DefaultReturn SinavSubeOkullariDoldurLocal(Subeler bc, string ns)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_1033_sinavsubeokullist @userid,@ns, @sube,@akedemikyil";
                    cmd.Parameters.Clear();
                    // The user id comes from o.session.userid, which differs from the
                    // session.erp.erpuserno used for audit columns elsewhere in this model.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    // ns is passed unchanged; a null string leaves the parameter value null, which
                    // ADO.NET does not send.
                    cmd.Parameters.AddWithValue("@ns", ns);
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.subekodu));
                    // The academic year comes from o.session.reelist.akademikyil, not from
                    // bc.akademikyilkodu.
                    cmd.Parameters.AddWithValue("@akedemikyil", Tools.getstring(o.session.reelist.akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        /// <summary>
        /// SinavSubeOkulSiniflariDoldur
        /// </summary>

        public DefaultReturn SinavSubeOkulSiniflariDoldur(Okullar bc, string ns)
        {
            // Class list wrapper for a branch and school; ns reaches only the local path.
            var cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SinavSubeOkulSiniflariDoldurLocal(bc, ns);

            }
            else
            {
                List<string> param = new List<string>();
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/Sinavtanimlari/SinavSubeOkulSiniflariDoldur", param, session, this.GetType().Name);

            }
            return cevap;
        }
        /// <summary>
        /// Same as SinavSubeOkullariDoldurLocal plus okulkodu as the fourth positional value, so
        /// the order user, ns, branch, school, year must match the procedure.
        /// </summary>
        public DefaultReturn SinavSubeOkulSiniflariDoldurLocal(Okullar bc, string ns)
        {
            var cevap = new DefaultReturn();

            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText += $"exec reelistsp_1033_sinavsubeokulsiniflist @userid,@ns, @sube,@okulkodu,@akedemikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", ns);
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@okulkodu", Tools.getstring(bc.okulkodu));
                    cmd.Parameters.AddWithValue("@akedemikyil", Tools.getstring(o.session.reelist.akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                cevap.Sonuc = ex.ToString();
                cevap.Basarili = false;
            }
            return cevap;
        }
        public class BaseClassPuansinaviliski
        {
            /// <summary>
            /// Links an exam guid to a score type guid with branch and year codes; it is the item
            /// type of BaseClass.PuanSinaviliskileri.
            /// </summary>
            public string subekodu { get; set; }
            public string akademikyilkodu { get; set; }
            public Guid sinavguid { get; set; }
            public Guid puanguid { get; set; }
        }
    }
}
