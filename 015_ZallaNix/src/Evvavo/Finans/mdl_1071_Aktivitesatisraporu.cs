/*
 * Produces an activity sales report with no filter beyond the current user. Listele runs
 * Listelelocal when the session's localdencalis flag is set, and otherwise calls the api_1071
 * Listele endpoint through GetApiSonuc2. The local path switches to the ERP database and returns
 * the procedure's rows as JSON.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary;
namespace ZallaNix.Evvavo.Finans
{
    /// <summary>
    /// Activity sales report, read through evvavosp_1071_Listele in the ERP database.
    /// </summary>
    public class mdl_1071_Aktivitesatisraporu : BaseModel
    {
        public mdl_1071_Aktivitesatisraporu(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele()
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The flag is read through Tools.getbool on every call, so each call decides on its
            // own between the local and remote paths.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Listelelocal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1071/Listele", new List<string>() { }, session, this.GetType().Name);
            }
            return sonuc;
        }

        public DefaultReturn Listelelocal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (var con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandTimeout = 0;
                    // @ctrl carries the model's type name and @userid the session user id as an
                    // integer; @ns is always sent empty.
                    cmd.CommandText = "exec evvavosp_1071_Listele @ns,@ctrl, @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType()));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // A failure is returned as exception text with Basarili false; no exception
                    // leaves the method.
                    sonuc.Basarili = false;
                    sonuc.Sonuc = ex.ToString();
                }
            }
            return sonuc;
        }
    }
}
