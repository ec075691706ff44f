/*
 * Supplies lookup lists for the current session (school levels, class levels, class sections,
 * academic years and branches) and a filtered student list. Each dispatcher method checks the
 * session's localdencalis flag. If it is set, the method calls its Lokal counterpart, which opens
 * a SQL connection, switches to the session's master database and runs a stored procedure with
 * values from the session and the arguments. If it is not set, the method forwards to a remote API
 * route through StaticClasses.GetApiSonuc2. Every result comes back as a DefaultReturn, whose
 * Basarili flag says whether Sonuc holds JSON data or an error text.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace ZallaNix.Evvavo.Ortak
{
    /// <summary>
    /// Gets o and session from BaseModel through the constructor. Every method reads the connection
    /// string, database name, user and selection context from these rather than from its arguments,
    /// so a model must be built for the session whose data it serves.
    /// </summary>
    public class mdlortak : BaseModel
    {
        public mdlortak(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Row shape for a school level. The Lokal method fills it column by column, and it is
        /// serialized into Sonuc under these property names; the DisplayName attributes give
        /// human-readable labels to anything that reads property metadata.
        /// </summary>
        public class OKUL_DUZEYLERI
        {

            [DisplayName("Okul Düzey Kodu")]
            public string okulduzeykodu { get; set; }
            [DisplayName("Okul Düzey Adı")]
            public string okulduzeyadi { get; set; }
        }

        /// <summary>
        /// Chooses the data source at call time, so the same caller code works both against a
        /// direct database connection and against the remote API.
        /// </summary>
        public DefaultReturn OkulDuzeyListesi()
        {
            DefaultReturn retVal = new DefaultReturn();
            // Tools.getbool turns the session setting into a flag; when it is false the request
            // goes to the API instead of the database.
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = OkulDuzeyListesiLokal();
            }
            else
            {
                // The route is appended to session.apipath, and the model's type name is passed
                // along with an empty argument list.
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, this.GetType().ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Builds the school-level list straight from the database. It can be called directly,
        /// bypassing the local/remote choice made by OkulDuzeyListesi.
        /// </summary>
        public DefaultReturn OkulDuzeyListesiLokal()
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {

                // The using block disposes the connection on both the success and the exception
                // path, so a failed query does not leave it open.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switches to the session's master database after opening, so the procedure
                    // name resolves there rather than in the connection string's initial catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // SQL Server binds parameters by name, so adding @akademikyilkodu before
                    // @subekodu below does not clash with the order in the exec text.
                    cmd.CommandText = "exec reelistsp_0_okulduzeylistesi @userid, @subekodu,@akademikyilkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@akademikyilkodu", o.session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@subekodu", o.session.reelist.subekodu);
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the first result set from the reader into memory before
                    // the rows are mapped.
                    dt.Load(cmd.ExecuteReader());
                    List<OKUL_DUZEYLERI> returnObj = new List<OKUL_DUZEYLERI>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        OKUL_DUZEYLERI obj = new OKUL_DUZEYLERI();
                        // Reading a column the procedure did not return throws ArgumentException,
                        // which the catch turns into Basarili false.
                        obj.okulduzeykodu = Tools.getstring(dt.Rows[i]["okulduzeykodu"]);
                        obj.okulduzeyadi = Tools.getstring(dt.Rows[i]["okulduzeyadi"]);
                        returnObj.Add(obj);

                    }
                    retVal.Basarili = true;
                    // A procedure that returns no rows still counts as success, with an empty list
                    // serialized into Sonuc.
                    retVal.Sonuc = Tools.tojson(returnObj);
                }
            }
            catch (Exception ex)
            {
                // Sonuc carries the full exception text here, so callers must check Basarili
                // before treating Sonuc as JSON.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Row shape for a class level within a school level; names match the columns read in
        /// SinifDuzeyListesiLokal.
        /// </summary>
        public class SINIF_DUZEYLERI
        {
            public string sinifduzeykodu { get; set; }
            public string sinifduzeyadi { get; set; }
        }

        /// <summary>
        /// The school-level code is used by the local query to narrow the class levels.
        /// </summary>
        public DefaultReturn SinifDuzeyListesi(string okulduzeykodu)
        {
            DefaultReturn retVal = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = SinifDuzeyListesiLokal(okulduzeykodu);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, this.GetType().ToString());
            }
            return retVal;
        }

        public DefaultReturn SinifDuzeyListesiLokal(string okulduzeykodu)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Same session filters as the school-level query plus @okulduzeykodu, so only
                    // class levels of the chosen school level come back.
                    cmd.CommandText = "exec reelistsp_0_sinifduzeylistesi @userid, @subekodu,@akademikyilkodu,@okulduzeykodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@akademikyilkodu", o.session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@subekodu", o.session.reelist.subekodu);
                    cmd.Parameters.AddWithValue("@okulduzeykodu", okulduzeykodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<SINIF_DUZEYLERI> returnObj = new List<SINIF_DUZEYLERI>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        SINIF_DUZEYLERI obj = new SINIF_DUZEYLERI();
                        obj.sinifduzeyadi = Tools.getstring(dt.Rows[i]["sinifduzeyadi"]);
                        obj.sinifduzeykodu = Tools.getstring(dt.Rows[i]["sinifduzeykodu"]);
                        returnObj.Add(obj);

                    }
                    retVal.Basarili = true;
                    retVal.Sonuc = Tools.tojson(returnObj);
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Row shape for a class section; its property names differ from the procedure's column
        /// names, so mapping is done by hand.
        /// </summary>
        public class SINIFLAR
        {
            public string sinifkodu { get; set; }
            public string sinifadi { get; set; }
        }

        /// <summary>
        /// Takes both the school-level and class-level codes so the local query can narrow sections
        /// to one class level.
        /// </summary>
        public DefaultReturn SinifSubeListesi(string okulduzeykodu, string sinifduzeykodu)
        {
            DefaultReturn retVal = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = SinifSubeListesiLokal(okulduzeykodu, sinifduzeykodu);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, this.GetType().ToString());
            }
            return retVal;
        }

        public DefaultReturn SinifSubeListesiLokal(string okulduzeykodu, string sinifduzeykodu)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_0_sinifsubelistesi @userid, @subekodu,@akademikyilkodu,@okulduzeykodu,@sinifduzeykodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@akademikyilkodu", o.session.reelist.akademikyil);
                    cmd.Parameters.AddWithValue("@subekodu", o.session.reelist.subekodu);
                    cmd.Parameters.AddWithValue("@okulduzeykodu", okulduzeykodu);
                    cmd.Parameters.AddWithValue("@sinifduzeykodu", sinifduzeykodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<SINIFLAR> returnObj = new List<SINIFLAR>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        SINIFLAR obj = new SINIFLAR();
                        // Maps the procedure columns snf_adi and snf_kod to sinifadi and
                        // sinifkodu; a renamed column in the procedure would surface as a failure
                        // result.
                        obj.sinifadi = Tools.getstring(dt.Rows[i]["snf_adi"]);
                        obj.sinifkodu = Tools.getstring(dt.Rows[i]["snf_kod"]);
                        returnObj.Add(obj);

                    }
                    retVal.Basarili = true;
                    retVal.Sonuc = Tools.tojson(returnObj);
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Property names equal the procedure's column names, because AkademikYillarLokal binds
        /// them through a JSON round trip rather than by hand.
        /// </summary>
        public class AKADEMIK_YILLAR
        {
            public string aky_kod { get; set; }
            public string aky_adi { get; set; }
        }

        /// <summary>
        /// Uses the api_reelist_ortak route group for the remote path.
        /// </summary>
        public DefaultReturn AkademikYillar()
        {
            DefaultReturn retVal = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = AkademikYillarLokal();
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/AkademikYillar", new List<string>() { }, session, this.GetType().ToString());
            }
            return retVal;
        }

        public DefaultReturn AkademikYillarLokal()
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_0_akademikyillar @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    // @ns gets the model's Type converted to text by Tools.getstring, and @ctrl is
                    // sent empty.
                    cmd.Parameters.AddWithValue("@ns", Tools.getstring(this.GetType()));
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    // userid goes through Tools.Tamsayi here, whereas the level queries pass the
                    // raw session value.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<AKADEMIK_YILLAR> returnObj = new List<AKADEMIK_YILLAR>();
                    // Serializes the table and reads it back as typed rows. Newtonsoft matches
                    // columns to properties by name, and by default any column with no matching
                    // property is dropped from the result.
                    returnObj = JsonConvert.DeserializeObject<List<AKADEMIK_YILLAR>>(Tools.tojson(dt));
                    retVal.Basarili = true;
                    retVal.Sonuc = Tools.tojson(returnObj);
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Row shape for a branch, bound by the same JSON round trip as academic years, so its
        /// names must match the procedure columns.
        /// </summary>
        public class SUBELER
        {
            public string sube_kod { get; set; }
            public string sube_adi { get; set; }
        }

        public DefaultReturn Subeler()
        {
            DefaultReturn retVal = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = SubelerLokal();
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/Subeler", new List<string>() { }, session, this.GetType().ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Same procedure signature and round-trip mapping as AkademikYillarLokal, against the
        /// branch procedure.
        /// </summary>
        public DefaultReturn SubelerLokal()
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_0_subeler @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", Tools.getstring(this.GetType()));
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<SUBELER> returnObj = new List<SUBELER>();
                    returnObj = JsonConvert.DeserializeObject<List<SUBELER>>(Tools.tojson(dt));
                    retVal.Basarili = true;
                    retVal.Sonuc = Tools.tojson(returnObj);
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// The name and financial-contact filters go through Tools.getstring before the local call.
        /// The branch and academic-year lists are passed as they are and validated in
        /// Ogrenci_Listlocal.
        /// </summary>
        public DefaultReturn Ogrenci_List(string ogrenciadi, string finansalsorumlu, string tcno, string anneadi, string babaadi, List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn retVal = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                retVal = Ogrenci_Listlocal(Tools.getstring(ogrenciadi), Tools.getstring(finansalsorumlu), tcno, anneadi, babaadi, subeler, akademikyillar);
            }
            else
            {
                // This remote call passes the short type name (Type.Name), unlike the other
                // dispatchers.
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/Ogrenci_List", new List<string>() { }, session, this.GetType().Name);
            }
            return retVal;
        }

        /// <summary>
        /// Returns students that match the text filters, within the given branches and academic
        /// years. The using sits outside the try, so the connection is still disposed on the early
        /// validation returns.
        /// </summary>
        public DefaultReturn Ogrenci_Listlocal(string ogrenciadi, string finansalsorumlu, string tcno, string anneadi, string babaadi, List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn retVal = new DefaultReturn();
            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // An empty branch list ends the call with a user-facing message and Basarili
                    // false. A null list throws, and the catch reports it as a failure.
                    if (subeler.Count == 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Şube Seçiniz";
                        return retVal;
                    }

                    if (akademikyillar.Count == 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Akademik Yıl Seçiniz";
                        return retVal;
                    }

                    var subelerstrings = "";


                    // Joins the codes with a trailing comma; for example, ["3","7"] gives "3,7,"
                    // before trimming.
                    foreach (var s in subeler)
                    {
                        subelerstrings += s + ",";

                    }
                    // Drops the final comma, so "3,7," becomes "3,7". The earlier Count check
                    // guarantees the string is at least one character long, so Remove cannot fail
                    // here.
                    subelerstrings = subelerstrings.Remove(subelerstrings.Length - 1);

                    var akademikyillarstring = "";
                    foreach (var aky in akademikyillar)
                    {
                        akademikyillarstring += aky + ",";
                    }

                    // Same trimming for academic years, which are also guaranteed non-empty by the
                    // check above.
                    akademikyillarstring = akademikyillarstring.Remove(akademikyillarstring.Length - 1);
                    // A timeout of 0 lets the student query run with no time limit instead of
                    // ADO.NET's default 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_0_ogrenci_listesi @userid,@sube,@akademikyil, @ogrenciadi, @finansalsorumlu,@tcno,@anneadi,@babaadi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    // Both lists reach the procedure as single comma-separated strings rather than
                    // as separate parameters.
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(subelerstrings));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyillarstring));
                    cmd.Parameters.AddWithValue("@ogrenciadi", Tools.getstring(ogrenciadi));
                    cmd.Parameters.AddWithValue("@finansalsorumlu", Tools.getstring(finansalsorumlu));
                    cmd.Parameters.AddWithValue("@tcno",Tools.getstring( tcno));
                    cmd.Parameters.AddWithValue("@anneadi", Tools.getstring(anneadi));
                    cmd.Parameters.AddWithValue("@babaadi",Tools.getstring(babaadi));
                    // The adapter fills the table over the connection that is already open.
                    SqlDataAdapter a = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    a.Fill(dt);
                    retVal.Basarili = true;
                    // The whole table is serialized without a typed row class, so the caller
                    // receives every column the procedure returns.
                    retVal.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    retVal.Basarili = false;
                    retVal.Sonuc = ex.ToString();
                }


            }
            return retVal;
        }
    }
}
