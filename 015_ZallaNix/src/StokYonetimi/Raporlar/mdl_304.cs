/*
 * Lists a report that takes no parameters. When the session's localdencalis flag is false, Listele
 * sends an empty argument list to the remote api_304 endpoint. Otherwise ListeleLokal runs
 * reelsp_304_Listele in the ERP database and lets Tools.Doldur build the result. Exceptions on the
 * local path come back as their full text with Basarili false.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_304 : BaseModel
    {
        public mdl_304(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn Listele()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_304/Listele", new List<string>(), session, GetType().Name);
            }
            return result;
        }

        public DefaultReturn ListeleLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_304_Listele ";

                    // The procedure takes no arguments, so Doldur receives the command with an
                    // empty parameter list, already connected to the ERP database.
                    cmd.Parameters.Clear();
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
