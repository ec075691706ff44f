/*
 * Serves a payment list screen. Each public operation is a pair: a dispatcher checks the session's
 * localdencalis flag and then either calls its ...Lokal twin or sends the arguments to an
 * apireel/api_63 route through StaticClasses.GetApiSonuc2, serializing objects with Tools.tojson
 * first. Each ...Lokal method opens its own SqlConnection, switches to the session's ERP database,
 * and either reads through reelsp_63 stored procedures or writes rows of REEL_ODEME_LISTESI,
 * REEL_EVRAK_ONAY and REEL_CARI_HESAPLAR. BaseClass carries one document row from the caller into
 * those writes. No state is kept between calls; every method builds a fresh DefaultReturn, sets
 * Basarili, and puts a JSON payload, a message or exception text in Sonuc.
 */
using System;
using TeldaRia;
using System.Collections.Generic;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using System.Linq;
using DalleDex.Finans.Operasyonlar;
using System.Data;
using static TeldaRia.CommonControls;
using JalmeRia;
using DalleDex.SatisYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// The local paths read the session through o.session, while the remote paths use the inherited
    /// session field for both the API path and the call itself.
    /// </summary>
    public class mdl_63_odemelistesi : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// One payment-list row as sent by the caller. A document is identified by carikod plus
        /// tablename, evraktip, evrakseri and evraksira, and the single-row delete methods also
        /// match on odemetarihi.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Stored as ol_odemetarihi in REEL_ODEME_LISTESI and, by the single-row evrak methods,
            /// as evr_onaytarihi in REEL_EVRAK_ONAY. Every use in this class cuts it to its date
            /// part, and KaydetLokal ignores it and takes the date from its own parameter.
            /// </summary>
            public DateTime odemetarihi { get; set; }
            public string carikod { get; set; }
            public int grup { get; set; }
            public int doviz { get; set; }
            public string tablename { get; set; }
            public int evraktip { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public DateTime vadetarihi { get; set; }
            /// <summary>
            /// Amount written by OdemeOnayLokal, OnayliEvrakOnayLokal and OnaysizEvrakOnayLokal;
            /// KaydetLokal writes meblag into the same columns instead.
            /// </summary>
            public decimal tutar { get; set; }
            public decimal odenecektutar { get; set; }
            public decimal meblag { get; set; }
            /// <summary>
            /// Only KaydetLokal reads evr_onaysiz, evrakonay and odemeonay. There they decide, item
            /// by item, the onaysiz flag and whether approval user and date are filled or left at
            /// zero.
            /// </summary>
            public bool evr_onaysiz { get; set; }
            public bool evrakonay { get; set; }
            public bool odemeonay { get; set; }
            public bool karaliste { get; set; }
        }

        /// <summary>
        /// Passes both arguments to BaseModel and adds no state of its own.
        /// </summary>
        public mdl_63_odemelistesi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region Parametre ListesiGetir
        /// <summary>
        /// Unlike the other operations, nothing in this class routes this one to the API, so it
        /// always runs in-process. A null list is reported as Basarili false with an empty Sonuc,
        /// so the caller sees a failure with no message. A non-null list, even an empty one, is a
        /// success.
        /// </summary>
        public DefaultReturn ParametreGetirLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                Params P = new Params();
                List<Params.Parametre> ParametreListesi = P.ParametreListesi(o, 63, o.session.userid, 0);

                if (ParametreListesi == null)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "";
                    return dr;
                }

                dr.Basarili = true;
                dr.Sonuc = Tools.tojson(ParametreListesi);
            }
            catch (Exception ex)
            {
                // As in every method here, the exception is not rethrown. Its ToString, which
                // includes the stack trace, goes back to the caller in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Listele
        /// <summary>
        /// Dispatcher pattern shared by every public operation below. If localdencalis is true, the
        /// Lokal twin runs in-process against SQL Server. Otherwise the route is appended to
        /// session.apipath and passed to StaticClasses.GetApiSonuc2 together with the argument
        /// list, and its DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn Listele(DateTime tarih, DateTime reftarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(tarih, reftarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele",
                    new List<string>() { tarih.ToString() }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Both dates are cut to midnight before they reach reelsp_63_listele, so any time of day
        /// on the same date produces the same list.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime tarih, DateTime reftarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                
                // The using block closes the connection on every exit, including early returns and
                // the exception caught below.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // ChangeDatabase moves the open connection to the ERP database named in the
                    // session, so every command run on cm targets that database whatever catalog
                    // the connection string names.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    // A timeout of 0 lets the command run without limit, so a slow procedure
                    // blocks the caller instead of failing.
                    cm.CommandTimeout = 0;
                    REEL_ODEME_LISTESI rol = new REEL_ODEME_LISTESI(cm);
                    REEL_EVRAK_ONAY REO = new REEL_EVRAK_ONAY(cm);
                    REEL_CARI_HESAPLAR RCH = new REEL_CARI_HESAPLAR(cm);

                    cm.CommandText = "exec reelsp_63_listele @tarih,@reftarih";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@tarih", Tools.getdate(tarih).Date);
                    cm.Parameters.AddWithValue("@reftarih", Tools.getdate(reftarih).Date);
                    DataSet ds1 = new DataSet();
                    SqlDataAdapter adapter = new SqlDataAdapter(cm);
                    // Fill leaves the already open connection open and loads every result set the
                    // procedure returns into its own table of ds1. The JSON in Sonuc therefore
                    // holds all of them in order.
                    adapter.Fill(ds1);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds1);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Onay
        public DefaultReturn OdemeOnay(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeOnayLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Onay",
                    new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Approves payment for a single document by inserting one new REEL_ODEME_LISTESI row. No
        /// existing row with the same key is looked up, so two calls for the same document add two
        /// rows. OdemeOnayIptalLokal later deletes all such rows at once.
        /// </summary>
        public DefaultReturn OdemeOnayLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
              
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;

                    // The entity is built on cm, and Insert is given the same command, so the row
                    // is written on the connection opened above.
                    REEL_ODEME_LISTESI rol = new REEL_ODEME_LISTESI(cm);

                    rol.ol_guid = Guid.NewGuid();
                    // The create, update and approval stamps are today's date at midnight, not the
                    // current time. KaydetLokal, by contrast, stores full timestamps for create
                    // and update.
                    rol.ol_createdate = DateTime.Now.Date;
                    rol.ol_createuser = o.session.userid;
                    rol.ol_lastupdate = DateTime.Now.Date;
                    rol.ol_lastupuser = o.session.userid;
                    rol.ol_carikod = Tools.getstring(bc.carikod);
                    rol.ol_grupno = Tools.Tamsayi(bc.grup);
                    rol.ol_tutar = Tools.getdeci(bc.tutar);
                    rol.ol_doviz = Tools.Tamsayi(bc.doviz);
                    rol.ol_vade = Tools.getdate(bc.vadetarihi).Date;
                    rol.ol_odemetarihi = Tools.getdate(bc.odemetarihi).Date;
                    rol.ol_odenecektutar = Tools.getdeci(bc.odenecektutar);
                    rol.ol_tablename = Tools.getstring(bc.tablename);
                    rol.ol_evraktip = Tools.Tamsayi(bc.evraktip);
                    rol.ol_evrakseri = Tools.getstring(bc.evrakseri);
                    rol.ol_evraksira = Tools.Tamsayi(bc.evraksira);
                    rol.ol_onayuserid = o.session.userid;
                    rol.ol_onaytarihi = DateTime.Now.Date;
                    // Payment type and code are always written as 0 and an empty string; no method
                    // in this class sets other values.
                    rol.ol_odemetipi = 0;
                    rol.ol_odemekodu = "";
                    // Insert's DefaultReturn replaces dr. On failure it is returned as is; on
                    // success its Sonuc is kept and only Basarili is set again.
                    dr = rol.Insert(cm);


                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Onay İptal
        public DefaultReturn OdemeOnayIptal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeOnayIptalLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Onay",
                    new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Undoes OdemeOnayLokal by deleting on the six columns that insert wrote: carikod, payment
        /// date, tablename, evraktip, evrakseri and evraksira. Every matching row is removed and
        /// the affected count is ignored, so a key matching nothing still returns Basarili true.
        /// </summary>
        public DefaultReturn OdemeOnayIptalLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;

                    REEL_ODEME_LISTESI rol = new REEL_ODEME_LISTESI(cm);

                    cm.CommandText = "delete from REEL_ODEME_LISTESI where ol_carikod=@cari and ol_odemetarihi=@odemetarihi and ol_tablename=@tablename and ol_evraktip=@evraktip and ol_evrakseri=@seri and ol_evraksira=@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    // Cutting the date here mirrors the insert, which stored odemetarihi.Date. A
                    // payment date of 14:30 was saved as 00:00, so the parameter must also be
                    // 00:00 to match.
                    cm.Parameters.AddWithValue("@odemetarihi", Tools.getdate(bc.odemetarihi).Date);
                    cm.Parameters.AddWithValue("@tablename", Tools.getstring(bc.tablename));
                    cm.Parameters.AddWithValue("@evraktip", Tools.Tamsayi(bc.evraktip));
                    cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cm.ExecuteNonQuery();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion

        #region Evrak Onay İptal
        public DefaultReturn EvrakOnayIptal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EvrakOnayIptalLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OnayIptal",
                    new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Removes approvals written by OnayliEvrakOnayLokal or OnaysizEvrakOnayLokal. Both store
        /// the payment date as evr_onaytarihi, so the caller's odemetarihi, cut to midnight, is
        /// compared with that column. Rows with evr_onaysiz true or false are deleted alike, and
        /// zero matches still count as success.
        /// </summary>
        public DefaultReturn EvrakOnayIptalLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    REEL_EVRAK_ONAY rol = new REEL_EVRAK_ONAY(cm);

                    cm.CommandText = "delete from REEL_EVRAK_ONAY where evr_carikod=@cari and evr_tablename=@tablename and evr_evraktip=@evraktip and evr_evrakseri=@seri and evr_evraksira=@sira and evr_onaytarihi=@onaytarihi";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    // SqlClient binds parameters by name, so adding @onaytarihi before the others
                    // does not matter even though it comes last in the WHERE clause.
                    cm.Parameters.AddWithValue("@onaytarihi", Tools.getdate(bc.odemetarihi).Date);
                    cm.Parameters.AddWithValue("@tablename", Tools.getstring(bc.tablename));
                    cm.Parameters.AddWithValue("@evraktip", Tools.Tamsayi(bc.evraktip));
                    cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cm.ExecuteNonQuery();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion

        #region Onaylı Evrak Onay
        public DefaultReturn OnayliEvrakOnay(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OnayliEvrakOnayLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/EvrakOnay",
                    new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Inserts one REEL_EVRAK_ONAY row with evr_onaysiz false and the current user as approver.
        /// It differs from OnaysizEvrakOnayLokal only in that flag. No existing row is checked, so
        /// repeated calls add more approvals with the same key.
        /// </summary>
        public DefaultReturn OnayliEvrakOnayLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
              
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;

                    REEL_EVRAK_ONAY rol = new REEL_EVRAK_ONAY(cm);

                    rol.evr_guid = Guid.NewGuid();
                    rol.evr_createdate = DateTime.Now.Date;
                    rol.evr_createuser = o.session.userid;
                    rol.evr_lastupdate = DateTime.Now.Date;
                    rol.evr_lastupuser = o.session.userid;
                    rol.evr_carikod = Tools.getstring(bc.carikod);
                    rol.evr_tutar = Tools.getdeci(bc.tutar);
                    rol.evr_doviz = Tools.Tamsayi(bc.doviz);
                    rol.evr_vade = Tools.getdate(bc.vadetarihi).Date;
                    rol.evr_tablename = Tools.getstring(bc.tablename);
                    rol.evr_evraktip = Tools.Tamsayi(bc.evraktip);
                    rol.evr_evrakseri = Tools.getstring(bc.evrakseri);
                    rol.evr_evraksira = Tools.Tamsayi(bc.evraksira);
                    rol.evr_onayuserid = o.session.userid;
                    // The approval date column takes the payment date, not today. This ties the
                    // row to a payment day, which the date-based deletes in EvrakOnayIptalLokal
                    // and KaydetLokal match on.
                    rol.evr_onaytarihi = Tools.getdate(bc.odemetarihi).Date;
                    rol.evr_onaysiz = false;
                    dr = rol.Insert(cm);


                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Onaysız Evrak Onay
        public DefaultReturn OnaysizEvrakOnay(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OnaysizEvrakOnayLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OnaysizEvrakOnay",
                    new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Same insert as OnayliEvrakOnayLokal except that evr_onaysiz is true; the current user is
        /// still written as approver.
        /// </summary>
        public DefaultReturn OnaysizEvrakOnayLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;

                    REEL_EVRAK_ONAY rol = new REEL_EVRAK_ONAY(cm);

                    rol.evr_guid = Guid.NewGuid();
                    rol.evr_createdate = DateTime.Now.Date;
                    rol.evr_createuser = o.session.userid;
                    rol.evr_lastupdate = DateTime.Now.Date;
                    rol.evr_lastupuser = o.session.userid;
                    rol.evr_carikod = Tools.getstring(bc.carikod);
                    rol.evr_tutar = Tools.getdeci(bc.tutar);
                    rol.evr_doviz = Tools.Tamsayi(bc.doviz);
                    rol.evr_vade = Tools.getdate(bc.vadetarihi).Date;
                    rol.evr_tablename = Tools.getstring(bc.tablename);
                    rol.evr_evraktip = Tools.Tamsayi(bc.evraktip);
                    rol.evr_evrakseri = Tools.getstring(bc.evrakseri);
                    rol.evr_evraksira = Tools.Tamsayi(bc.evraksira);
                    rol.evr_onayuserid = o.session.userid;
                    rol.evr_onaytarihi = Tools.getdate(bc.odemetarihi).Date;
                    rol.evr_onaysiz = true;
                    dr = rol.Insert(cm);


                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Ödeme Listesinde Değerlendirme
        public DefaultReturn OdemeListesindeDegerlendirme(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeListesindeDegerlendirmeLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OdemeListesindeDegerlendirme",
                    new List<string>() { carikod}, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Sets ch_odemelistesinde_degerlendirme to true for one carikod, creating the
        /// REEL_CARI_HESAPLAR row if none exists, so on success the flag is true whether or not a
        /// row existed before.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirmeLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    REEL_CARI_HESAPLAR RCH = new REEL_CARI_HESAPLAR(cm);
                    CARI_HESAPLAR_MDL CHM = new CARI_HESAPLAR_MDL();
                    // CHM.ReadData must succeed first. If it reports failure, that result is
                    // returned and REEL_CARI_HESAPLAR is never touched, so the flag is set only
                    // for a carikod that ReadData accepts.
                    dr = CHM.ReadData(o, carikod);

                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // The NOLOCK hint reads without taking shared locks, so this existence check
                    // can also see rows from transactions not yet committed.
                    cm.CommandText = "select * from REEL_CARI_HESAPLAR with(nolock) where ch_carikod=@carikod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@carikod", carikod);

                    // ReadData's boolean picks the path. When it is true, only the flag and the
                    // update stamps are changed before Update; when it is false, a new row is
                    // inserted below.
                    if(RCH.ReadData(cm))
                    {
                        RCH.ch_lastupdate = DateTime.Now;
                        RCH.ch_lastupuser = o.session.userid;
                        RCH.ch_odemelistesinde_degerlendirme = true;
                        dr = RCH.Update(cm);

                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    else
                    {
                        // The insert path fills in only the stamps, a new guid, the carikod and
                        // the flag; no other column is assigned here.
                        RCH.ch_createdate = DateTime.Now;
                        RCH.ch_createuser = o.session.userid;
                        RCH.ch_lastupdate = DateTime.Now;
                        RCH.ch_lastupuser = o.session.userid;
                        RCH.ch_guid = Guid.NewGuid();
                        RCH.ch_carikod = carikod;
                        RCH.ch_odemelistesinde_degerlendirme = true;
                        dr = RCH.Insert(cm);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }


                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Ödeme Listesinde Değerlendirmeyi Kaldır
        public DefaultReturn OdemeListesindeDegerlendirmeKaldir(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeListesindeDegerlendirmeKaldirLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OdemeListesindeDegerlendirmeKaldir",
                    new List<string>() { carikod }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Mirror of OdemeListesindeDegerlendirmeLokal with the flag set to false. A carikod with
        /// no REEL_CARI_HESAPLAR row still gets a new row holding false, so removal can also create
        /// a row.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirmeKaldirLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
              
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    REEL_CARI_HESAPLAR RCH = new REEL_CARI_HESAPLAR(cm);
                    CARI_HESAPLAR_MDL CHM = new CARI_HESAPLAR_MDL();
                    dr = CHM.ReadData(o, carikod);

                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    cm.CommandText = "select * from REEL_CARI_HESAPLAR with(nolock) where ch_carikod=@carikod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@carikod", carikod);

                    if (RCH.ReadData(cm))
                    {
                        RCH.ch_lastupdate = DateTime.Now;
                        RCH.ch_lastupuser = o.session.userid;
                        RCH.ch_odemelistesinde_degerlendirme = false;
                        dr = RCH.Update(cm);

                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    else
                    {
                        RCH.ch_createdate = DateTime.Now;
                        RCH.ch_createuser = o.session.userid;
                        RCH.ch_lastupdate = DateTime.Now;
                        RCH.ch_lastupuser = o.session.userid;
                        RCH.ch_guid = Guid.NewGuid();
                        RCH.ch_carikod = carikod;
                        RCH.ch_odemelistesinde_degerlendirme = false;
                        dr = RCH.Insert(cm);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }


                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Carileri Listele
        public DefaultReturn CarilerListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CarilerListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/CarilerListele",
                    new List<string>() { }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Tools.GetDataTable reports failure through succeed and errormessage, and that message
        /// goes into Sonuc. On success only the single DataTable is serialized, unlike
        /// ListeleLokal, which serializes a whole DataSet.
        /// </summary>
        public DefaultReturn CarilerListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    REEL_CARI_HESAPLAR RCH = new REEL_CARI_HESAPLAR(cm);

                    cm.CommandText = "exec reelsp_63_carilistele";
                    cm.Parameters.Clear();
                    DATATABLEDONUS _dtbl = Tools.GetDataTable(cm);
                    if (_dtbl.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = _dtbl.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(_dtbl.dataTable);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Ödeme Listesi Kaydet
        public DefaultReturn Kaydet(List<BaseClass> dsevrak, DateTime odemetarihi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(dsevrak, odemetarihi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/EvrakOnay",
                    new List<string>() { Tools.tojson(dsevrak),Tools.tojson(odemetarihi) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Replaces the saved payment list for one payment date. It first deletes the
        /// REEL_ODEME_LISTESI and REEL_EVRAK_ONAY rows for that date whose tablename is
        /// CARI_HESAP_HAREKETLERI, then inserts one row into each table per list item. The commands
        /// run with no transaction, so an early return on a failed insert leaves the deletes and
        /// all earlier inserts in place.
        /// </summary>
        public DefaultReturn KaydetLokal(List<BaseClass> dsevrak, DateTime odemetarihi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    // An empty list is rejected before either delete runs, so saving zero rows
                    // never clears a date; the using block still closes the connection that was
                    // already opened.
                    if (dsevrak.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Ödeme Listesi Bulunamadı";
                        return dr;
                    }

                    REEL_EVRAK_ONAY REO = new REEL_EVRAK_ONAY(cm);
                    REEL_ODEME_LISTESI ROL = new REEL_ODEME_LISTESI(cm);

                    // The delete compares odemetarihi exactly as passed, without cutting it to the
                    // date, and the inserts store the same value, so rows are replaced only when
                    // the same date and time are saved again. Rows for that date with another
                    // tablename are kept, and items in dsevrak with another tablename are added
                    // without removing earlier copies.
                    cm.CommandText = "delete REEL_ODEME_LISTESI where ol_odemetarihi=@odemetarihi and ol_tablename='CARI_HESAP_HAREKETLERI'";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cm.ExecuteNonQuery();

                    cm.CommandText = "delete REEL_EVRAK_ONAY where evr_onaytarihi=@odemetarihi and evr_tablename='CARI_HESAP_HAREKETLERI'";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cm.ExecuteNonQuery();

                    // ROL and REO are single objects reused for every item. Each field this loop
                    // sets is reassigned on every pass, in both branches of each if, and a new
                    // guid is drawn per row, so these columns carry nothing over from the previous
                    // item.
                    foreach (BaseClass bc in dsevrak)
                    {
                        ROL.ol_guid = Guid.NewGuid();
                        ROL.ol_createdate = DateTime.Now;
                        ROL.ol_createuser = o.session.userid;
                        ROL.ol_lastupdate = DateTime.Now;
                        ROL.ol_lastupuser = o.session.userid;
                        ROL.ol_carikod = Tools.getstring(bc.carikod);
                        ROL.ol_grupno = Tools.Tamsayi(bc.grup);
                        // Both tables take the amount from meblag here, whereas the single-row
                        // methods use tutar.
                        ROL.ol_tutar = Tools.getdeci(bc.meblag);
                        ROL.ol_doviz = Tools.Tamsayi(bc.doviz);
                        ROL.ol_vade = Tools.getdate(bc.vadetarihi).Date;
                        ROL.ol_odemetarihi = odemetarihi;
                        ROL.ol_odenecektutar = Tools.getdeci(bc.odenecektutar);
                        ROL.ol_tablename = Tools.getstring(bc.tablename);
                        ROL.ol_evraktip = Tools.Tamsayi(bc.evraktip);
                        ROL.ol_evrakseri = Tools.getstring(bc.evrakseri);
                        ROL.ol_evraksira = Tools.Tamsayi(bc.evraksira);
                        // odemeonay decides whether the payment row counts as approved now. True
                        // writes the current user and today's date; false writes user 0 and the
                        // date that Tools.bostarih returns for now.
                        if (bc.odemeonay)
                        {
                            ROL.ol_onayuserid = o.session.userid;
                            ROL.ol_onaytarihi = DateTime.Now.Date;
                        }
                        else
                        {
                            ROL.ol_onayuserid = 0;
                            ROL.ol_onaytarihi = Tools.bostarih(DateTime.Now);
                        }
                        
                        ROL.ol_odemetipi = 0;
                        ROL.ol_odemekodu = "";
                        dr = ROL.Insert(cm);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }

                        REO.evr_guid = Guid.NewGuid();
                        REO.evr_createdate = DateTime.Now;
                        REO.evr_createuser = o.session.userid;
                        REO.evr_lastupdate = DateTime.Now;
                        REO.evr_lastupuser = o.session.userid;
                        REO.evr_carikod = Tools.getstring(bc.carikod);
                        REO.evr_tutar = Tools.getdeci(bc.meblag);
                        REO.evr_doviz = Tools.Tamsayi(bc.doviz);
                        REO.evr_vade = Tools.getdate(bc.vadetarihi).Date;
                        REO.evr_tablename = Tools.getstring(bc.tablename);
                        REO.evr_evraktip = Tools.Tamsayi(bc.evraktip);
                        REO.evr_evrakseri = Tools.getstring(bc.evrakseri);
                        REO.evr_evraksira = Tools.Tamsayi(bc.evraksira);
                        // As in the single-row evrak methods, the approval date is the payment
                        // date, and the second delete above matches on it.
                        REO.evr_onaytarihi = odemetarihi;
                        // evr_onaysiz is copied as is, and evrakonay alone decides the approver.
                        // For example, an item with evr_onaysiz true and evrakonay false is
                        // written with evr_onaysiz true and evr_onayuserid 0.
                        if (bc.evr_onaysiz)
                        {
                            REO.evr_onaysiz = true;
                        }
                        else
                        {
                            REO.evr_onaysiz = false;
                        }
                        if (bc.evrakonay)
                        {
                            REO.evr_onayuserid = o.session.userid;
                        }
                        else
                        {
                            REO.evr_onayuserid = 0;
                        }
                        
                        dr = REO.Insert(cm);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    // Reached only when every item was inserted into both tables; Sonuc keeps
                    // whatever the last REO.Insert returned.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion

        #region Fatura Dosya Yolu
        public DefaultReturn FaturaDosyaYolu(int chaevraktip,string evrakseri,int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = FaturaDosyaYoluLokal(chaevraktip , evrakseri , evraksira);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/FaturaDosyaYolu",
                    new List<string>() {}, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Asks reelsp_63_dosyayolu for one value keyed by document type, series and number.
        /// ExecuteScalar keeps only the first column of the first row, which is converted with
        /// Tools.getstring into Sonuc. Basarili is set to true whatever the procedure returns,
        /// including no row.
        /// </summary>
        public DefaultReturn FaturaDosyaYoluLokal(int chaevraktip, string evrakseri, int evraksira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
               
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = con.CreateCommand();
                    cm.CommandTimeout = 0;
                    REEL_CARI_HESAPLAR RCH = new REEL_CARI_HESAPLAR(cm);

                    cm.CommandText = "exec reelsp_63_dosyayolu @evraktip,@seri,@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@evraktip", chaevraktip);
                    cm.Parameters.AddWithValue("@seri", evrakseri);
                    cm.Parameters.AddWithValue("@sira", evraksira);
                    dr.Sonuc = Tools.getstring(cm.ExecuteScalar());
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
        #endregion
    }
}
