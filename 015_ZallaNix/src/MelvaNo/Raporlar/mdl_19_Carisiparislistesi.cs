/*
 * Lists the orders of one cari code between two dates. Locally it calls
 * melvanosp_19_carisiparislist on the ERP database; otherwise it calls the
 * api_19_CariSiparisListesi/Listele endpoint, chosen by the session's localdencalis flag. Either
 * way the caller receives a DefaultReturn with JSON rows or error text.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Raporlar
{
    public class mdl_19_Carisiparislistesi : OrtakTanimlar.BaseModel
    {
        public mdl_19_Carisiparislistesi(Oturum o, SessionUser session) : base(o, session)  { }
        public DefaultReturn Listele(mdl_19_Carisiparislistesi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val = ListeleLocal(bc);
            else
                val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/api_19_CariSiparisListesi/Listele", new List<string>(), this.session, GetType().Name);
            return val;
        }
        public DefaultReturn ListeleLocal(mdl_19_Carisiparislistesi.Baseclass bc)
        {
            DefaultReturn val = new DefaultReturn();
            using ( SqlConnection co = new SqlConnection(o.connectionstring)){
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Arguments are bound by position in this exec, so the procedure must expect
                    // the cari code first, then the start and end dates.
                    cmd.CommandText = $"exec melvanosp_19_carisiparislist @carikod,@itarih,@starih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", Tools.getstring(bc.cari));
                    // Unset dates in Baseclass arrive as DateTime.MinValue, since the properties
                    // are non-nullable.
                    cmd.Parameters.AddWithValue("@itarih", Tools.getdate(bc.itarih));
                    cmd.Parameters.AddWithValue("@starih", Tools.getdate(bc.starih));
                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);
                    val.Basarili = true;
                    // Success does not depend on the row count; an empty order list is returned as
                    // empty JSON.
                    val.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Errors are returned, not thrown, with the exception text in Sonuc.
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
