/*
 * Produces a report filtered by a date range and an account code. The report is read either by
 * running a stored procedure in the ERP database or, when the session is not set to work locally,
 * by sending the filter as JSON to a remote API. On the local path, Tools.Doldur builds the
 * DefaultReturn from the prepared command, and any exception becomes Basarili false with the
 * exception text.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.UretimYonetimi.Raporlar
{
    public class mdl_159_evraksizfasonraporu : BaseModel
    {
        public mdl_159_evraksizfasonraporu(Utilities.Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The filter is used by both paths: the remote path sends the whole object serialized as
        /// JSON, while the local path binds each property as a separate procedure parameter.
        /// </summary>
        public class EvraksizFason
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Carikod { get; set; }
        }

        public DefaultReturn Listele(EvraksizFason listele)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal(listele);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_160_EvraksizMalKabultraporu/Listele", new System.Collections.Generic.List<string> { Tools.tojson(listele)}, session, this.GetType().Name);
            }
            return d;
        } 

        public DefaultReturn ListeleLokal(EvraksizFason listele)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti=new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    // The procedure is looked up in the ERP database named by the session, not in
                    // the connection's default database.
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    // Zero disables the timeout, so a wide date range cannot fail on time alone.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_159_listele @IlkTarih ,@SonTarih ,@CariKod";
                    // The dates go in as typed DateTime parameters, so their values reach the
                    // procedure without passing through any string format.
                    cmd.Parameters.AddWithValue("@IlkTarih", listele.Ilktarih);
                    cmd.Parameters.AddWithValue("@SonTarih", listele.Sontarih);
                    cmd.Parameters.AddWithValue("@CariKod", listele.Carikod);
                    d = Tools.Doldur(cmd);
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }

        
    }
}
