/*
 * Handles the ode_tip 4 rows of the REEL_FINANS_ODEME_EMIRLERI table for one carikod. Unlike the
 * other kinds, each row here also carries its own ode_pozisyon. Kaydet, Sil and Listele branch on
 * the session's localdencalis flag: when it is set they run their Lokal versions against SQL
 * Server in the session's masterdb, otherwise they call the remote apireel/api_1 routes through
 * GetApiSonuc2. Saving and listing first have mdl_25_firmatanitimkarti.FirmaGetir confirm the
 * carikod. Each call answers with a DefaultReturn whose Basarili flag and Sonuc text carry the
 * outcome, the JSON of Satir rows when listing.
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
    /// Depends on o for the connection string and the localdencalis, masterdb and userid values,
    /// and on session for the API path.
    /// </summary>
    public class mdl_30_mustesisenetlistesi: BaseModel
    { 
        /// <summary>
        /// Runs the local insert or posts the whole BaseClass, serialized to JSON, as the single
        /// argument of the remote Kaydet route and returns that answer directly.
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
        /// Writes one row per element of data.ds for data.carikod. Exceptions, including those from
        /// a null data or ds, end up as Basarili false with the exception text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass data)
        {
            TeldaRia.DefaultReturn c = new TeldaRia.DefaultReturn();
            try
            {
                // A missing carikod is rejected before any lookup or connection.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                mdl_25_firmatanitimkarti cari = new mdl_25_firmatanitimkarti(this.o, this.session);
                // FirmaGetir must accept the carikod; otherwise its result, message included, is
                // what the caller gets.
                c = cari.FirmaGetir(Tools.getstring(data.carikod));
                if (!c.Basarili)
                {
                    return c;
                }
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    // From here on every command runs in the session's masterdb rather than the
                    // connection string's own database.
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A single entity is reused for all rows, so fields set before the loop are
                    // common to every insert.
                    REEL_FINANS_ODEME_EMIRLERI odemeemri = new REEL_FINANS_ODEME_EMIRLERI(scmd);
                    odemeemri.ode_carikod = Tools.getstring(data.carikod);
                    odemeemri.ode_createdate = DateTime.Now;
                    odemeemri.ode_createuser = o.session.userid;
                    odemeemri.ode_lastupdate = DateTime.Now;
                    odemeemri.ode_lastupuser = o.session.userid;
                    // Kept equal to the ode_tip filter in ListeleLokal so that saved rows are
                    // found again.
                    odemeemri.ode_tip = 4;
                    // An empty ds inserts nothing and still ends as a success.
                    foreach (var item in data.ds)
                    {
                        odemeemri.ode_doviz = Tools.DovizSemboluToDovizno(item.doviz);
                        // The incoming ode_guid is ignored and a new Guid is made per row, so
                        // saving a listed row again creates another record.
                        odemeemri.ode_guid = Guid.NewGuid();
                        odemeemri.ode_tutar = Tools.getdeci(item.ode_tutar);
                        // Only the day is kept: a vade at 16:45 is stored as 00:00 of that same
                        // day.
                        odemeemri.ode_vade = Tools.getdate(item.ode_vade).Date;
                        // ode_pozisyon is taken from each row inside the loop, so every inserted
                        // record gets its own value rather than a shared one.
                        odemeemri.ode_pozisyon = Tools.getstring(item.ode_pozisyon);
                        odemeemri.ode_borclu = Tools.getstring(item.ode_borclu);
                        // The loop returns on the first failed insert; earlier rows are already
                        // written, and no transaction is opened in this method.
                        c = odemeemri.Insert(scmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // Sonuc is not cleared and still holds the last Insert message, or
                    // FirmaGetir's when ds was empty.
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
        /// The guid string goes either to SilLokal or as the only argument of the remote Sil route.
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
        /// Deletes by ode_guid alone, without looking at carikod or ode_tip, so a matching row of
        /// any kind is removed.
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
                    // with(nolock) reads without shared locks and can therefore see uncommitted
                    // rows.
                    scmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@guid", guid);
                    // When ReadData loads the row, its ode_id is what Delete uses, not the guid.
                    if (odemeemri.ReadData(scmd))
                    {
                        if (!odemeemri.Delete(scmd, odemeemri.ode_id))
                        {
                            // Delete reports failure by its return value and leaves the reason in
                            // hatamesaji.
                            c.Basarili = false;c.Sonuc = odemeemri.hatamesaji;
                            return c;
                        }
                    }
                    else
                    {
                        // Asking to delete a guid that matches no row counts as a failure.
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
        /// Remote mode posts firmakodu as a raw string, not as JSON.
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
        /// After the same empty check and FirmaGetir validation as KaydetLokal, returns every
        /// ode_tip 4 row of the carikod as a JSON list of Satir in Sonuc.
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
                    // Must stay equal to the ode_tip that KaydetLokal writes.
                    scmd.Parameters.AddWithValue("@ode_tip", 4);
                    SqlDataAdapter da = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    // The whole result is read into memory through the already open connection.
                    da.Fill(dt);
                    List<Satir> l = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir s = new Satir();
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // sec always starts false and is never written back; the currency number
                        // above is turned back into the symbol KaydetLokal accepts.
                        s.sec = false;s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        // Reads back the per-row ode_pozisyon that KaydetLokal stored.
                        s.ode_pozisyon = Tools.getstring(dt.Rows[i]["ode_pozisyon"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        l.Add(s);
                    }
                    // Finding no rows still succeeds, with an empty serialized list.
                    c.Basarili = true; c.Sonuc = Tools.tojson(l);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;c.Sonuc = ex.ToString();
            }
            return c;
        }
        public mdl_30_mustesisenetlistesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Save payload: carikod is shared by all entries of ds, and each entry becomes a new row.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// Row used for both saving and listing; DisplayName gives the captions shown for bound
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
            /// <summary>
            /// Saved and listed per row, unlike the fixed empty value used for the other kinds.
            /// </summary>
            [DisplayName("Pozisyon")]
            public string ode_pozisyon { get; set; }
        }
    }
}
