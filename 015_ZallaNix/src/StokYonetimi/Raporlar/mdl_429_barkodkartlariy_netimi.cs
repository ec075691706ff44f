/*
 * Returns every row of BARKOD_TANIMLARI_YONETIM from the ERP database. Listele sends an empty
 * parameter list to the remote API unless the session's localdencalis flag selects ListeleLokal.
 * ListeleLokal queries SQL Server directly and passes the command to Tools.Doldur, which builds
 * the DefaultReturn.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_429_barkodkartlariyönetimi : BaseModel
    {
        public mdl_429_barkodkartlariyönetimi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [İş Metodları]

        public DefaultReturn Listele()
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = ListeleLokal();
            }
            else
            {
                List<string> parameters = new List<string>() { };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_429/Listele", parameters, session, GetType().Name);
            }

            return x;
        }
        public DefaultReturn ListeleLokal()
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    // A timeout of 0 removes the time limit, so an unfiltered read of a large
                    // table is not cut off.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from BARKOD_TANIMLARI_YONETIM";
                    cmd.Parameters.Clear();
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                // Any exception, including a failed open, becomes Basarili false with the full
                // exception text in Sonuc.
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }
        #endregion

      

    }
}
