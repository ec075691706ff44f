/*
 * Keeps a firm's rows in REEL_FINANS_ODEME_EMIRLERI in the master database: it saves new rows,
 * deletes one by guid and lists the rows of one firm. Each public method runs its ...Lokal version
 * when localdencalis is true, and otherwise calls the remote API through GetApiSonuc2. Saving and
 * listing first require a firm code that mdl_25_firmatanitimkarti.FirmaGetir accepts. Rows are
 * written and read with ode_tip 0, and currency is stored as a number but exchanged with callers
 * as a symbol.
 */
namespace ZallaNix.FinansYonetimi.Evraklar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using RestSharp;
    using ZallaNix.OrtakTanimlar;
    using DalleDex.Finans.REELFINANS.Evraklar;
    using TeldaRia;
    using TeldaRia.Utilities;

    /// <summary>
    /// Model that needs the o and session objects handed to BaseModel for connection strings and
    /// the remote path.
    /// </summary>
    public class mdl_26_firmasenetlistesi : BaseModel
    {
        public mdl_26_firmasenetlistesi(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Saves the rows, locally or by posting the whole object as JSON to the remote API.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass data)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = KaydetLokal(data);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { Tools.tojson(data) }, session, this.GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Requires a firm code and a successful FirmaGetir before anything touches the database.
        /// FirmaGetir's failing result is returned unchanged.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(data.carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }

                ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti kartlar = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, session);
                c = kartlar.FirmaGetir(Tools.getstring(data.carikod));
                if (c.Basarili == false)
                {
                    return c;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // These rows live in the master database named in the session, not in the ERP
                    // database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    
                    // One object carries the shared fields: firm code, audit stamps, empty
                    // position and type 0. The loop then changes only the per-row values.
                    REEL_FINANS_ODEME_EMIRLERI odeme = new REEL_FINANS_ODEME_EMIRLERI(cmd);
                    odeme.ode_carikod = Tools.getstring(data.carikod);
                    odeme.ode_createdate = DateTime.Now;
                    odeme.ode_createuser = o.session.userid;
                    odeme.ode_lastupdate = DateTime.Now;
                    odeme.ode_lastupuser = o.session.userid;
                    odeme.ode_pozisyon = "";
                    odeme.ode_tip = 0;

                    // A null ds throws here, and the catch returns the exception text. Each row is
                    // inserted on its own, and the first failure returns with earlier rows left in
                    // place.
                    foreach (mdl_26_firmasenetlistesi.Satir r in data.ds)
                    {
                        // Converts the currency symbol from the row into the numeric currency code
                        // stored in the table.
                        odeme.ode_doviz = Tools.DovizSemboluToDovizno(r.doviz);
                        // A new guid per row gives each insert its own key; that guid is what
                        // SilLokal later deletes by.
                        odeme.ode_guid = Guid.NewGuid();
                        odeme.ode_tutar = Tools.getdeci(r.ode_tutar);
                        odeme.ode_vade = Tools.getdate(r.ode_vade).Date;
                        odeme.ode_borclu = Tools.getstring(r.ode_borclu);

                        c = odeme.Insert(cmd);
                        if (c.Basarili == false)
                        {
                            return c;
                        }
                    }

                    c.Basarili = true;
                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }

            return c;
        }

        /// <summary>
        /// Deletes one row by guid, locally or through the remote API.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = SilLokal(guid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string>() { guid }, session, this.GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Reads the row by guid first; the delete then uses the ode_id found by that read.
        /// </summary>
        public DefaultReturn SilLokal(string guid)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ODEME_EMIRLERI odeme = new REEL_FINANS_ODEME_EMIRLERI(cmd);

                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);

                    // ReadData is given the command after its query and guid parameter are set, so
                    // it loads the matching row.
                    if (odeme.ReadData(cmd) == true)
                    {
                        if (odeme.Delete(cmd, odeme.ode_id) == false)
                        {
                            c.Basarili = false;
                            // On a failed delete the object's own error message is returned.
                            c.Sonuc = odeme.hatamesaji;
                            return c;
                        }
                    }
                    else
                    {
                        c.Basarili = false;
                        // A guid with no matching row is reported as not found rather than treated
                        // as success.
                        c.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return c;
                    }

                    c.Basarili = true;
                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }


            return c;
        }

        /// <summary>
        /// Lists a firm's rows, locally or through the remote API.
        /// </summary>
        public DefaultReturn Listele(string firmakodu)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = ListeleLokal(firmakodu);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { firmakodu }, session, this.GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Applies the same firm-code checks as KaydetLokal before reading.
        /// </summary>
        public DefaultReturn ListeleLokal(string firmakodu)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(firmakodu))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }

                ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti kartlar = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(o, session);
                c = kartlar.FirmaGetir(firmakodu);
                if (c.Basarili == false)
                {
                    return c;
                }


                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_FINANS_ODEME_EMIRLERI odeme = new REEL_FINANS_ODEME_EMIRLERI(cmd);

                    // Reads only rows of type 0 for the firm, the same type KaydetLokal writes.
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_carikod=@carikod and ode_tip=@ode_tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);
                    cmd.Parameters.AddWithValue("@ode_tip", 0);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    List<mdl_26_firmasenetlistesi.Satir> liste = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        mdl_26_firmasenetlistesi.Satir s = new Satir();
                        // Converts the stored currency number back to its symbol, the reverse of
                        // the conversion used when saving.
                        s.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // Every listed row starts unselected.
                        s.sec = false;
                        s.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        s.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        s.ode_vade = Tools.getdate(dt.Rows[i]["ode_vade"]);
                        s.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        liste.Add(s);
                    }

                    c.Basarili = true;
                    // The list is returned as JSON in Sonuc; an empty result gives an empty list,
                    // not an error.
                    c.Sonuc = Tools.tojson(liste);
                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }


            return c;
        }

        /// <summary>
        /// Save request: a firm code and the rows to insert for it.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<mdl_26_firmasenetlistesi.Satir> ds { get; set; }
        }

        /// <summary>
        /// One row for list and save. DisplayName gives each property the name shown by
        /// component-model data binding.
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
