/*
 * Returns, as JSON, the rows that the stored procedure reelsp_34_listele gives for one company
 * code and the current user, either by querying SQL Server directly or by forwarding the code to a
 * remote API. FirmaCekleri picks the route from the session flag localdencalis. FirmaCekleriLokal
 * switches to the master database, requires a non-empty code, confirms the company through
 * mdl_25_firmatanitimkarti.FirmaGetir, and only then fills a DataTable from the procedure. Every
 * outcome, exceptions included, comes back as a DefaultReturn with Basarili and Sonuc set.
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
    public class mdl_34_firmaodemeleri : OrtakTanimlar.BaseModel
    {
        public mdl_34_firmaodemeleri(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }

        public DefaultReturn FirmaCekleri(string firmakodu)
        {
            var d = new DefaultReturn();
            // When the flag is false, the company code is sent as the only element of the argument
            // list, and the remote call's DefaultReturn is handed back unchanged.
            if (getbool(o.session.localdencalis))
            {
                d = FirmaCekleriLokal(firmakodu);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniListesi", new List<string> { firmakodu }, session, GetType().Name);
            }
            return d;
        }

    public DefaultReturn FirmaCekleriLokal(string firmakodu)
        {
            var d = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    var com = con.CreateCommand();
                    // A null or empty code ends the call here with Basarili false, before the
                    // company lookup or the procedure runs.
                    if (String.IsNullOrEmpty(firmakodu))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Firma Kodunu Giriniz!";
                        return d;
                    }
                    var m = new mdl_25_firmatanitimkarti(o, session);
                    // A failed company lookup is returned as it is; on success the same
                    // DefaultReturn is reused, and its Sonuc is overwritten with the report JSON.
                    d = m.FirmaGetir(firmakodu);
                    if (!d.Basarili) return d;
                    com.CommandText = "exec reelsp_34_listele @userid, @firmakodu";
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
                // Any exception, whether from opening the connection, the company lookup or the
                // fill, becomes a failed result whose Sonuc holds the full exception text.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
