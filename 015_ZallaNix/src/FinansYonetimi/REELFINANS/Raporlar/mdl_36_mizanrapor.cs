/*
 * Returns, as JSON, the rows that the stored procedure reelsp_36_listele gives for one company
 * code and the current user, either by querying SQL Server directly or by forwarding the code to a
 * remote API. Listele picks the route from the session flag localdencalis. ListeleLokal switches
 * to the master database, requires a non-empty code, checks the company with
 * mdl_25_firmatanitimkarti.FirmaGetir, and then fills a DataTable from the procedure. Every
 * outcome, exceptions included, is reported through a DefaultReturn with Basarili and Sonuc set.
 */
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.FinansYonetimi.REELFINANS.Raporlar
{
    public class mdl_36_mizanrapor : OrtakTanimlar.BaseModel
    {
        public mdl_36_mizanrapor(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }

        public DefaultReturn Listele(string firmakodu)
        {
            var d = new DefaultReturn();
            // When the flag is false, the code goes as a one-element argument list to the remote
            // endpoint, and that call's DefaultReturn is returned unchanged.
            if (getbool(o.session.localdencalis))
            {
                d = ListeleLokal(firmakodu);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniListesi", new List<string> { firmakodu }, session, GetType().Name);
            }
            return d;
        }

        public DefaultReturn ListeleLokal(string firmakodu)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    var com = con.CreateCommand();
                    // A null or empty code stops here with a failure message, so neither the
                    // company lookup nor the procedure is reached.
                    if (String.IsNullOrEmpty(firmakodu))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Firma Kodunu Giriniz!";
                        return d;
                    }
                    var m = new mdl_25_firmatanitimkarti(o, session);
                    // If the company is not found, the lookup's failing result is passed straight
                    // back; otherwise its DefaultReturn is reused, and Sonuc is replaced by the
                    // procedure rows serialized with tojson.
                    d = m.FirmaGetir(firmakodu);
                    if (!d.Basarili) return d;
                    com.CommandText = "exec reelsp_36_listele @userid, @firmakodu";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@firmakodu", getstring(firmakodu));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; the caller sees Basarili false and the complete
                // exception text in Sonuc.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
