/*
 * Stores, removes and lists one company's records in REEL_FINANS_ODEME_EMIRLERI, marking its own
 * records with ode_tip 7 and listing only those. Kaydet, Sil and Listele decide by the session's
 * localdencalis flag. They either run the matching Lokal method on SQL Server or post their single
 * argument to the API inside a one-item list. Lokal methods open a fresh connection, switch to the
 * session's masterdb and use one SqlCommand throughout. Every outcome is a DefaultReturn: Basarili
 * tells success, and Sonuc holds the message or the JSON list.
 */
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.REELFINANS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    public class mdl_33_musteridbslistesi : BaseModel
    {
        /// <summary>
        /// The constructor passes o, which carries the connection string and flags, and session,
        /// which carries the API path, on to BaseModel.
        /// </summary>
        public mdl_33_musteridbslistesi(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// When not local, the payload is serialized as JSON and the API's DefaultReturn is
        /// returned directly, so the checks in KaydetLokal do not run here.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass data)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = KaydetLokal(data);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { Tools.tojson(data) }, session, this.GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Checks the company code and the company, then writes one type 7 record per Satir in
        /// data.ds. A null payload or list throws into the catch and comes back as a failure. There
        /// is no transaction: rows inserted before a failing one are kept.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                // A null or empty code stops the save before any database call.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    r.Basarili = false;
                    r.Sonuc = "Firma Kodunu Giriniz!";
                    return r;
                }
                mdl_25_firmatanitimkarti mcr = new mdl_25_firmatanitimkarti(o, session);
                // The lookup's result becomes r. If ds is empty, that result is returned with
                // Basarili true.
                r = mcr.FirmaGetir(Tools.getstring(data.carikod));
                if (!r.Basarili)
                {
                    return r;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The record object below is created on this command, so the database must be
                    // switched first for the inserts to reach masterdb.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // One object is reused for all rows. The shared fields are set once, and the
                    // loop rewrites the row fields on each pass.
                    REEL_FINANS_ODEME_EMIRLERI ode = new REEL_FINANS_ODEME_EMIRLERI(cmd);
                    ode.ode_carikod = Tools.getstring(data.carikod);
                    ode.ode_createdate = DateTime.Now;
                    ode.ode_createuser = o.session.userid;
                    ode.ode_lastupdate = DateTime.Now;
                    ode.ode_lastupuser = o.session.userid;
                    // This 7 is the value ListeleLokal filters on; changing one without the other
                    // hides the saved rows.
                    ode.ode_tip = 7;
                    foreach (Satir s in data.ds)
                    {
                        ode.ode_doviz = Tools.DovizSemboluToDovizno(s.doviz);
                        // Every insert gets its own new guid. An incoming ode_guid is ignored, so
                        // saving listed rows again makes new records.
                        ode.ode_guid = Guid.NewGuid();
                        ode.ode_tutar = Tools.getdeci(s.ode_tutar);
                        // Only the date is kept: 23:59 on a day is stored as 00:00 of that same
                        // day.
                        ode.ode_vade = Tools.getdate(s.ode_vade).Date;
                        ode.ode_pozisyon = Tools.getstring(s.ode_pozisyon);
                        ode.ode_borclu = Tools.getstring(s.ode_borclu);
                        // Processing stops at the first insert that fails, and its result is
                        // returned.
                        r = ode.Insert(cmd);
                        if (!r.Basarili)
                        {
                            return r;
                        }

                    }
                    r.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                // ToString carries the exception type and stack trace as well as the message.
                r.Sonuc = ex.ToString();
            }



            return r;
        }
        public DefaultReturn Sil(String guid)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = SilLokal(guid);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string>() {guid}, session, this.GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Locates a record by guid and deletes it by the ode_id read back. There is no ode_tip
        /// condition, so matching records of other types are deleted too.
        /// </summary>
        public DefaultReturn SilLokal(String guid)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_FINANS_ODEME_EMIRLERI ode = new REEL_FINANS_ODEME_EMIRLERI(cmd);
                    // with(nolock) skips shared locks, so the lookup may see data other sessions
                    // have not committed.
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    cmd.Parameters.Clear();
                    // The guid string is converted by SQL Server for the comparison. A malformed
                    // value errors and is reported through the catch.
                    cmd.Parameters.AddWithValue("@guid", guid);
                    // The delete depends on ReadData having loaded ode_id. When no row is read,
                    // the not-found message is returned.
                    if (ode.ReadData(cmd))
                    {
                        // When the delete fails, the object's own hatamesaji becomes the result
                        // message.
                        if (!ode.Delete(cmd, ode.ode_id))
                        {
                            r.Basarili = false;
                            r.Sonuc = ode.hatamesaji;
                            return r;
                        }
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return r;
                    }

                    r.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }



            return r;
        }
        public DefaultReturn Listele(String firmakodu)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = ListeleLokal(firmakodu);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { firmakodu }, session, this.GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Lists the company's type 7 records as a JSON array of Satir in Sonuc. An existing
        /// company without records gives an empty array and Basarili true.
        /// </summary>
        public DefaultReturn ListeleLokal(String firmakodu)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                // Without a code, the method fails before any lookup.
                if (string.IsNullOrEmpty(firmakodu))
                {
                    r.Basarili = false;
                    r.Sonuc = "Firma Kodunu Giriniz!";
                    return r;
                }
                mdl_25_firmatanitimkarti mcr = new mdl_25_firmatanitimkarti(o, session);
                r = mcr.FirmaGetir(firmakodu);
                if (!r.Basarili)
                {
                    return r;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ODEME_EMIRLERI ode = new REEL_FINANS_ODEME_EMIRLERI(cmd);
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_carikod=@carikod and ode_tip=@ode_tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);
                    cmd.Parameters.AddWithValue("@ode_tip", 7);
                    // The adapter executes on the open connection and fills dt with every matching
                    // row.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> ls = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir s = new Satir();
                        // The stored currency number goes back to its symbol, the reverse of what
                        // the save does.
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // Each row is listed unselected; sec is only for the caller's picking.
                        s.sec = false;
                        s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        s.ode_pozisyon = Tools.getstring(dt.Rows[i]["ode_pozisyon"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        ls.Add(s);
                    }


                    r.Basarili = true;
                    // The rows are returned as serialized text that the caller turns back into
                    // Satir.
                    r.Sonuc = Tools.tojson(ls);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }



            return r;
        }

        /// <summary>
        /// Save input: the company code and the list of rows to store for it.
        /// </summary>
        public class BaseClass
        {

            public String carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// Row shape shared with the caller. The DisplayName values give the column captions for
        /// data-bound displays.
        /// </summary>
        public class Satir
        {

            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid ode_guid { get; set; }
            [DisplayName("Vade")]
            public DateTime ode_vade { get; set; }
            [DisplayName("Cari Unvan")]
            public String ode_borclu { get; set; }
            [DisplayName("Tutar")]
            public decimal ode_tutar { get; set; }
            [DisplayName("Döviz")]
            public String doviz { get; set; }
            [DisplayName("Pozisyon")]
            public String ode_pozisyon { get; set; }
        }


    }
}
