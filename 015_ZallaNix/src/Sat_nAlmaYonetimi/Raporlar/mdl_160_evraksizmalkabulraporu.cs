/*
 * Produces the report of goods accepted without a document for a date range. Listele reads the
 * session's localdencalis flag. When it is set, the work goes to Listelelokal, which runs
 * dbo.reelsp_160_Listele against the ERP database. Otherwise the filter is sent as JSON to the
 * matching apireel endpoint. Either way the caller gets a DefaultReturn.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    public class mdl_160_evraksizmalkabulraporu : BaseModel
    {
        public mdl_160_evraksizmalkabulraporu(Oturum o, SessionUser session) : base(o, session)
        {

        }
        public DefaultReturn Listele(EvraksizMalKabul listele)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = Listelelokal(listele);
            }
            else
            {
                // The whole filter object is serialized to one JSON string, so the API side must
                // read both dates from that single argument.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_160_EvraksizMalKabultraporu/Listele", new List<string>() { Tools.tojson(listele) }, session, GetType().Name);
            }
            return nesnesonuc;
        }
        public DefaultReturn Listelelokal(EvraksizMalKabul listele)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    // The procedure runs in the ERP database named in the session, not in the
                    // connection's initial catalog.
                    sqlconn.Open(); sqlconn.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow report is
                    // not cut off by the default timeout.
                    SqlCommand sqlcmd = sqlconn.CreateCommand(); sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandText = "exec dbo.reelsp_160_Listele @IlkTarih,@SonTarih";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@ilktarih", listele.Ilktarih);
                    sqlcmd.Parameters.AddWithValue("@sontarih", listele.Sontarih);
                    nesnesonuc = Tools.Doldur(sqlcmd, false);
                }
            }
            catch (Exception e)
            {
                // Failures are not thrown. The flag is cleared and the full exception text becomes
                // Sonuc, so callers must check Basarili.
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = e.ToString();
            }
            return nesnesonuc;
        }
        /// <summary>
        /// Date-range filter. Its two fields are bound individually on the local path and travel
        /// together as JSON on the remote path.
        /// </summary>
        public class EvraksizMalKabul
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
        }
    }
}
