/*
 * Serves a date-range sales analysis report in two output variants and a second report from a
 * separate procedure, all driven by one SatisRaporu request. Each public method runs locally when
 * the session's localdencalis flag is true and otherwise sends the request, serialized to JSON, to
 * the remote API. The local variants open a connection and switch to the ERP database. They then
 * bind the request's dates and menu value plus the session user and run a stored procedure with no
 * timeout through Tools.Doldur. Listele returns Doldur's result as it is, while Listele2 and
 * IrsaliyeListele parse its JSON into a DataSet and serialize it again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_212_satisanalizraporu : BaseModel
    {

        public class SatisRaporu
        {
            /// <summary>
            /// An unset DateTime is DateTime.MinValue, which lies below the range of SQL datetime,
            /// so leaving either date unset makes the local call fail into the catch.
            /// </summary>
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public int Menu { get; set; }
        }

        public mdl_212_satisanalizraporu(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Listele(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(satisRaporu);
            }
            else
            {
                // GetType().Name sends only the short class name, mdl_212_satisanalizraporu, not
                // the namespace-qualified one.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_212_SatisRaporu/Listele", new System.Collections.Generic.List<string>() { Tools.tojson(satisRaporu) }, session, GetType().Name);
            }
            return sonuc;
        }

        public DefaultReturn ListeleLokal(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // The connection must already be open for ChangeDatabase to succeed, which is
                    // why Open comes first.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow report
                    // over a wide date range blocks the caller until the server finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_212_Listele @ilktarih,@sontarih,@Menu,@userid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", satisRaporu.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", satisRaporu.SonTarih);
                    cmd.Parameters.AddWithValue("@Menu", satisRaporu.Menu);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Doldur's result replaces sonuc wholesale, including its Basarili flag, so
                    // the object created at the top is discarded on this path.
                    sonuc = Tools.Doldur(cmd, true);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        public DefaultReturn Listele2(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = Listele2Lokal(satisRaporu);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_212_SatisRaporu/Listele2", new System.Collections.Generic.List<string>() { Tools.tojson(satisRaporu) }, session, GetType().Name);
            }
            return sonuc;
        }


        public DefaultReturn Listele2Lokal(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // This is the same procedure with the same parameters as ListeleLokal; only
                    // the handling of the result differs.
                    cmd.CommandText = @"exec reelsp_212_Listele @ilktarih,@sontarih,@Menu,@userid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", satisRaporu.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", satisRaporu.SonTarih);
                    cmd.Parameters.AddWithValue("@Menu", satisRaporu.Menu);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // Doldur's Sonuc must parse as DataSet JSON; if it does not, DeserializeObject
                    // throws and the catch below reports that error instead.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(Tools.Doldur(cmd, true).Sonuc);

                    // Basarili here follows from reaching this line after a successful parse, not
                    // from Doldur's own Basarili flag.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        public DefaultReturn IrsaliyeListele(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = IrsaliyeListeleLokal(satisRaporu);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_212_SatisRaporu/IrsaliyeListele", new System.Collections.Generic.List<string>() { Tools.tojson(satisRaporu) }, session, GetType().Name);
            }
            return sonuc;
        }


        public DefaultReturn IrsaliyeListeleLokal(SatisRaporu satisRaporu)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // This runs a different procedure from the other two reports but binds the
                    // identical four parameters.
                    cmd.CommandText = @"exec reelsp_467_CariAylikIrsaliyeRaporu @ilktarih,@sontarih,@Menu,@userid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", satisRaporu.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", satisRaporu.SonTarih);
                    cmd.Parameters.AddWithValue("@Menu", satisRaporu.Menu);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(Tools.Doldur(cmd, true).Sonuc);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
    }
}
