/*
 * Maintains rows in REEL_FINANS_SATIS_HEDEFLERI, each holding sh_satishedefi and sh_karlilikorani
 * for one company, sh_anagrupkodu, year and month. ListeleLokal returns a company's rows ordered
 * by group, year and month. SilLokal deletes one row by Guid. KaydetLokal rejects lists that
 * repeat a group, year and month, then updates or inserts every row inside one serializable
 * transaction. Each public method checks the session's localdencalis flag and either calls its
 * Lokal counterpart or hands its argument to GetApiSonuc2 under session.apipath. Results travel in
 * DefaultReturn, where Basarili marks success and Sonuc holds either JSON or the failure text.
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
using Newtonsoft.Json;

namespace ZallaNix.FinansYonetimi.REELFINANS.Kartlar
{
    public class mdl_59_satishedefleri : OrtakTanimlar.BaseModel
    {
        public mdl_59_satishedefleri(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        /// <summary>
        /// carikod selects the company. dsevrak carries the rows to save, and after ListeleLokal it
        /// holds the rows read back.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> dsevrak { get; set; }
        }

        /// <summary>
        /// With the local flag, bc comes back in Sonuc as JSON with dsevrak filled. Otherwise the
        /// whole bc is serialized and passed to GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(BaseClass bc)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleLokal(bc);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiKaydet", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// The company is looked up after the connection is opened. A failing lookup result is
        /// returned as is, and the using block still closes the connection.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();

            try
            {
                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti fmt = new mdl_25_firmatanitimkarti(o, o.session);

                    cevap = fmt.FirmaGetir(bc.carikod);
                    if (cevap.Basarili == false) return cevap;

                    DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI sh = new DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI(cmd);
                    // Ordering by group, then year, then month keeps each group's months together
                    // in time order.
                    cmd.CommandText = "select * from REEL_FINANS_SATIS_HEDEFLERI with(nolock) where sh_carikod=@cari order by sh_anagrupkodu,sh_yil,sh_ay";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", TeldaRia.Tools.getstring(bc.carikod));

                    System.Data.SqlClient.SqlDataAdapter dr = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dr.Fill(dt);
                    bc.dsevrak = new List<Satir>();
                    // The DataTable becomes Satir objects by serializing it with tojson and
                    // reading that JSON back with Newtonsoft. Satir properties are filled from
                    // fields with matching names. ayismi has no setter and is computed from sh_ay.
                    bc.dsevrak = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Satir>>(TeldaRia.Tools.tojson(dt));
                    cevap.Basarili = true;
                    // The whole bc, carikod included, is returned, so the caller gets back the
                    // same shape it sent with dsevrak filled.
                    cevap.Sonuc = TeldaRia.Tools.tojson(bc);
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
        /// When the API path is used, kayitguid is sent in its string form.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(Guid kayitguid)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = SilLokal(kayitguid);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiKaydet", new List<string>() { kayitguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Deletes directly by sh_guid, with no company check and no read beforehand.
        /// </summary>
        public TeldaRia.DefaultReturn SilLokal(Guid kayitguid)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();

            try
            {
                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));


                    DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI sh = new DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI(cmd);

                    cmd.CommandText = "delete from REEL_FINANS_SATIS_HEDEFLERI where sh_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", kayitguid);
                    // The affected-row count is not checked, so a Guid that matches no row also
                    // returns Basarili true.
                    cmd.ExecuteNonQuery();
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
        /// With the local flag set, KaydetLokal runs. Otherwise the whole bc, rows included, is
        /// serialized to one JSON string for GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass bc)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLokal(bc);
            }
            else
            {
                cevap = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiKaydet", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// The company is checked first, then duplicates inside the list, and only then does the
        /// transaction start. Every rejection therefore returns before anything is written.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn cevap = new TeldaRia.DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    c.Open();
                    System.Data.SqlClient.SqlCommand cmd = c.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti fmt = new mdl_25_firmatanitimkarti(o, o.session);

                    cevap = fmt.FirmaGetir(bc.carikod);
                    if (cevap.Basarili == false) return cevap;

                    //dsevrak içerisinde aynı aya aynı ana gruba ait birden fazla satır varsa hata ver

                    var duplicateSatir = bc.dsevrak.GroupBy(sx => new { sx.sh_anagrupkodu, sx.sh_yil, sx.sh_ay }).Where(x => x.Count() > 1).Select(y => new Satir
                    {
                        sh_anagrupkodu = y.Key.sh_anagrupkodu,
                        sh_yil = y.Key.sh_yil,
                        sh_ay = y.Key.sh_ay
                    }).ToList();

                    // Only rows inside bc.dsevrak are compared, keyed by group code, year and
                    // month; rows already stored are not consulted. Two rows with the same group
                    // code, the same year and month 3 form one group of count 2. The message names
                    // the first such group and shows its month through AyIsmi. A null dsevrak
                    // throws in GroupBy and is reported by the catch block.
                    if(duplicateSatir.Count>0)
                    {
                        cevap.Sonuc = "Ana Grup Kodu: " + duplicateSatir[0].sh_anagrupkodu + Environment.NewLine + "Yıl: " + duplicateSatir[0].sh_yil.ToString() + "Ay: " + TeldaRia.Tools.AyIsmi(duplicateSatir[0].sh_ay) + Environment.NewLine + "Satış Hedefi Tanımlanmıştır!";
                        cevap.Basarili = false;
                        return cevap;
                    }

                    DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI sh = new DalleDex.Finans.REELFINANS.Kartlar.REEL_FINANS_SATIS_HEDEFLERI(cmd);
                    // The transaction is set on cmd, which sh also uses, so every ReadData, Update
                    // and Insert below runs inside one serializable unit of work.
                    System.Data.SqlClient.SqlTransaction tr = c.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    cmd.Transaction = tr;

                    foreach (Satir sx in bc.dsevrak)
                    {
                        // The lookup uses the row's own sh_guid. A match means the stored row is
                        // updated; no match means a new row is inserted.
                        cmd.CommandText = "select * from REEL_FINANS_SATIS_HEDEFLERI with(nolock) where sh_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", sx.sh_guid);
                        if (sh.ReadData(cmd))
                        {
                            // An update changes only the target, the ratio and the audit fields.
                            // The group, year, month and company of a stored row stay as they
                            // were.
                            sh.sh_karlilikorani = TeldaRia.Tools.getdeci(sx.sh_karlilikorani);
                            sh.sh_satishedefi = TeldaRia.Tools.getdeci(sx.sh_satishedefi);
                            sh.sh_lastupdate = DateTime.Now;
                            sh.sh_lastupuser = o.session.userid;
                            cevap = sh.Update(cmd);
                            if (cevap.Basarili == false)
                            {
                                // Rolling back here undoes every row already written in this call
                                // before the failed result is returned.
                                tr.Rollback();
                                return cevap;
                            }
                        }
                        else
                        {
                            // A new row takes its company from bc.carikod rather than from the
                            // row. It also gets a fresh Guid instead of sx.sh_guid.
                            sh.sh_anagrupadi = TeldaRia.Tools.getstring(sx.sh_anagrupadi);
                            sh.sh_anagrupkodu = TeldaRia.Tools.getstring(sx.sh_anagrupkodu);
                            sh.sh_ay = TeldaRia.Tools.Tamsayi(sx.sh_ay);
                            sh.sh_carikod = TeldaRia.Tools.getstring(bc.carikod);
                            sh.sh_createdate = DateTime.Now;
                            sh.sh_createuser = o.session.userid;
                            sh.sh_guid = Guid.NewGuid();
                            sh.sh_karlilikorani = TeldaRia.Tools.getdeci(sx.sh_karlilikorani);
                            sh.sh_lastupdate = DateTime.Now;
                            sh.sh_lastupuser = o.session.userid;
                            sh.sh_satishedefi = TeldaRia.Tools.getdeci(sx.sh_satishedefi);
                            sh.sh_yil = TeldaRia.Tools.Tamsayi(sx.sh_yil);
                            cevap = sh.Insert(cmd);
                            if (cevap.Basarili == false)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }
                    }
                    // Commit is reached only after every row has been updated or inserted. An
                    // empty dsevrak commits with nothing written and returns success.
                    tr.Commit();
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception skips Commit, so nothing from this call is committed; the text of
                // the exception becomes Sonuc.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// One target row. sh_guid identifies the stored row for updates and for Sil. sh_ay is the
        /// month number, and ayismi is its name from AyIsmi, shown under the Ay label, while sh_ay
        /// itself carries no DisplayName.
        /// </summary>
        public class Satir
        {
            public Guid sh_guid { get; set; }
            [DisplayName("Ana Grup Kodu")]
            public string sh_anagrupkodu { get; set; }
            [DisplayName("Ana Grup Adı")]
            public string sh_anagrupadi { get; set; }
            [DisplayName("Yıl")]
            public Int32 sh_yil { get; set; }
            [DisplayName("Ay")]
            public string ayismi { get { return TeldaRia.Tools.AyIsmi(sh_ay); } }
            public Int32 sh_ay { get; set; }
            [DisplayName("Satış Hedefi")]
            public decimal sh_satishedefi { get; set; }
            [DisplayName("Karlılık Oranı")]
            public decimal sh_karlilikorani { get; set; }

        }

    }
}
