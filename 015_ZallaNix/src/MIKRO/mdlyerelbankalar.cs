/*
 * Looks up local banks for a cash account code, either directly in the database or through the web
 * API. Bankayagoreara picks the local path when the session's localdencalis flag is true and
 * otherwise calls the apireel endpoint, passing an empty parameter list. Bankayagorearalocal runs
 * the reelsp_0_yerelbankalar procedure in the master database and returns its rows as JSON in
 * Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.MIKRO
{
    public class mdlyerelbankalar : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdlyerelbankalar(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public TeldaRia.DefaultReturn Bankayagoreara(String kasakodu)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Bankayagorearalocal(kasakodu);
            }
            else
            {
                // The request path joins session.apipath with the endpoint name, and the type name
                // is passed to GetApiSonuc2; kasakodu is not included in the empty list sent.
                sonuc = StaticClasses.GetApiSonuc2(this.session.apipath + @"apireel/api_yerelbankalar/Bankayagoreara", new List<string>(), session, this.GetType().ToString());
            }
            return sonuc;
        }

        public TeldaRia.DefaultReturn Bankayagorearalocal(String kasakodu)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand km = conn.CreateCommand();
                    // The connection is switched to the session's master database, where the
                    // stored procedure is called.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    km.CommandText = "exec reelsp_0_yerelbankalar @kod";
                    km.Parameters.Clear();
                    // The code is passed through Tools.mysearch before being sent as the procedure
                    // parameter.
                    km.Parameters.AddWithValue("@kod", Tools.mysearch(kasakodu));
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the whole result set, and Tools.tojson turns it into
                    // the JSON string that callers read from Sonuc.
                    dt.Load(km.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception Err)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = Err.ToString();
            }
            return sonuc;
        }
    }
}
