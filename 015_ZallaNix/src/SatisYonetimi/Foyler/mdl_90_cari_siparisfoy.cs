/*
 * Lists one customer's orders for a date range and status. Listele picks the route from a session
 * flag: it either calls ListeleLokal here, or sends the filter to the remote API and returns that
 * API's result. The local route needs a non-empty account code, confirms the account exists in
 * CARI_HESAPLAR in the session's ERP database, and only then runs the listing procedure on the
 * same connection. Every outcome, including a thrown exception, comes back as a DefaultReturn,
 * with Basarili and Sonuc set on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.SatisYonetimi.Foyler
{
    public class mdl_90_cari_siparisfoy : BaseModel
    {
        public mdl_90_cari_siparisfoy(Oturum o, SessionUser session):base(o,session)
        {
        }
        public class CariSiparisFoy
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Carikod { get; set; }
            public int Durum { get; set; }
        }
        public DefaultReturn Listele(CariSiparisFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            // When localdencalis reads as true, the query runs in this process. Otherwise the
            // whole filter is serialized with Tools.tojson as the only list item and sent to the
            // matching apireel endpoint, along with the session and this class's name.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(Foy);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_90_cari_siparisfoy/Listele", new List<string>
                {
                    Tools.tojson(Foy)
                }, this.session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn ListeleLokal(CariSiparisFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // This runs before any connection is opened, so a null or empty code never reaches
                // the database.
                if (string.IsNullOrEmpty(Foy.Carikod) == true)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Cari Seçiniz!";
                    return dr;
                }
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A timeout of zero removes the command time limit, so a slow listing waits
                    // instead of being cut off.
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR carix = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    cmd.CommandText = "SELECT * FROM CARI_HESAPLAR with(nolock) where cari_kod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", Foy.Carikod);
                    // The account row is read with the session's ERP version. A failed read is
                    // treated as an invalid account and stops before the listing runs.
                    DefaultReturn dr2 = carix.ReadData(cmd, session.erp.erpversiyon);
                    if (dr2.Basarili == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Cari Seçtiiz!" + Environment.NewLine + "Cari Seçiniz!";
                        return dr;
                    }
                    // The command object is reused. Clearing drops @carikod so that only the five
                    // procedure parameters go with the new text.
                    cmd.CommandText = "exec reelsp_90_cari_siparisfoyListele @userid,@cari,@durum,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", Foy.Carikod);
                    cmd.Parameters.AddWithValue("@durum", Foy.Durum);
                    cmd.Parameters.AddWithValue("@ilktarih", Foy.Ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", Foy.Sontarih);
                    dr = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception e)
            {
                // Any failure, such as opening the connection, switching the database or running
                // the procedure, becomes an unsuccessful result whose Sonuc holds the full
                // exception text.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
