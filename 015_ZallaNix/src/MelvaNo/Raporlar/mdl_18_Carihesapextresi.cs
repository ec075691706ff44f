/*
 * Produces the melvanosp_18_carihesapextresi report for one cari code between two dates. It runs
 * locally against the ERP database or through api_18_CariHesapExtresi/Listele, depending on the
 * session's localdencalis flag. The rows come back as JSON in a DefaultReturn, or the exception
 * text on failure.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Raporlar
{
    public class mdl_18_Carihesapextresi : OrtakTanimlar.BaseModel
    {
        public mdl_18_Carihesapextresi(Oturum o, SessionUser session) : base(o, session)  { }
        public DefaultReturn Listele(mdl_18_Carihesapextresi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val = ListeleLocal(bc);
            else
                val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/api_18_CariHesapExtresi/Listele", new List<string>(), this.session, GetType().Name);

            return val;
        }
        public DefaultReturn ListeleLocal(mdl_18_Carihesapextresi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
            using ( SqlConnection co = new SqlConnection(o.connectionstring))
            {
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Here the cari code comes first, unlike in the invoice list. Because exec
                    // binds by position, this placeholder order has to follow the procedure's own
                    // parameter order.
                    cmd.CommandText = $"exec melvanosp_18_carihesapextresi @carikod,@itarih,@starih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", Tools.getstring(bc.cari));
                    // The dates are passed on as given. Nothing here checks that itarih precedes
                    // starih, so reversed bounds reach the procedure unchanged.
                    cmd.Parameters.AddWithValue("@itarih", Tools.getdate(bc.itarih));
                    cmd.Parameters.AddWithValue("@starih", Tools.getdate(bc.starih));
                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);
                    val.Basarili = true;
                    // Basarili is true even when no rows match; the JSON is then simply empty.
                    val.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Any exception, including a failed ChangeDatabase, is turned into Basarili
                    // false with its full text.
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
        }
    }
}
