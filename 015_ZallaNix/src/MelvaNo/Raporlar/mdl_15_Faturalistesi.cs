/*
 * Fetches an invoice list for a date range, a cari code and a plasiyer value. It uses
 * melvanosp_15_faturalistesi on the ERP database or the Raporlar/FaturaListesi API, as the
 * session's localdencalis flag decides. The outcome is a DefaultReturn holding the rows as JSON,
 * or the exception text with Basarili false.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Raporlar
{
    public class mdl_15_Faturalistesi : OrtakTanimlar.BaseModel
    {
        public mdl_15_Faturalistesi(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn Listele(mdl_15_Faturalistesi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val = ListeleLocal(bc);
            else
                val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/Raporlar/FaturaListesi", new List<string>(), this.session, GetType().Name);

            return val;
        }
        public DefaultReturn ListeleLocal(mdl_15_Faturalistesi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
             using ( SqlConnection co = new SqlConnection(o.connectionstring)){
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // exec binds arguments by position. The placeholder order here (@itarih,
                    // @starih, @carikod, @plasiyer) must match the procedure's parameter list,
                    // while the order of the AddWithValue calls below does not matter.
                    cmd.CommandText = $"exec melvanosp_15_faturalistesi @itarih,@starih,@carikod,@plasiyer";
                    cmd.Parameters.Clear();
                    // itarih and starih are non-nullable DateTime. A caller that never sets them
                    // sends DateTime.MinValue into Tools.getdate.
                    cmd.Parameters.AddWithValue("@itarih", Tools.getdate(bc.itarih));
                    cmd.Parameters.AddWithValue("@starih", Tools.getdate(bc.starih));
                    cmd.Parameters.AddWithValue("@carikod", Tools.getstring(bc.cari));
                    cmd.Parameters.AddWithValue("@plasiyer", Tools.getstring(bc.plasiyer));
                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);
                    val.Basarili = true;
                    // An empty result still counts as success; only an exception sets Basarili to
                    // false.
                    val.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    val.Basarili = false;
                    val.Sonuc = e.ToString();
                }
            }
            return val;
        }
        public class Baseclass
        {
            public string cari { get; set; }
            public DateTime itarih { get; set; }
            public DateTime starih { get; set; }
            public string plasiyer { get; set; }
        }
    }
}
