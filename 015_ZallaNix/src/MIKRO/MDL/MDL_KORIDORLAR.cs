/*
 * Reads corridor records from the ERP database in two ways: a direct lookup by corridor code in
 * REEL_KORIDORLAR, and a search procedure filtered by user, menu number and depot. Each method
 * opens its own connection and switches to the session's ERP database. Each returns a
 * DefaultReturn carrying JSON on success or the exception text on failure.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class MDL_KORIDORLAR
    {
        public TeldaRia.DefaultReturn ReadData(Oturum o,string Koridor)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    REEL_KORIDORLAR k = new REEL_KORIDORLAR(cmd);
                    // with(nolock) reads without taking shared locks, so rows that another
                    // transaction is still writing can appear.
                    cmd.CommandText = "select * from REEL_KORIDORLAR with(nolock) where kr_kod=@kr_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kr_kod", Koridor);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable tablo = new DataTable();
                    adp.Fill(tablo);
                    // The table is serialized, read back as a list of REEL_KORIDORLAR and
                    // serialized again, so the returned JSON has the shape of that class rather
                    // than of the raw columns; with no zero-row check, an unknown code still sets
                    // Basarili.
                    var list = JsonConvert.DeserializeObject<List<REEL_KORIDORLAR>>(tablo.tojson());
                    d.Basarili = true;
                    d.Sonuc = list.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        public TeldaRia.DefaultReturn KoridorArama(Oturum o,int menuno,int Depono)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_KoridorArama @userid,@menuno,@Depono";
                    cmd.Parameters.Clear();
                    // The user id is taken from the session, not from a parameter, so a caller
                    // cannot search on behalf of another user.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Depono", Depono);
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

    }
}
