/*
 * Runs a technical-service report between two dates carried in a Rapor object. When the session's
 * localdencalis flag is false, Listele sends the Rapor serialized as JSON to the remote api_310
 * endpoint. When it is true, ListeleLokal passes both dates to reelsp_310_Listele in the ERP
 * database and lets Tools.Doldur build the result. Local exceptions return their full text with
 * Basarili false.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.TeknikServis.Raporlar
{
    public class mdl_310 : BaseModel
    {
        public mdl_310(Oturum o, SessionUser session)
            : base(o, session)
        {
        }

        /// <summary>
        /// Date-range carrier: it is serialized whole for the remote call and read field by field
        /// on the local path.
        /// </summary>
        public class Rapor
        {
            public DateTime IlkTarih { get; set; }
            public DateTime Sontarih { get; set; }
        }

        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(rapor);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_310/Listele", new List<string>
                {
                    Tools.tojson(rapor)
                }, session,GetType().Name);
            }
            return result;
        }

        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Switches to the session's ERP database before the command is created, so the
                    // procedure name resolves there.
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_310_Listele @ilktarih,@sontarih";
                    
                    cmd.Parameters.Clear();
                    // Both dates are passed as given, time of day included; unlike the
                    // order-production report, nothing here trims them to whole days.
                    cmd.Parameters.AddWithValue("@ilktarih", rapor.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", rapor.Sontarih);
                    // Doldur runs the command and builds the whole DefaultReturn, so success and
                    // message come from it.
                    result = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
