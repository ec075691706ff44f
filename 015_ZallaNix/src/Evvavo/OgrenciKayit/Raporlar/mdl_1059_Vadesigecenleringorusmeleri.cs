/*
 * Lists records for one or more branches and academic years through a stored procedure, either
 * locally or through a remote API, depending on a session flag. ListeleLokal rejects empty
 * selections and joins each list into a comma-separated string. It then passes both strings, the
 * model's type, an empty control value and the user id to the procedure. The result table comes
 * back as JSON.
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
    public class mdl_1059_Vadesigecenleringorusmeleri:BaseModel
    {
        public mdl_1059_Vadesigecenleringorusmeleri(Utilities.Oturum o, SessionUser session)
           : base(o, session)
        {

        }

        public DefaultReturn Listele(List<string> subeler,List<string> akademikyillar)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(subeler,akademikyillar);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1059/Listele", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        public DefaultReturn ListeleLokal(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The empty checks come before the join, so Remove below never meets an empty
                    // string, where index -1 would throw; a null list throws here instead and ends
                    // in the catch as a failed result.
                    if (subeler.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Şube Seçiniz";
                        return c;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Akademik Yıl Seçiniz";
                        return c;
                    }
                    var subeler2 = "";
                    foreach (var sube in subeler)
                    {
                        subeler2 += sube + ",";
                    }
                    // Drops the final comma of the branch list: ["01","02"] first builds "01,02,"
                    // and becomes "01,02".
                    subeler2 = subeler2.Remove(subeler2.Length-1);
                    var yillar = "";
                    foreach (var yil in akademikyillar)
                    {
                        yillar += yil + ",";
                    }
                    cmd.CommandText = "exec reelistsp_1059_listele @ns,@ctrl, @userid,@sube,@akademikyil";
                    cmd.Parameters.Clear();
                    // @ns receives this model's type as converted by Tools.getstring, and @ctrl is
                    // always an empty string.
                    cmd.Parameters.AddWithValue("@ns", Tools.getstring(GetType()));
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(subeler2));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(yillar));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Any exception, database errors included, becomes a failed result whose Sonuc
                // holds the full exception text instead of JSON, so callers must check Basarili
                // before parsing Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
