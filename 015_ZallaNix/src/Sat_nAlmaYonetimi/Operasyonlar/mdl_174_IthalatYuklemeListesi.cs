/*
 * Fetches an import loading list for a date range, either by running a stored procedure on the ERP
 * database here or by sending the request to a remote API. Listele picks the route and
 * ListeleLokal does the local database work; both return a DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.SatınAlmaYonetimi.Operasyonlar
{
    public class mdl_174_IthalatYuklemeListesi : BaseModel
    {
        public mdl_174_IthalatYuklemeListesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn c = new DefaultReturn();
            // The session's localdencalis flag decides the route. When it is true the query runs
            // in this process; otherwise the Rapor is serialized to JSON and sent as a one-element
            // list to the apireel endpoint, together with the class name.
            if (Tools.getbool(o.session.localdencalis))
                c = ListeleLokal(rapor);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_IthalatYuklemeListesi/Listele",new List<string> { Tools.tojson(rapor) }, session, GetType().Name);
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
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    // A timeout of zero removes the command's time limit, so a slow report runs
                    // until it completes.
                    cmd.CommandTimeout = 0;
                    string komut = "exec reelsp_174_Listele @ilktarih,@sontarih";
                    cmd.CommandText = komut;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", rapor.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", rapor.Sontarih);

                    c = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown, so the caller sees a failure only as Basarili
                // false, with the full exception text in Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        public class Rapor
        {
                
            public DateTime IlkTarih { get; set; }
            public DateTime Sontarih { get; set; }
        }
    }
   
}
