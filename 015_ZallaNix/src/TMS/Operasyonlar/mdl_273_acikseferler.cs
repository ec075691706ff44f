/*
 * Returns reelsp_241_AcikSeferler rows for a date range. The procedure runs on the session's ERP
 * database when localdencalis is set; otherwise the filter and the Oturum object go as JSON to the
 * api_273 route. Either way the caller gets a DefaultReturn. Local errors come back with Basarili
 * false and the exception text rather than being thrown.
 */
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_273_acikseferler : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_273_acikseferler(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(rapor);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_273/Listele", new List<string> { Tools.tojson(rapor), Tools.tojson(o) }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The procedure takes only the two dates, bound by name. Unset dates are
                    // DateTime.MinValue, which lies outside SQL Server's datetime range, so
                    // execution throws and the catch below reports it.
                    cmd.CommandText = @"exec reelsp_241_AcikSeferler @startDate, @endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@startDate", rapor.startDate);
                    cmd.Parameters.AddWithValue("@endDate", rapor.endDate);
                    dr = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public class Rapor
        {
            public DateTime startDate { get; set; }
            public DateTime endDate { get; set; }
        }
    }
}
