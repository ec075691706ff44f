/*
 * Lists one customer's proforma orders for a date range and status. A session flag decides whether
 * Listele runs ListeleLokal in this process or forwards the filter to the remote API. ListeleLokal
 * checks the account code, verifies it against CARI_HESAPLAR in the ERP database named by the
 * session, and then runs the proforma listing procedure with the user id, account, status and
 * dates. Errors do not propagate. Validation failures and exceptions both return a DefaultReturn
 * with Basarili false and a message in Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.SatisYonetimi.Foyler
{
    public class mdl_91_cari_proforma_siparisFoy : BaseModel
    {
        public mdl_91_cari_proforma_siparisFoy(Oturum o, SessionUser session):base(o,session)
        {
        }
        /// <summary>
        /// This filter is passed unchanged to ListeleLokal, or serialized whole for the remote
        /// call.
        /// </summary>
        public class CariProformaSiparisFoy
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Carikod { get; set; }
            public int Durum { get; set; }
        }
        public DefaultReturn Listele(CariProformaSiparisFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            // The remote endpoint path ends in this module's name plus /Listele. Its DefaultReturn
            // is handed back as-is.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(Foy);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_91_cari_proforma_siparisFoy/Listele", new List<string>
                {
                    Tools.tojson(Foy)
                }, this.session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn ListeleLokal(CariProformaSiparisFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // An empty account code is rejected here, before any connection is made.
                if (string.IsNullOrEmpty(Foy.Carikod) == true)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Cari Seçiniz!";
                    return dr;
                }
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The connection string selects the server, and ChangeDatabase then moves to
                    // the ERP database stored on the session.
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR carix = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    cmd.CommandText = "SELECT * FROM CARI_HESAPLAR with(nolock) where cari_kod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", Foy.Carikod);
                    // A failed read, for example for an unknown code, returns the invalid-account
                    // message instead of running the report.
                    DefaultReturn dr2 = carix.ReadData(cmd, session.erp.erpversiyon);
                    if (dr2.Basarili == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Cari Seçtiiz!" + Environment.NewLine + "Cari Seçiniz!";
                        return dr;
                    }
                    // Clearing removes the lookup's @carikod so that only these five named
                    // parameters travel with the exec. Durum is sent as the integer given.
                    cmd.CommandText = "exec reelsp_91_cari_proforma_siparisFoyListele @userid,@cari,@durum,@ilktarih,@sontarih";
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
                // Exception.ToString puts the message and stack trace into Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
