/*
 * Keeps per-company rows in REEL_FINANS_CARIBAKIYE. KaydetLokal inserts one row per BaseClass.ds
 * entry, ListeleLokal reads a company's rows back as a JSON list of Satir, and SilLokal deletes
 * one row by its Guid. Each public method (Kaydet, Sil, Listele) checks the session's
 * localdencalis flag and either calls its Lokal counterpart or passes its argument to GetApiSonuc2
 * under session.apipath. Each Lokal method opens its own connection, switches it to the session's
 * masterdb and reports errors through Basarili and Sonuc instead of throwing. The currency is
 * stored as a number and shown to callers as a symbol, and TeldaRia.Tools converts it in both
 * directions.
 */
using System;
using System.Collections.Generic;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using System.Linq;
using DalleDex.Structure;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ReelClassLibrary;

namespace ZallaNix.FinansYonetimi.REELFINANS.Evraklar
{
    public class mdl_37_carialacakborcbakiye : OrtakTanimlar.BaseModel
    {
        public mdl_37_carialacakborcbakiye(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        /// <summary>
        /// carikod names the owning company and is copied into every inserted row; ds holds the
        /// rows to insert.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }

        /// <summary>
        /// When the local flag is true, KaydetLokal runs directly. Otherwise data is serialized to
        /// one JSON string and passed, with this class's name, to GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass data)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLokal(data);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, session, this.GetType().Name);
            }
            return cevap;
        }

