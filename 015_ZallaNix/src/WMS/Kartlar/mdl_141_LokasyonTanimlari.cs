/*
 * Handles location cards: reading the user's print profile, fetching barcode print data and saving
 * location rows in REEL_LOKASYON. Each public method checks the session's localdencalis flag and
 * either runs its local twin against the ERP database or calls the matching api_141_LokasyonKarti
 * route. The two print methods hand their queries to stored procedures and return the result as
 * JSON in Sonuc. KaydetLokal updates an existing location row found by its code, or inserts a new
 * one. The local methods open a fresh connection per call and report any exception as a failed
 * DefaultReturn carrying the exception text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Kartlar
{
    public class mdl_141_LokasyonTanimlari : BaseModel
    {
        #region Constructor

        public mdl_141_LokasyonTanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #endregion

        #region FormAyar

        /// <summary>
        /// Runs GetPrintProfileLocal when localdencalis is true; otherwise it calls the
        /// FormAyarGetirLokal route of the location API.
        /// </summary>
        public DefaultReturn GetPrintProfile()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis == true))
            {
                dr = GetPrintProfileLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_141_LokasyonKarti/FormAyarGetirLokal", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn GetPrintProfileLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The stored procedure is called with the current session user's id, so the
                    // profile returned belongs to that user.
                    cmd.CommandText = "exec reelsp_141_GetPrintProfile @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    // The result table is turned into a JSON string by DatatabletoClass,
                    // deserialized into a PrintProfile, and then serialized again with
                    // Tools.tojson. Sonuc therefore carries the JSON shape of PrintProfile rather
                    // than of the raw table.
                    var bmpdd = JsonConvert.DeserializeObject<PrintProfile>((TeldaRia.Tools.DatatabletoClass(dt)));
                       
                    dr.Sonuc = Tools.tojson(bmpdd);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }
        #endregion

        #region Yazdır 
        /// <summary>
        /// Runs YazdirLokal when localdencalis is true; otherwise it returns the result of the
        /// Yazdir route.
        /// </summary>
        public DefaultReturn Yazdir(string Barkod, int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis == true))
            {
                dr = YazdirLokal(Barkod, DepoNo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_141_LokasyonKarti/Yazdir", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn YazdirLokal(string Barkod, int DepoNo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); 
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The positional arguments are the user id, the barcode and the depot number,
                    // in that order.
                    cmd.CommandText = "exec reelsp_141_YazdirBarkod @userid,@Barkod,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Barkod);
                    cmd.Parameters.AddWithValue("@Depo", DepoNo);
                   
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    // The result table is wrapped in a DataSet, so Sonuc is the JSON of a DataSet
                    // holding that one table, not of the bare table.
                    ds.Tables.Add(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        #endregion

        #region Kaydet

        /// <summary>
        /// Runs KaydetLokal when localdencalis is true; otherwise it returns the result of the
        /// Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis == true))
            {
                dr = KaydetLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_141_LokasyonKarti/Kaydet", new System.Collections.Generic.List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); 
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DEPOLAR depo = new DEPOLAR();
                    REEL_LOKASYON lokTbl = new REEL_LOKASYON(cmd);


                    // The lookup filters only on ls_lokasyon, so an existing row with that code is
                    // updated even when evrak.Depo or evrak.Koridor differ from the stored values.
                    cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_lokasyon=@ls_lokasyon ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                    if (lokTbl.ReadData(cmd))
                    {
                        // On update only the dimensions, capacity and flags change. Depot,
                        // corridor, location code and barcode keep their stored values, so a new
                        // Barkodu is not written to an existing location.
                        lokTbl.ls_lastupdate = System.DateTime.Now;
                        lokTbl.ls_lastupuser = o.session.userid;
                        lokTbl.ls_en = evrak.En;
                        lokTbl.ls_boy = evrak.Boy;
                        lokTbl.ls_yukseklik = evrak.Yukseklik;
                        lokTbl.ls_kapasite = evrak.Kapasite;
                        lokTbl.ls_toplamaNoktasi = evrak.ToplamaNoktasi;
                        lokTbl.ls_blokaj = evrak.Blokaj;
                        lokTbl.ls_aktif = evrak.Aktif;
                        // The Update result becomes the return value directly; the method reaches
                        // its end either way.
                        dr = lokTbl.Update(cmd);
                    }
                    else
                    {
                        // The insert branch sets every column from evrak, with a fresh Guid and
                        // the session user and current time in both the creation and last-update
                        // stamps.
                        lokTbl.ls_guid = Guid.NewGuid();
                        lokTbl.ls_createdate = System.DateTime.Now;
                        lokTbl.ls_lastupdate = System.DateTime.Now;
                        lokTbl.ls_createuser = o.session.userid;
                        lokTbl.ls_lastupuser = o.session.userid;

                        lokTbl.ls_depo = evrak.Depo;
                        lokTbl.ls_koridor = evrak.Koridor;
                        lokTbl.ls_lokasyon = evrak.Lokasyon;
                        lokTbl.ls_barkod = evrak.Barkodu;
                        lokTbl.ls_en = evrak.En;
                        lokTbl.ls_boy = evrak.Boy;
                        lokTbl.ls_yukseklik = evrak.Yukseklik;
                        lokTbl.ls_kapasite = evrak.Kapasite;
                        lokTbl.ls_toplamaNoktasi = evrak.ToplamaNoktasi;
                        lokTbl.ls_blokaj = evrak.Blokaj;
                        lokTbl.ls_aktif = evrak.Aktif;
                        dr = lokTbl.Insert(cmd);
                        if (!dr.Basarili) { return dr; }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception becomes a failure carrying the full exception text.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Input for a location save: Lokasyon is the lookup key, and Depo, Koridor and Barkodu are
        /// used only when inserting. En, Boy and Yukseklik are whole numbers, while Kapasite is
        /// decimal.
        /// </summary>
        public class Evrak
        {
            public string Lokasyon { get; set; }
            public string Barkodu { get; set; }
            public string Koridor { get; set; }
            public int Depo { get; set; }
            public int En { get; set; }
            public int Boy { get; set; }
            public int Yukseklik { get; set; }
            public decimal Kapasite { get; set; }
            public bool ToplamaNoktasi { get; set; }
            public bool Blokaj { get; set; }
            public bool Aktif { get; set; }
        }

        #endregion
    }
}
