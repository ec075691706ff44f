/*
 * Fetches yearly-plan data for a teacher's screen: the planned yearly plan, the plan as it was
 * carried out, and a teacher's plan parameters. Each public operation is a pair: a dispatcher
 * checks the session's localdencalis flag and either calls its local twin or forwards to the
 * matching apievvavo/api_1100 endpoint through StaticClasses.GetApiSonuc2. The local twins open a
 * SQL connection, switch to the session's master database, validate the inputs and run a stored
 * procedure. They return the resulting table serialized into a DefaultReturn. All three local
 * methods share the same error mapping, so callers only ever inspect Basarili, Sonuc and Hatakodu.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static TeldaRia.Tools;
using System.Data.SqlClient;
using TeldaRia;

namespace ZallaNix.Evvavo.Ogretmen
{
    /// <summary>
    /// Data-access model whose local methods read o.connectionstring and o.session, while the
    /// remote dispatchers build their URL from session.apipath.
    /// </summary>
    public class mdl_1100_ongorulenvegerceklesenyillikplan : BaseModel
    {
        /// <summary>
        /// Filter criteria from the client, all held as strings. The local methods pass every field
        /// except ogretmen to the stored procedures through getstring.
        /// </summary>
        public class Baseclass
        {
            public string sube { get; set; }
            public string akademikyil { get; set; }
            public string okulduzeyi { get; set; }
            public string sinifduzeyi { get; set; }
            public string sinifsubesi { get; set; }
            public string brans { get; set; }
            public string ders { get; set; }
            /// <summary>
            /// The only filter converted with getguid instead of getstring, and the only one the
            /// local methods never validate. GerceklesenYillikPlanlocal ignores it and resolves the
            /// teacher from the logged-in user.
            /// </summary>
            public string ogretmen { get; set; }
        }
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel, which supplies the o and session members
        /// used below.
        /// </summary>
        public mdl_1100_ongorulenvegerceklesenyillikplan(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Picks local or remote execution per call from the session flag, so the same caller code
        /// works in both deployment modes.
        /// </summary>
        public DefaultReturn YillikPlanListele(Baseclass bc)
        {

            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis) == true)
            {
                dr = YillikPlanListelelocal(bc);
            }
            else
            {
                // The remote path sends an empty parameter list and passes the model's type name
                // to GetApiSonuc2.
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1100/YillikPlanListele", new List<string> {   }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Returns the planned yearly plan rows as JSON in Sonuc on success. A missing field or a
        /// SQL failure sets Basarili to false and puts a message in Sonuc.
        /// </summary>
        public DefaultReturn YillikPlanListelelocal(Baseclass bc)
        {

            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    // The stored procedure and tables live in the master database named by the
                    // session, so the switch must happen before any command text is set.
                    cmd.Connection.ChangeDatabase(getstring(o.session.masterdb));
                    // Fields are checked in a fixed order, and only the first missing one is
                    // reported. For example, sube "3" with an empty akademikyil returns "Akademik
                    // Yıl Seçiniz" before any query runs. These returns sit inside the using
                    // block, so the opened connection is still disposed.
                    if (string.IsNullOrEmpty(getstring(bc.sube)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Şube Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.akademikyil)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Akademik Yıl Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.okulduzeyi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Okul düzeyi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.sinifduzeyi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Sınıf Düzeyi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.sinifsubesi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Sınıf Şubesi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.brans)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Branş Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.ders)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Ders Seçiniz"; return dr;
                    }

                    // Parameters are bound positionally in the same order as the procedure's
                    // argument list, so adding or reordering arguments means changing both this
                    // text and the AddWithValue calls.
                    cmd.CommandText = "exec evvavosp_1100_yillikplanlistele @sube,@akademikyil, @okulduzeyi, @sinifduzeyi,@sinifsubesi,@brans,@ders,@ogretmen";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", getstring(bc.sube));
                    cmd.Parameters.AddWithValue("@akademikyil", getstring(bc.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzeyi", getstring(bc.okulduzeyi));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", getstring(bc.sinifduzeyi));
                    cmd.Parameters.AddWithValue("@sinifsubesi", getstring(bc.sinifsubesi));
                    cmd.Parameters.AddWithValue("@brans", getstring(bc.brans));
                    cmd.Parameters.AddWithValue("@ders", getstring(bc.ders));
                    // No emptiness check precedes this conversion, unlike the seven fields above.
                    cmd.Parameters.AddWithValue("@ogretmen", getguid(bc.ogretmen));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // A query that matches no rows still fills an empty table and is reported as
                    // success.
                    adp.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = tojson(dt);
                }
                catch (Exception exc)
                {
                    string msg = exc.Message;
                    // SQL Server reports a missing table or procedure with this message prefix. It
                    // is mapped to the DosyaTanimlamalisiniz code so the client can prompt for the
                    // missing setup instead of showing a raw error.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Branş Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.DosyaTanimlamalisiniz;
                    }
                    else
                    {
                        dr.Basarili = false;
                        // Any other failure returns the full exception text, including the stack
                        // trace, in Sonuc.
                        dr.Sonuc = exc.ToString();
                    }
                }
            }
            return dr;

        }




        /// <summary>
        /// Same local/remote dispatch as YillikPlanListele, for the carried-out plan.
        /// </summary>
        public DefaultReturn GerceklesenYillikPlan(Baseclass bc)
        {

            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis) == true)
            {
                dr = GerceklesenYillikPlanlocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1100/GerceklesenYillikPlan", new List<string> {   }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Validates the same seven fields as the planned-plan query. It then derives the teacher
        /// from the session user rather than from bc.ogretmen.
        /// </summary>
        public DefaultReturn GerceklesenYillikPlanlocal(Baseclass bc)
        {

            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.masterdb));
                    if (string.IsNullOrEmpty(getstring(bc.sube)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Şube Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.akademikyil)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Akademik Yıl Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.okulduzeyi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Okul düzeyi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.sinifduzeyi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Sınıf Düzeyi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.sinifsubesi)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Sınıf Şubesi Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.brans)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Branş Seçiniz"; return dr;
                    }
                    if (string.IsNullOrEmpty(getstring(bc.ders)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Ders Seçiniz"; return dr;
                    }

                    // The user's user_tipkodu is read into tcno and then used as the teacher's
                    // identity number in the next lookup. This ties the result to whoever is
                    // logged in.
                    cmd.CommandText = "select user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@user_id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user_id",Tamsayi(o.session.userid) );
                    string tcno = getstring(cmd.ExecuteScalar());

                    // Reuses the same command object, so Parameters.Clear is needed before each
                    // new statement to avoid leftover @user_id.
                    cmd.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@ogretmen_tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_tcno", getstring(tcno));
                    string ogretmenguid = getstring(cmd.ExecuteScalar());

                    cmd.CommandText = "exec evvavosp_1100_gerceklesenyillikplan @sube,@akademikyil, @okulduzeyi, @sinifduzeyi,@sinifsubesi,@brans,@ders,@ogretmen";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", getstring(bc.sube));
                    cmd.Parameters.AddWithValue("@akademikyil", getstring(bc.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzeyi", getstring(bc.okulduzeyi));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", getstring(bc.sinifduzeyi));
                    cmd.Parameters.AddWithValue("@sinifsubesi", getstring(bc.sinifsubesi));
                    cmd.Parameters.AddWithValue("@brans", getstring(bc.brans));
                    cmd.Parameters.AddWithValue("@ders", getstring(bc.ders));
                    // The teacher GUID here comes from the two lookups above, not from the
                    // request.
                    cmd.Parameters.AddWithValue("@ogretmen", getguid(ogretmenguid));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = tojson(dt);
                }
                catch (Exception exc)
                {
                    string msg = exc.Message;
                    // Same error mapping as YillikPlanListelelocal, so clients handle both plan
                    // queries identically.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Branş Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.DosyaTanimlamalisiniz;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = exc.ToString();
                    }
                }
            }
            return dr;
        }



        /// <summary>
        /// Takes the teacher GUID directly rather than a Baseclass, and dispatches the same way as
        /// the other two operations.
        /// </summary>
        public DefaultReturn OgretmenegoreYillikplanparametreleri(Guid ogretmenguid)
        {

            DefaultReturn dr = new DefaultReturn();
            if (getbool(o.session.localdencalis) == true)
            {
                dr = OgretmenegoreYillikplanparametrelerilocal(ogretmenguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1100/OgretmenegoreYillikplanparametreleri", new List<string> {   }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn OgretmenegoreYillikplanparametrelerilocal(Guid ogretmenguid)
        {

            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection c = new SqlConnection(o.connectionstring))
            {
                try
                {
                    c.Open();
                    SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.masterdb));
                    // Guid is a value type and cannot be null, so this check runs on the getstring
                    // form of the value.
                    if (string.IsNullOrEmpty(getstring(ogretmenguid)))
                    {
                        dr.Basarili = false; dr.Sonuc = "Öğretmen Bilgsini Giriniz"; return dr;
                    }

                    // A single-argument procedure that returns the teacher's detail rows,
                    // serialized as JSON like the other queries.
                    cmd.CommandText = "exec evvavosp_1100_ogretmendetaybilgileri @ogretmen";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen", getguid(ogretmenguid));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = tojson(dt);
                }
                catch (Exception exc)
                {
                    string msg = exc.Message;
                    // The message text reuses the branch-setup wording of the plan queries,
                    // although this procedure takes only a teacher.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Branş Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.DosyaTanimlamalisiniz;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = exc.ToString();
                    }
                }
            }
            return dr;
        }

    }
}
