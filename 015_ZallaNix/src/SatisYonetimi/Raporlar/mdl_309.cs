/*
 * Runs one date-range report, reelsp_309_Listele, either locally or through the
 * apireel/api_309/Listele endpoint, depending on the session's localdencalis flag. The two dates
 * travel in a Rapor object, which is serialized with tojson for the remote call. Locally, the
 * DefaultReturn produced by Doldur is returned as it is.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_309:BaseModel
    {
        
        public mdl_309(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(rapor);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_309/Listele", new List<string> { Tools.tojson(rapor) }, session, this.GetType().Name);
            }
            return dr; ;
        }

        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    lcomm.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_309_Listele @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    // Unlike mdl_256, the full DateTime values are bound here, time part included,
                    // so the procedure receives exactly what the caller set.
                    cmd.Parameters.AddWithValue("@ilktarih", rapor.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", rapor.Sontarih);
                    // dr is replaced by Doldur's own result, so its Basarili and Sonuc reach the
                    // caller unchanged. With CommandTimeout set to 0, the command has no time
                    // limit.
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

        /// <summary>
        /// Request payload. Either property left unset by the caller keeps the DateTime default,
        /// DateTime.MinValue.
        /// </summary>
        public class Rapor
        {
            public DateTime IlkTarih { get; set; }
            public DateTime Sontarih { get; set; }
        }
    }
}