        public TeldaRia.DefaultReturn KaydetLokal(BaseClass data)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            try
            {
                // This method has no row-count check, so an empty ds skips the insert loop and
                // still returns Basarili true.
                if (string.IsNullOrEmpty(data.carikod))
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Firma Kodunu Giriniz!";
                    return cevap;
                }

                ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti fmt = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, session);

                // The company lookup result replaces cevap. If the lookup fails, that result is
                // returned unchanged before any connection is opened.
                cevap = fmt.FirmaGetir(TeldaRia.Tools.getstring(data.carikod));
                if (cevap.Basarili == false) return cevap;

                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    // One record object is reused for every row. The company code and audit fields
                    // are set once before the loop, and every inserted row shares them.
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE cb = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE(cmd);

                    cb.cbak_carikod = TeldaRia.Tools.getstring(data.carikod);
                    cb.cbak_createdate = System.DateTime.Now;
                    cb.cbak_createuser = o.session.userid;
                    cb.cbak_lastupdate = System.DateTime.Now;
                    cb.cbak_lastupuser = o.session.userid;

                    // If ds is null, the loop throws, and the exception text comes back through
                    // the catch block.
                    foreach (Satir sx in data.ds)
                    {
                        // Each row gets a fresh Guid here, and the incoming sx.cbak_guid is not
                        // used on insert.
                        cb.cbak_guid = Guid.NewGuid();
                        cb.cbak_musterikodu = TeldaRia.Tools.getstring(sx.cbak_musterikodu);
                        cb.cbak_musteriunvan = TeldaRia.Tools.getstring(sx.cbak_musteriunvan);
                        cb.cbak_caritipi = TeldaRia.Tools.getstring(sx.cbak_caritipi);
                        cb.cbak_musterialacakbakiye = TeldaRia.Tools.getdeci(sx.cbak_musterialacakbakiye);
                        cb.cbak_musteriborcbakiye = TeldaRia.Tools.getdeci(sx.cbak_musteriborcbakiye);
                        // The row's currency symbol is stored as its number, and ListeleLokal
                        // turns that number back into a symbol.
                        cb.cbak_doviz = TeldaRia.Tools.DovizSemboluToDovizno(sx.doviz);
                        // .Date keeps only the day part, so a vade carrying a time of day is
                        // stored at midnight of that day.
                        cb.cbak_vade = TeldaRia.Tools.getdate(sx.cbak_vade).Date;

                        cevap = cb.Insert(cmd);

                        // The first failed insert stops the loop and its result is returned, so
                        // later rows are not attempted.
                        if (cevap.Basarili == false) return cevap;
                    }

                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }

        /// <summary>
        /// guid is the cbak_guid string of the row to remove, as handed out by ListeleLokal. The
        /// choice between SilLokal and the API follows the same localdencalis rule as Kaydet.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string guid)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = SilLokal(guid);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string>() { guid }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// The row is found by its Guid alone, with no company check, then loaded and deleted by
        /// its cbak_id.
        /// </summary>
        public TeldaRia.DefaultReturn SilLokal(string guid)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE cb = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE(cmd);

                    cmd.CommandText = "select * from REEL_FINANS_CARIBAKIYE with(nolock) where cbak_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);

                    // When ReadData returns true, cb holds the matched row and Delete gets its
                    // cbak_id. If Delete returns false, cb.hatamesaji becomes Sonuc. If ReadData
                    // returns false, the not-found message is returned.
                    if (cb.ReadData(cmd))
                    {
                        if (cb.Delete(cmd, cb.cbak_id) == false)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = cb.hatamesaji;
                            return cevap;
                        }
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return cevap;
                    }

                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }

        /// <summary>
        /// The rows come back in cevap.Sonuc as JSON. The local flag selects ListeleLokal;
        /// otherwise firmakodu alone is passed to GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string firmakodu)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleLokal(firmakodu);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { firmakodu }, session, this.GetType().Name);
            }
            return cevap;
        }

        public TeldaRia.DefaultReturn ListeleLokal(string firmakodu)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();

            try
            {
                // A null or empty firmakodu fails here, before the company lookup and before any
                // connection is opened.
                if (string.IsNullOrEmpty(firmakodu))
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Firma Kodunu Giriniz!";
                    return cevap;
                }

                ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti fmt = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, session);

                cevap = fmt.FirmaGetir(firmakodu);
                if (cevap.Basarili == false) return cevap;

                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE cb = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_CARIBAKIYE(cmd);

                    // Rows are matched on the company code only. The query has no ORDER BY, so the
                    // list comes in whatever order the server returns.
                    cmd.CommandText = "select * from REEL_FINANS_CARIBAKIYE with(nolock) where cbak_carikod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);

                    System.Data.SqlClient.SqlDataAdapter dr = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dr.Fill(dt);

                    List<Satir> ds = new List<Satir>();
                    // Each DataTable row becomes a Satir with sec set to false, so the caller
                    // starts with nothing selected.
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        Satir sx = new Satir();
                        sx.sec = false;
                        sx.cbak_guid = TeldaRia.Tools.getguid(dt.Rows[k]["cbak_guid"]);
                        sx.cbak_musterikodu = TeldaRia.Tools.getstring(dt.Rows[k]["cbak_musterikodu"]);
                        sx.cbak_musteriunvan = TeldaRia.Tools.getstring(dt.Rows[k]["cbak_musteriunvan"]);
                        sx.cbak_caritipi = TeldaRia.Tools.getstring(dt.Rows[k]["cbak_caritipi"]);
                        sx.cbak_musterialacakbakiye = TeldaRia.Tools.getdeci(dt.Rows[k]["cbak_musterialacakbakiye"]);
                        sx.cbak_musteriborcbakiye = TeldaRia.Tools.getdeci(dt.Rows[k]["cbak_musteriborcbakiye"]);
                        // cbak_doviz is read as an integer and mapped back to the symbol that
                        // KaydetLokal converted from.
                        sx.doviz = TeldaRia.Tools.DovizNoToDovizSembolu(TeldaRia.Tools.Tamsayi(dt.Rows[k]["cbak_doviz"]));
                        sx.cbak_vade = TeldaRia.Tools.getdate(dt.Rows[k]["cbak_vade"]);
                        ds.Add(sx);
                    }

                    cevap.Basarili = true;
                    // On success, Sonuc carries the serialized list instead of a message. With no
                    // matching rows, the list is empty and Basarili is still true.
                    cevap.Sonuc = TeldaRia.Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }

        /// <summary>
        /// One row as exchanged with the caller. cbak_guid identifies the stored row for Sil, and
        /// sec is a selection flag that ListeleLokal sets to false and KaydetLokal does not read.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid cbak_guid { get; set; }
            [DisplayName("Cari Kod")]
            public string cbak_musterikodu { get; set; }
            [DisplayName("Cari Unvan")]
            public string cbak_musteriunvan { get; set; }
            [DisplayName("Cari Tipi")]
            public string cbak_caritipi { get; set; }
            [DisplayName("Borç Bakiye")]
            public decimal cbak_musteriborcbakiye { get; set; }
            [DisplayName("Alacak Bakiye")]
            public decimal cbak_musterialacakbakiye { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
            [DisplayName("Mevduat Vadesi")]
            public DateTime cbak_vade { get; set; }
        }

    }
}
