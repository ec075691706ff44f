/*
 * Fetches the data for the day-start and day-end report of one sales person (plasiyer) on one
 * date. Yazdir checks the session's localdencalis flag and either runs YazdirLokal against the ERP
 * database or calls the remote API with both values passed as strings. YazdirLokal runs a stored
 * procedure and returns all its result sets as JSON, or the exception text on failure.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    public class mdl_193_GunBasiGunSonu: BaseModel
    {
        
        public mdl_193_GunBasiGunSonu(Oturum o,SessionUser session)
        : base(o,session)
        {   
            
        }
        public DefaultReturn Yazdir(string  Plasiyer,DateTime Tarih)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = YazdirLokal(Plasiyer, Tarih);
            else
            {

                // The date is turned into a string for the remote call, so the API side must parse
                // it back.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_193/Yazdir", new List<string>{ Tools.getstring(Plasiyer), Tools.getstring(Tarih) }, session, GetType().Name);
            }
            return r;
        }
        public DefaultReturn YazdirLokal(string Plasiyer, DateTime Tarih)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                DataSet dt = new DataSet();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The procedure is run in the ERP database named in the session, not in the
                    // connection's default database.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = conn.CreateCommand();
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec reelsp_193_Yazdir @PlasiyerKodu,@Tarih";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PlasiyerKodu", Plasiyer);
                    cm.Parameters.AddWithValue("@Tarih", Tarih);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    // Filling a DataSet keeps every result set the procedure returns, each as its
                    // own table.
                    da.Fill(dt);

                    r.Basarili = true;
                   
                    // The whole DataSet is serialized as JSON for the caller to read.
                    r.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;

        }
    }
}
