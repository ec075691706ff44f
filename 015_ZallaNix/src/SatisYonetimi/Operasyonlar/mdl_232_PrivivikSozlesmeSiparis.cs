/*
 * Lists customer accounts. When the session's local flag is set, it runs the stored procedure
 * reelsp_232_CariArama against the ERP database and returns its rows as JSON; otherwise it takes
 * the result of a remote API call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    public class mdl_232_PrivivikSozlesmeSiparis:BaseModel
    {
        /// <summary>
        /// Holds a region name along with a customer code and the customer's own region code and
        /// name.
        /// </summary>
        public class PrivivikBolge
        {
            public string BolgeAdi { get; set; }
            public string CariKodu { get; set; }
            public string CariBolgeKodu { get; set; }
            public string CariBolgeAdi { get; set; }
        }
        public mdl_232_PrivivikSozlesmeSiparis(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn CariArama()
        {
            DefaultReturn res = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                res = CariAramaLokal();
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112_irsaliye_aktarim/Listele", new List<string>(), session, this.GetType().Name);
            }
            return res;
        }
        public DefaultReturn CariAramaLokal()
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The procedure is called without arguments, so what it returns depends only
                    // on the database.
                    com.CommandText = "exec reelsp_232_CariArama";
                    com.Parameters.Clear();
                    SqlDataAdapter adapter1 = new SqlDataAdapter(com);
                    DataTable dt1 = new DataTable();
                    adapter1.Fill(dt1);
                    res.Basarili = true;
                    // Every column the procedure returns is serialized as it comes, so callers
                    // depend on the procedure's column names.
                    res.Sonuc = dt1.tojson();
                }
            }
            catch (Exception ex)
            {

                // Any exception, from the connection, the database switch or the procedure, is
                // returned as text in Sonuc with Basarili set to false.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
    }
}
