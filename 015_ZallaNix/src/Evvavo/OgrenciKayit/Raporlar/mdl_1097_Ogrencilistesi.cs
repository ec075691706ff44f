/*
 * Fetches student lists for reports, either by running stored procedures on the local database or
 * by asking an API route under session.apipath. The session flag o.session.localdencalis picks the
 * path. Each non-local public method is a dispatcher whose twin with the "local" suffix does the
 * database work. The local twins open a connection from o.connectionstring and switch to the
 * session's masterdb. They bind their parameters, fill a DataTable and put the Tools.tojson output
 * of that table into DefaultReturn.Sonuc with Basarili true. Exceptions are caught and returned as
 * Basarili false with the exception text, and SanalSubeOgrencileriListeleOkulsuzLocal gives one
 * SQL error a message and Hatakodu of its own.
 */
using Newtonsoft.Json.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;

namespace ZallaNix.Evvavo.OgrenciKayit.Raporlar
{
    public class mdl_1097_Ogrencilistesi : OrtakTanimlar.BaseModel
    {
        public mdl_1097_Ogrencilistesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Tools.getbool reads the localdencalis flag. When it is true the query runs here through
        /// Listelelocal. Otherwise the result comes from the apireelist/api_1097/Listele route,
        /// with the session and this class's name passed to StaticClasses.GetApiSonuc2.
        /// </summary>
        public DefaultReturn Listele(mdl_1097_Ogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Filter bag shared by Listele and ListeleSubeyegoreogrenciler. Every member is a string,
        /// and each local method converts only the members its procedure takes, so Listelelocal
        /// never reads sinifsubeguid.
        /// </summary>
        public class BaseClass
        {
            public string ogrencitcno { get; set; }
            public string ogrenciadi { get; set; }
            public string ogrencisoyadi { get; set; }
            public string ogrenciokulguid { get; set; }
            public string ogrencisinifguid { get; set; }
            public string ogrencialanguid { get; set; }
            public string akademikyilkodu { get; set; }
            public string subekodu { get;set; }
            public string sinifsubeguid { get; set; }
        }
        /// <summary>
        /// Runs reelistsp_1097_Listele with eight parameters in the order written in the exec text.
        /// Whether the query succeeds or fails, the caller gets the same DefaultReturn instance
        /// back.
        /// </summary>
        public DefaultReturn Listelelocal(mdl_1097_Ogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // The using block closes and disposes the connection on every exit, including the
            // catch path.
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    // The exec text names the procedure without a database, so the connection has
                    // to be switched to masterdb after Open and before the command runs, or the
                    // name would be resolved in the connection string's default database.
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Cmd.CommandText = ("exec reelistsp_1097_Listele @ogrencitcno,@ogrenciadi,@ogrencisoyadi,@ogrenciokulguid,@ogrencisinifguid,@ogrencialanguid,@akademikyilkodu,@subekodu");
                    Cmd.Parameters.Clear();
                    // The six name and GUID filters below go through Tools.mysearch as search
                    // terms. The two codes after them are bound through Tools.getstring only.
                    Cmd.Parameters.AddWithValue("@ogrencitcno", Tools.mysearch(Tools.getstring(bc.ogrencitcno)));
                    Cmd.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(Tools.getstring(bc.ogrenciadi)));
                    Cmd.Parameters.AddWithValue("@ogrencisoyadi", Tools.mysearch(Tools.getstring(bc.ogrencisoyadi)));
                    Cmd.Parameters.AddWithValue("@ogrenciokulguid", Tools.mysearch(Tools.getstring(bc.ogrenciokulguid)));
                    Cmd.Parameters.AddWithValue("@ogrencisinifguid", Tools.mysearch(Tools.getstring(bc.ogrencisinifguid)));
                    Cmd.Parameters.AddWithValue("@ogrencialanguid", Tools.mysearch(Tools.getstring(bc.ogrencialanguid)));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(Tools.getstring(bc.akademikyilkodu)));
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(Tools.getstring(bc.subekodu)));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    // Conn is already open, so Fill uses it as it is and leaves it open for the
                    // using block to close. The table takes whatever columns the procedure
                    // returns.
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    // Sonuc holds either the Tools.tojson output or an exception dump, so callers
                    // have to check Basarili before reading it.
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    // ex.ToString() carries the exception type, message and stack trace. It is
                    // returned to the caller, not rethrown.
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Multi-select variant that takes three lists of GUID strings plus a year and a branch
        /// code. It uses the same local/remote switch as Listele, and its remote route is
        /// apireelist/api_1097/ListeleCoklu.
        /// </summary>
        public DefaultReturn ListeleCoklu(List<string> ogrenciokulguid, List<string> ogrencisinifguid, string akademikyil, string sube, List<string> ogrencisinifsubeguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleCoklulocal(ogrenciokulguid, ogrencisinifguid, akademikyil, sube, ogrencisinifsubeguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/ListeleCoklu", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn ListeleCoklulocal(List<string> ogrenciokulguid, List<string> ogrencisinifguid, string akademikyil, string sube, List<string> ogrencisinifsubeguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
           
                    // Joins the list into one comma-separated string. For ["a","b"] the loop
                    // builds "a,b," and the Remove below drops the last comma to leave "a,b".
                    string c = "";
                    foreach (string i in ogrenciokulguid)
                    {
                        c = c + i + ",";
                    }
                    // If the list is empty, c stays "" and Remove(-1) throws
                    // ArgumentOutOfRangeException, which the catch returns as Basarili false. A
                    // null list throws at the foreach and ends the same way. The same holds for d
                    // and e.
                    c = c.Remove(c.Length - 1);

                    string d = "";
                    foreach (string i in ogrencisinifguid)
                    {
                        d = d + i + ",";
                    }
                    d = d.Remove(d.Length - 1);
                    string e = "";
                    foreach (string i in ogrencisinifsubeguid)
                    {
                        e = e + i + ",";
                    }
                    e = e.Remove(e.Length - 1);
                    // The procedure gets each list as one comma-separated string parameter, not as
                    // a table-valued parameter, and ogrenciokulguid is bound under the name
                    // @okulduzeyi.
                    Cmd.CommandText = ("exec reelistsp_1097_ListeleCoklu @okulduzeyi,@sinifduzeyi,@akademikyilkodu,@subekodu,@sinifsubeguid");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(c));
                    Cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getstring(d));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(akademikyil));
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    Cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(e));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Same dispatch as Listele, with ListeleSubeyegoreogrencilerlocal for the local path and
        /// apireelist/api_1097/ListeleSubeyegoreogrenciler for the remote one.
        /// </summary>
        public DefaultReturn ListeleSubeyegoreogrenciler(mdl_1097_Ogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleSubeyegoreogrencilerlocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/ListeleSubeyegoreogrenciler", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Takes the same eight filters as Listelelocal plus sinifsubeguid and sends them to
        /// reelistsp_1097_ListeleSubelereGore.
        /// </summary>
        public DefaultReturn ListeleSubeyegoreogrencilerlocal(mdl_1097_Ogrencilistesi.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Cmd.CommandText = ("exec reelistsp_1097_ListeleSubelereGore @ogrencitcno,@ogrenciadi,@ogrencisoyadi,@ogrenciokulguid,@ogrencisinifguid,@ogrencialanguid,@akademikyilkodu,@subekodu,@sinifsubeguid");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ogrencitcno", Tools.mysearch(Tools.getstring(bc.ogrencitcno)));
                    Cmd.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(Tools.getstring(bc.ogrenciadi)));
                    Cmd.Parameters.AddWithValue("@ogrencisoyadi", Tools.mysearch(Tools.getstring(bc.ogrencisoyadi)));
                    Cmd.Parameters.AddWithValue("@ogrenciokulguid", Tools.mysearch(Tools.getstring(bc.ogrenciokulguid)));
                    Cmd.Parameters.AddWithValue("@ogrencisinifguid", Tools.mysearch(Tools.getstring(bc.ogrencisinifguid)));
                    Cmd.Parameters.AddWithValue("@ogrencialanguid", Tools.mysearch(Tools.getstring(bc.ogrencialanguid)));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(bc.subekodu));
                    // Only sinifsubeguid goes through Tools.getguid, so it is bound as a GUID
                    // value rather than as a search string like the other GUID filters.
                    Cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(bc.sinifsubeguid));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Takes the filter bag plus a survey GUID and a class GUID, both as strings, and
        /// dispatches like the other methods.
        /// </summary>
        public DefaultReturn ListeleSubeyeVeAnketegoreogrenciler(mdl_1097_Ogrencilistesi.BaseClass bc, string anketguid, string sinifguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleSubeyeVeAnketegoreogrencilerlocal(bc, anketguid, sinifguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/ListeleSubeyeVeAnketegoreogrenciler", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Reads only sinifsubeguid and akademikyilkodu from bc. The three GUID inputs are
        /// converted with Tools.getguid, and the year code is bound as a string.
        /// </summary>
        public DefaultReturn ListeleSubeyeVeAnketegoreogrencilerlocal(mdl_1097_Ogrencilistesi.BaseClass bc, string anketguid, string sinifguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Cmd.CommandText = ("exec reelistsp_1097_ListeleSubelerVeAnketeGore @sinifsubeguid,@anketguid,@akademikyilkodu,@sinifguid");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(bc.sinifsubeguid));
                    Cmd.Parameters.AddWithValue("@anketguid", Tools.getguid(anketguid));
                    Cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(bc.akademikyilkodu));
                    Cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(sinifguid));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Takes no arguments. The only filter is the logged-in user's id, taken from session in
        /// the local twin.
        /// </summary>
        public DefaultReturn OgretmeneGoreDegerlendirilenOgrenciler()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgretmeneGoreDegerlendirilenOgrencilerlocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/OgretmeneGoreDegerlendirilenOgrenciler", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn OgretmeneGoreDegerlendirilenOgrencilerlocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    Cmd.CommandText = ("exec reelistsp_1097_OgretmeneGoreDegerlendirilenOgrenciler @userid");
                    Cmd.Parameters.Clear();
                    // session.userid passes through Tools.Tamsayi before it is bound, so the rows
                    // returned depend on who is logged in.
                    Cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Dispatches like the rest, but its remote route is
        /// apireelist/api_1096/SanalSubeOgrencileriListeleOkulsuz.
        /// </summary>
        public DefaultReturn SanalSubeOgrencileriListeleOkulsuz(string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SanalSubeOgrencileriListeleOkulsuzLocal(sinifduzeyguid,akademikyilkodu,subekodu,sinifsubeguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1096/SanalSubeOgrencileriListeleOkulsuz", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Runs reelistsp_1096_SanalSubeSubeOgrencileriListeleOkulsuz. Its failure handling differs
        /// from the other local methods in this class.
        /// </summary>
        public DefaultReturn SanalSubeOgrencileriListeleOkulsuzLocal(string sinifduzeyguid, string akademikyilkodu, string subekodu, string sinifsubeguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {

                try
                {
                    Conn.Open();

                    SqlCommand Cmd = Conn.CreateCommand();
                    Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The exec order is year code, subekodu, sinifduzeyguid, sinifsubeguid, which
                    // differs from the order of this method's arguments. The parameters are bound
                    // by name, so the order of the AddWithValue calls does not matter.
                    Cmd.CommandText = ("exec reelistsp_1096_SanalSubeSubeOgrencileriListeleOkulsuz @akademikyil,@subekodu,@sinifduzeyguid,@sinifsubeguid");
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyilkodu));
                    Cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    Cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    Cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(sinifsubeguid));
                    SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                    DataTable dtbl = new DataTable();
                    dt.Fill(dtbl);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbl);
                }
                catch (Exception ex)
                {

                    // Only the message text is tested. A SQL Server "Invalid object name" error,
                    // raised when the batch refers to a table or view that does not exist, becomes
                    // a fixed Turkish message with Hatakodu set to SonucyokformlaraitGiris. Every
                    // other error returns the full exception text and leaves Hatakodu as it was.
                    string x = ex.Message;
                    if (x.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.SonucyokformlaraitGiris;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }
                }
            }
            return dr;
        }
    }
}
