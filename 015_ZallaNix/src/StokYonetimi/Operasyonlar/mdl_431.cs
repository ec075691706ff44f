/*
 * Fetches label data for one barcode: EtiketYazdir checks localdencalis and either runs
 * reelsp_431_EtiketYazdir with the session user id and the barcode against the ERP database, or
 * calls the apireel/api_431/Yazdir route.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    public class mdl_431 : OrtakTanimlar.BaseModel
    {
        public mdl_431(Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn EtiketYazdir(string Barkod)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = EtiketYazdirLokal(Barkod);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_431/Yazdir", new List<string>(), session, GetType().Name);
            }

            return o;
        }

        public DefaultReturn EtiketYazdirLokal(string Barkod)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_431_EtiketYazdir @userid,@Barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", this.o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    // A DataSet keeps every result set the procedure returns. Any error comes back
                    // as Basarili false with the exception text in Sonuc.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    da.Fill(dt);

                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }



    }
}
