/*
 * Saves, deletes and lists rows of the REEL_FINANS_ODEME_EMIRLERI table that carry ode_tip 2 for
 * one carikod. Each public operation checks the session's localdencalis flag. If it is set, the
 * operation runs its Lokal twin against SQL Server; otherwise it forwards its argument to the
 * remote apireel/api_1 API through GetApiSonuc2. The Lokal save and list methods first validate
 * the carikod with mdl_25_firmatanitimkarti.FirmaGetir, then open a connection switched to the
 * session's masterdb. Every result comes back in a DefaultReturn, where Basarili marks success and
 * Sonuc holds a message, exception text or, for listing, the JSON of the Satir rows.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.REELFINANS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using System.ComponentModel;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// Reads the connection string and the localdencalis, masterdb and userid values from o, and
    /// the API path from session; both are handed to the base constructor.
    /// </summary>
    public class mdl_28_firmakredikartlistesi: BaseModel
    { 
        /// <summary>
        /// With localdencalis true, the rows are inserted locally. Otherwise the whole BaseClass is
        /// serialized to JSON and sent as the only argument of the remote Kaydet route, and that
        /// call's DefaultReturn is passed back unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass data)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                c = KaydetLokal(data);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1/Kaydet"
                    , new List<string>() { Tools.tojson(data) }, this.session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Inserts one row per entry of data.ds under data.carikod. Any exception, including one
        /// from a null data or null ds, is caught and returned with Basarili false and the
        /// exception text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass data)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            try
            {
                // A null or empty carikod stops here, before any lookup or connection.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                mdl_25_firmatanitimkarti cari = new mdl_25_firmatanitimkarti(this.o, this.session);
                // The carikod must be accepted by FirmaGetir; its failing result is returned as
                // is, so its message reaches the caller.
                c = cari.FirmaGetir(Tools.getstring(data.carikod));
                if (!c.Basarili)
                {
                    return c;
                }
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    // Switches the open connection to the session's masterdb, so the table is read
                    // and written there rather than in the connection string's initial catalog.
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // One entity object is reused for every row: fields set before the loop are
                    // shared by all inserts, and fields set inside it are overwritten per row.
                    REEL_FINANS_ODEME_EMIRLERI odemeemri = new REEL_FINANS_ODEME_EMIRLERI(scmd);
                    odemeemri.ode_carikod = Tools.getstring(data.carikod);
                    odemeemri.ode_createdate = DateTime.Now;
                    odemeemri.ode_createuser = o.session.userid;
                    odemeemri.ode_lastupdate = DateTime.Now;
                    odemeemri.ode_lastupuser = o.session.userid;
                    odemeemri.ode_pozisyon = "";
                    // ode_tip 2 is what ListeleLokal filters on, so the two values must change
                    // together or saved rows stop being listed.
                    odemeemri.ode_tip = 2;
                    // An empty ds inserts nothing and still ends with Basarili true.
                    foreach (var item in data.ds)
                    {
                        odemeemri.ode_doviz = Tools.DovizSemboluToDovizno(item.doviz);
                        // A fresh Guid is made per insert and item.ode_guid is ignored, so saving
                        // a row that came from ListeleLokal adds a new record instead of replacing
                        // the old one.
                        odemeemri.ode_guid = Guid.NewGuid();
                        odemeemri.ode_tutar = Tools.getdeci(item.ode_tutar);
                        // .Date drops the time of day, so a vade of some day at 14:30 is stored as
                        // that day at 00:00.
                        odemeemri.ode_vade = Tools.getdate(item.ode_vade).Date;
                        odemeemri.ode_borclu = Tools.getstring(item.ode_borclu);
                        // The loop stops at the first failed insert and returns its result; rows
                        // inserted before it have already been sent, and no transaction is opened
                        // in this method.
                        c = odemeemri.Insert(scmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // Sonuc is not reset, so it keeps whatever the last Insert, or FirmaGetir when
                    // ds is empty, left in it.
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// The guid travels as a plain string, both to SilLokal and as the single argument of the
        /// remote Sil route.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string guid)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                c = SilLokal(guid);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1/Sil"
                    , new List<string>() { guid}, this.session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Deletes the row whose ode_guid matches, checking neither carikod nor ode_tip, so a guid
        /// of any row in the table is accepted.
        /// </summary>
        public TeldaRia.DefaultReturn SilLokal(string guid)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ODEME_EMIRLERI odemeemri = new REEL_FINANS_ODEME_EMIRLERI(scmd);
                    // with(nolock) lets the lookup read without shared locks, so it can also see
                    // rows of transactions not yet committed.
                    scmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@guid", guid);
                    // A true ReadData means a row was found and loaded; its ode_id, not the guid,
                    // is what Delete receives.
                    if (odemeemri.ReadData(scmd))
                    {
                        if (!odemeemri.Delete(scmd, odemeemri.ode_id))
                        {
                            // A failed Delete is reported through the entity's hatamesaji instead
                            // of an exception.
                            c.Basarili = false;c.Sonuc = odemeemri.hatamesaji;
                            return c;
                        }
                    }
                    else
                    {
                        // A guid with no matching row is a failure, not a silent success.
                        c.Basarili = false;
                        c.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return c;
                    }
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// In remote mode the code string is sent raw, not serialized to JSON like the save
        /// payload.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string firmakodu)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(this.o.session.localdencalis))
            {
                c = ListeleLokal(firmakodu);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1/Kaydet"
                    , new List<string>() { firmakodu }, this.session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Returns every ode_tip 2 row of the given carikod as a JSON list of Satir in Sonuc. The
        /// same empty check and FirmaGetir validation that KaydetLokal uses run first.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(string firmakodu)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            try
            {
                if(string.IsNullOrEmpty(firmakodu))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                mdl_25_firmatanitimkarti cari = new mdl_25_firmatanitimkarti(this.o, this.session);
                c = cari.FirmaGetir(firmakodu);
                if (!c.Basarili)
                {
                    return c;
                }

                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ODEME_EMIRLERI odemeemri = new REEL_FINANS_ODEME_EMIRLERI(scmd);
                    scmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_carikod=@carikod and ode_tip=@ode_tip";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@carikod", firmakodu);
                    scmd.Parameters.AddWithValue("@ode_tip", 2);
                    // Fill runs the command on the already open connection and loads every
                    // matching row into memory at once.
                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> l = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir s = new Satir();
                        // The stored currency number is mapped back to a symbol, the reverse of
                        // the mapping used when saving.
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // sec always starts false; it is only a selection flag for the list, and
                        // KaydetLokal never stores it.
                        s.sec = false;s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        l.Add(s);
                    }
                    // No matching rows is still a success, with an empty list serialized into
                    // Sonuc.
                    c.Basarili = true; c.Sonuc = Tools.tojson(l);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;c.Sonuc = ex.ToString();
            }
            return c;
        }
        public mdl_28_firmakredikartlistesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Save payload: carikod applies to every entry of ds, and each Satir becomes one inserted
        /// row.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// One list or save row; the DisplayName attributes give the captions shown wherever these
        /// properties are bound. ode_guid is only meaningful on rows returned by ListeleLokal.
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
            public string ode_borclu { get; set; }
            [DisplayName("Tutar")]
            public decimal ode_tutar { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }
    }
}
