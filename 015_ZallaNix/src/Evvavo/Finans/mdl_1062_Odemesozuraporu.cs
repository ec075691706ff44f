/*
 * Builds a payment summary report for the chosen branches and academic years. Listele checks the
 * session's localdencalis flag. When it is set, Listelelocal opens a SQL connection, switches to
 * the ERP database and runs evvavosp_1062_Listele. Otherwise the api_1062 Listele endpoint is
 * called through GetApiSonuc2. Either way the result is a DefaultReturn: rows as JSON in Sonuc
 * with Basarili true, or a message with Basarili false.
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
    public class mdl_1062_Odemesozuraporu : BaseModel
    {
        public mdl_1062_Odemesozuraporu(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(List<string> subeler,List<string> akademikyillar)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The remote call passes an empty argument list, so subeler and akademikyillar reach
            // the database only through Listelelocal.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Listelelocal(subeler, akademikyillar);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1062/Listele", new List<string>() {}, session, this.GetType().Name);
            }
            return sonuc;
        }

        public DefaultReturn Listelelocal(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (var con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Both lists must hold at least one entry, which also keeps the Remove calls
                    // below off an empty string, where Length - 1 would be -1.
                    if (subeler.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Şube Seçiniz";
                        return sonuc;
                    }
                    if (akademikyillar.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Akademik Yıl Seçiniz";
                        return sonuc;
                    }
                    // The codes are joined into one comma-separated value for @sube; for example
                    // ["01","02"] builds "01,02," before the trailing comma is dropped.
                    string subler = "";
                    foreach (var s in subeler)
                    {
                        subler += s + ",";
                    }
                    subler= subler.Remove(subler.Length - 1);

                    string aklar = "";
                    foreach (var s in akademikyillar)
                    {
                        aklar += s + ",";
                    }
                    aklar = aklar.Remove(aklar.Length - 1);

                    // A CommandTimeout of 0 lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_1062_Listele @ns,@ctrl, @userid,@sube,@akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType()));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(subler));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(aklar));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    sonuc.Basarili = false;
                    // Any exception, from opening the connection to filling the table, is returned
                    // as its full text rather than thrown.
                    sonuc.Sonuc = ex.ToString();
                }
            }
            return sonuc;
        }
    }
}
