/*
 * Lists the records for one branch and academic year by running a stored procedure, either
 * directly against SQL Server or through a remote API, depending on a session flag. Listele only
 * picks the path. ListeleLokal first checks that the chosen year has a previous-year code
 * recorded, and only then runs the listing procedure. The resulting rows come back as JSON inside
 * a DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.OgrenciKayit.Raporlar
{
    public class mdl_1048_kayityenilemeyenler:BaseModel
    {
        /// <summary>
        /// Request filter; both values travel as strings, and on the API path the whole object is
        /// sent as JSON.
        /// </summary>
        public class BaseClass
        {
            public string subekodu { get; set; }
            public string akademikyil { get; set; }
        }
        public mdl_1048_kayityenilemeyenler(Utilities.Oturum o, SessionUser session)
           : base(o, session)
        {

        }
        public DefaultReturn Listele(BaseClass bc)
        {
            DefaultReturn c = new DefaultReturn();
            // When the session's local flag is true the database is queried directly; otherwise bc
            // is serialized to JSON and sent as the only argument to the api_1048 Listele
            // endpoint, whose DefaultReturn is returned unchanged.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1048/Listele", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }
        public DefaultReturn ListeleLokal(BaseClass bc)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Queries run in the database named by the session's masterdb, not the one
                    // given in the connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var oncekiyilakademikkod = "";
                    cmd.CommandText = "select aky_oncekiyilakademikkod from AKADEMIK_YILLAR with(nolock) where aky_kod=@akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("akademikyil", Tools.getstring(bc.akademikyil));
                    oncekiyilakademikkod = Tools.getstring(cmd.ExecuteScalar());
                    // The previous-year code serves only as a precondition and is never passed to
                    // the procedure; an empty lookup stops here with a message before any listing
                    // runs.
                    if (string.IsNullOrEmpty(oncekiyilakademikkod))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Akademik Yıl Tanıtım Kartında İlgili Akademik Yılın Önceki Akademik Yılı Belirtilmemiştir!" + Environment.NewLine + "İlgili Alanı Güncelleyiniz!";
                        return c;
                    }
                    cmd.CommandText = "exec reelistsp_1048_listele @userid,@sube,@akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(bc.akademikyil));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
