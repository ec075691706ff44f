/*
 * Produces an order-production report for a date range. Listele chooses by the session's
 * localdencalis flag. Locally it runs reelsp_66_listele in the ERP database with both dates cut to
 * midnight; remotely it calls the api_66 Listele endpoint with an empty argument list. The local
 * path reads through Tools.GetDataTable, and that helper's success flag and error message decide
 * the result before any JSON is built.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_66_siparisuretimraporu : BaseModel
    {
        public mdl_66_siparisuretimraporu(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(ilktarih, sontarih);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_66_siparisuretimraporu/Listele", new List<string>(), session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn ListeleLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_66_listele @ns,@ctrl,@userid,@ilktarih,@sontarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Only the date part is sent: an afternoon time on the end day becomes
                    // midnight of that same day, so whether the end day is fully included depends
                    // on how the procedure compares.
                    cmd.Parameters.AddWithValue("@ilktarih", Tools.getdate(ilktarih).Date);
                    cmd.Parameters.AddWithValue("@sontarih", Tools.getdate(sontarih).Date);

                    CommonControls.DATATABLEDONUS dtdon = Tools.GetDataTable(cmd);
                    // A failed read returns the helper's error text with Basarili false and skips
                    // serialization. Exceptions thrown outside the helper still reach the catch
                    // below.
                    if (dtdon.succeed==false)
                    {
                        result.Basarili = false;
                        result.Sonuc = dtdon.errormessage;
                        return result;
                    }

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dtdon.dataTable);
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
