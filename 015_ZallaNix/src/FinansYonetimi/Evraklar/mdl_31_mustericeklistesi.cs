/*
 * Saves, deletes and lists one company's records in REEL_FINANS_ODEME_EMIRLERI, tagging the
 * records it writes with ode_tip 5 and filtering on that value when listing. Each of Kaydet, Sil
 * and Listele checks the session's localdencalis flag. If it is set, the call runs its Lokal twin
 * against SQL Server. If not, the argument goes to the API as a one-item string list. The Lokal
 * methods open their own connection, switch it to the session's masterdb, and work through one
 * SqlCommand. Results come back in a DefaultReturn, with Basarili for success and Sonuc for a
 * message or the JSON list.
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
    public class mdl_31_mustericeklistesi : BaseModel
    {
        /// <summary>
        /// The constructor only hands both session objects to BaseModel: o supplies the connection
        /// string and flags, and session supplies the API path.
        /// </summary>
        public mdl_31_mustericeklistesi(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// In remote mode the whole BaseClass is serialized with Tools.tojson and the API's reply
        /// is returned as is, so none of KaydetLokal's checks run on this side.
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
        /// Inserts one record per Satir in data.ds after confirming the company exists. A null data
        /// or null ds throws, and the catch turns that into a failed result. No transaction is
        /// opened, so if the third of five inserts fails, the first two stay stored.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(data.carikod))
                {
                    r.Basarili = false;
                    r.Sonuc = "Firma Kodunu Giriniz!";
                    return r;
                }
                // r takes the lookup's result. With an empty ds list, the loop never runs and the
                // method returns this result with Basarili set true.
                mdl_25_firmatanitimkarti mcr = new mdl_25_firmatanitimkarti(o, session);
                r = mcr.FirmaGetir(Tools.getstring(data.carikod));
                if (!r.Basarili)
                {
                    return r;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The record object is built on this command, so the database switch must come
                    // first for the inserts to land in masterdb.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // One object serves every row. Fields set before the loop are shared by all
                    // inserts, and the loop overwrites the per-row fields on each pass.
                    REEL_FINANS_ODEME_EMIRLERI ode = new REEL_FINANS_ODEME_EMIRLERI(cmd);
                    ode.ode_carikod = Tools.getstring(data.carikod);
                    ode.ode_createdate = DateTime.Now;
                    ode.ode_createuser = o.session.userid;
                    ode.ode_lastupdate = DateTime.Now;
                    ode.ode_lastupuser = o.session.userid;
                    // ListeleLokal filters on this same 5, so both values must change together or
                    // saved rows will not be listed.
                    ode.ode_tip = 5;
                    foreach (Satir s in data.ds)
                    {
                        ode.ode_doviz = Tools.DovizSemboluToDovizno(s.doviz);
                        // A fresh guid is made for every insert, so any incoming ode_guid is
                        // ignored. Saving listed rows again creates new records instead of
                        // updating the old ones.
                        ode.ode_guid = Guid.NewGuid();
                        ode.ode_tutar = Tools.getdeci(s.ode_tutar);
                        // Only the date part is kept: a due date at 14:30 is stored as midnight of
                        // that day.
                        ode.ode_vade = Tools.getdate(s.ode_vade).Date;
                        ode.ode_pozisyon = Tools.getstring(s.ode_pozisyon);
                        ode.ode_borclu = Tools.getstring(s.ode_borclu);
                        // The first failed insert ends the loop, and its result is returned.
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
                // ToString puts the exception type and stack trace in Sonuc, not only the message.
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
        /// Finds the record by guid and deletes it by its ode_id. The lookup does not check
        /// ode_tip, so a record of any type with that guid is deleted.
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
                    // with(nolock) reads without shared locks, so the lookup can see rows other
                    // sessions have not committed.
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    cmd.Parameters.Clear();
                    // The guid travels as a string and SQL Server converts it for the comparison.
                    // A malformed value raises an error that the catch returns as a failure.
                    cmd.Parameters.AddWithValue("@guid", guid);
                    // ReadData is relied on to fill ode, including ode_id. When it finds nothing,
                    // the not-found message is returned.
                    if (ode.ReadData(cmd))
                    {
                        // A failed delete returns the object's own hatamesaji rather than an
                        // exception.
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
        /// Returns the company's type 5 records as a JSON array of Satir in Sonuc. If the code
        /// passes the company lookup but has no records, the result is an empty array with Basarili
        /// true.
        /// </summary>
        public DefaultReturn ListeleLokal(String firmakodu)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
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
                    cmd.Parameters.AddWithValue("@ode_tip", 5);
                    // The adapter runs the command on the open connection and copies every
                    // matching row into dt.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> ls = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir s = new Satir();
                        // The stored currency number is turned back into its symbol, the reverse
                        // of KaydetLokal's conversion.
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // Every listed row starts unselected, and sec exists only for the caller's
                        // choice.
                        s.sec = false;
                        s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        s.ode_pozisyon = Tools.getstring(dt.Rows[i]["ode_pozisyon"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        ls.Add(s);
                    }


                    r.Basarili = true;
                    // Callers receive text here and must deserialize it into Satir themselves.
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
        /// Save payload: the company code and the rows to insert under it.
        /// </summary>
        public class BaseClass
        {

            public String carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// One row exchanged with the caller. The DisplayName attributes supply the column captions
        /// that data-bound views show.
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
