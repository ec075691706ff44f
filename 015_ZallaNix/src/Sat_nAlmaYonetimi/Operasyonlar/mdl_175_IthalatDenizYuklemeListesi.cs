/*
 * Fetches a sea import loading list for a date range. The local route runs a stored procedure on
 * the ERP database, and the other route forwards the request as JSON to a remote API endpoint.
 * Both routes return a DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.SatınAlmaYonetimi.Operasyonlar
{
    public class mdl_175_IthalatDenizYuklemeListesi: BaseModel
    {
        public mdl_175_IthalatDenizYuklemeListesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn c = new DefaultReturn();
            // When the session's localdencalis flag is set, the database is queried directly;
            // otherwise the remote endpoint does the work and returns the result.
            if (Tools.getbool(o.session.localdencalis))
                c = ListeleLokal(rapor);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_IthalatDenizYuklemeListesi/Listele", new List<string> { Tools.tojson(rapor) }, session, GetType().Name);
            return c;
        }
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string opens the server first. ChangeDatabase then switches
                    // to the ERP database named in the session, where reelsp_175_Listele is
                    // expected to exist.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    string komut = "exec reelsp_175_Listele @ilktarih,@sontarih";
                    cmd.CommandText = komut;
                    cmd.Parameters.Clear();
                    // Both dates are bound as DateTime parameters, so any range filtering happens
                    // inside the procedure.
                    cmd.Parameters.AddWithValue("@ilktarih", rapor.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", rapor.SonTarih);

                    c = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                // On any failure, the returned object carries Basarili false and the exception
                // text instead of a result.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        public class Rapor
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
        }
    }
}
