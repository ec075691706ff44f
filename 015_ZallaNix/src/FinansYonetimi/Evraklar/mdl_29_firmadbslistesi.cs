/*
 * Keeps rows of the REEL_FINANS_ODEME_EMIRLERI table marked with ode_tip 3 for a single carikod:
 * it inserts a batch, deletes one by guid, and lists them back. Every public method reads
 * localdencalis from the session and either calls its Lokal counterpart, which works on SQL Server
 * directly, or posts to a remote apireel/api_1 route through GetApiSonuc2. Saving and listing
 * validate the carikod through mdl_25_firmatanitimkarti.FirmaGetir before opening a connection,
 * and all database work happens in the session's masterdb. Outcomes are reported in a
 * DefaultReturn through Basarili and Sonuc rather than by exceptions.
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
    /// Uses o for the connection string and session flags and session for the API path, both
    /// supplied through the constructor.
    /// </summary>
    public class mdl_29_firmadbslistesi: BaseModel
    { 
        /// <summary>
        /// Either saves locally or serializes the entire BaseClass to JSON as the single argument
        /// of the remote Kaydet route and returns that result unchanged.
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
        /// Inserts one row per element of data.ds, all under data.carikod. The catch turns any
        /// exception, for example from a null data or ds, into Basarili false with the exception
        /// text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass data)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            try
            {
                // Nothing is looked up or opened when carikod is null or empty.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                mdl_25_firmatanitimkarti cari = new mdl_25_firmatanitimkarti(this.o, this.session);
                // A carikod rejected by FirmaGetir ends the save with FirmaGetir's own result and
                // message.
                c = cari.FirmaGetir(Tools.getstring(data.carikod));
                if (!c.Basarili)
                {
                    return c;
                }
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    // All commands on this connection now run in masterdb, not in the database
                    // named by the connection string.
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The same entity instance serves every insert; only the fields assigned
                    // inside the loop change between rows.
                    REEL_FINANS_ODEME_EMIRLERI odemeemri = new REEL_FINANS_ODEME_EMIRLERI(scmd);
                    odemeemri.ode_carikod = Tools.getstring(data.carikod);
                    odemeemri.ode_createdate = DateTime.Now;
                    odemeemri.ode_createuser = o.session.userid;
                    odemeemri.ode_lastupdate = DateTime.Now;
                    odemeemri.ode_lastupuser = o.session.userid;
                    odemeemri.ode_pozisyon = "";
                    // ListeleLokal selects on ode_tip 3, so this value and that filter have to
                    // stay equal.
                    odemeemri.ode_tip = 3;
                    // With an empty ds no row is inserted and the method still reports success.
                    foreach (var item in data.ds)
                    {
                        odemeemri.ode_doviz = Tools.DovizSemboluToDovizno(item.doviz);
                        // item.ode_guid is not used; each insert gets a new Guid, so re-saving a
                        // listed row creates a second record.
                        odemeemri.ode_guid = Guid.NewGuid();
                        odemeemri.ode_tutar = Tools.getdeci(item.ode_tutar);
                        // The time part is cut off: a vade at 09:15 on some day is stored as 00:00
                        // of that day.
                        odemeemri.ode_vade = Tools.getdate(item.ode_vade).Date;
                        odemeemri.ode_borclu = Tools.getstring(item.ode_borclu);
                        // The first failing insert ends the loop with its result, while rows
                        // inserted before it are left as they are, since this method opens no
                        // transaction.
                        c = odemeemri.Insert(scmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // Sonuc is left untouched here and carries the last message from Insert, or
                    // from FirmaGetir if ds was empty.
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
        /// Sends the guid string to SilLokal, or as the only argument of the remote Sil route.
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
        /// Removes the row with the given ode_guid; neither carikod nor ode_tip is checked, so any
        /// row of the table with that guid can go.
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
                    // The nolock hint reads without shared locks and may return rows that are not
                    // yet committed.
                    scmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@guid", guid);
                    // ReadData returning true means the row was loaded; Delete is then called with
                    // its ode_id.
                    if (odemeemri.ReadData(scmd))
                    {
                        if (!odemeemri.Delete(scmd, odemeemri.ode_id))
                        {
                            // Delete signals failure through its return value, with the reason in
                            // hatamesaji.
                            c.Basarili = false;c.Sonuc = odemeemri.hatamesaji;
                            return c;
                        }
                    }
                    else
                    {
                        // An unknown guid is reported as a failure.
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
        /// In remote mode firmakodu is posted as a raw string rather than as JSON.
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
        /// Validates the code the same way KaydetLokal does, then returns all ode_tip 3 rows of
        /// that carikod as a JSON list of Satir in Sonuc.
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
                    // Has to match the ode_tip written by KaydetLokal, or saved rows will not come
                    // back.
                    scmd.Parameters.AddWithValue("@ode_tip", 3);
                    // The adapter runs the select on the open connection and buffers every result
                    // row in the DataTable.
                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> l = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir s = new Satir();
                        // The stored currency number is converted back into the symbol form that
                        // KaydetLokal takes in.
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // sec always starts false and is never saved; it exists only for selecting
                        // rows in the list.
                        s.sec = false;s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        l.Add(s);
                    }
                    // An empty result is still a success, returned as an empty serialized list.
                    c.Basarili = true; c.Sonuc = Tools.tojson(l);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;c.Sonuc = ex.ToString();
            }
            return c;
        }
        public mdl_29_firmadbslistesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Save payload: one carikod shared by all entries of ds, each of which becomes a new row.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// Row shape for both saving and listing; DisplayName supplies the captions shown for bound
        /// properties, and ode_guid is only meaningful on listed rows.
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
