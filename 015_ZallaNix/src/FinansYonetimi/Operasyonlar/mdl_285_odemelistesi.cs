/*
 * Keeps a list of documents chosen for payment on a given date and the approval state of each one,
 * kept in the tables REEL_ODEME_LISTESI and REEL_EVRAK_ONAY, and sets a per-account flag in
 * REEL_CARI_HESAPLAR. Apart from ParametreGetirLokal, each operation comes as a pair. A public
 * dispatcher reads session.localdencalis and either calls its Lokal twin or posts the arguments as
 * strings to an apireel/api_63 path through StaticClasses.GetApiSonuc2. Each Lokal method opens
 * its own SqlConnection, switches to the ERP database named in the session and runs one command
 * object for the whole call. Every outcome travels back in a DefaultReturn: Basarili says whether
 * it worked, and Sonuc carries JSON, a scalar string or the text of a caught exception. The class
 * keeps no state between calls beyond the o and session objects it gets from BaseModel.
 */
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Finans.Operasyonlar;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using ZallaNix.MIKRO.MDL;

namespace ZallaNix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds no fields of its own, so each call stands alone and callers may invoke the methods in
    /// any order; what links them is the rows they leave in the database.
    /// </summary>
    public class mdl_285_odemelistesi : BaseModel
    {
        /// <summary>
        /// One document row as the screen and the JSON API exchange it; the Lokal methods copy
        /// selected properties of it into table columns.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Used as ol_odemetarihi when a single payment row is written or deleted, and also as
            /// evr_onaytarihi in the document approval table, so the two tables are matched on this
            /// one date.
            /// </summary>
            public DateTime odemetarihi { get; set; }

            /// <summary>
            /// carikod together with tablename, evraktip, evrakseri and evraksira (plus the date)
            /// is the key the delete statements use to find a row again.
            /// </summary>
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public string ChaBelgeNo { get; set; }
            public string IBAN { get; set; }
            public string VergiNo { get; set; }

            public int grup { get; set; }
            public int doviz { get; set; }
            public string tablename { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public int evraktip { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public DateTime vadetarihi { get; set; }
            /// <summary>
            /// The single-row approval methods write tutar into ol_tutar and evr_tutar, while
            /// KaydetLokal writes meblag into the same columns, so which property matters depends
            /// on the path taken.
            /// </summary>
            public decimal tutar { get; set; }
            public decimal odenecektutar { get; set; }

            public decimal? OdakOdenecekTutar { get; set; }
            public bool EvrakTamamlandi { get; set; }

            /// <summary>
            /// Read only by KaydetLokal, where it becomes both ol_tutar and evr_tutar for each
            /// element of the saved list.
            /// </summary>
            public decimal meblag { get; set; }
            #region FORM ISLEMLERI

            /// <summary>
            /// KaydetLokal reads three of these flags per element: evr_onaysiz is copied to the
            /// approval row, evrakonay decides whether the approval row gets the current user id or
            /// 0, and odemeonay decides the same for the payment row together with its approval
            /// date.
            /// </summary>
            public bool evr_onaysiz { get; set; }
            public bool evrakonay { get; set; }
            public bool odemeonay { get; set; }
            public bool karaliste { get; set; }
            public decimal Matrah { get; set; }
            public decimal KDV { get; set; }
            public decimal Tevkifat { get; set; }
            public decimal cha_meblag { get; set; }
            public string FaturaTipi { get; set; }
            public string ProjeKodu { get; set; }
            public string Sube { get; set; }
            #endregion
            /// <summary>
            /// Whole days from EvrakTarihi to vadetarihi. The cast truncates toward zero, so 30.75
            /// days gives 30 and -2.5 days gives -2; a vade before the document date yields a
            /// negative number.
            /// </summary>
            public int VadeGun
            {
                get
                {
                    return (int)(vadetarihi - EvrakTarihi).TotalDays;
                }
            }
        }

        /// <summary>
        /// o supplies the connection string and the session used by the Lokal methods; session
        /// supplies apipath for the remote calls.
        /// </summary>
        public mdl_285_odemelistesi(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Reads parameter set 63 for the current user straight away, with no remote branch, and
        /// returns it as JSON.
        /// </summary>
        public DefaultReturn ParametreGetirLokal()
        {
            var sonuc = new DefaultReturn();
            try
            {
                Params P = new Params();
                // The last argument is passed as 0; the list comes back as whatever
                // ParametreListesi builds for these arguments.
                var parametreler = P.ParametreListesi(o, 63, o.session.userid, 0);
                // A null list is reported as failure with an empty Sonuc, so a caller can tell it
                // apart from an exception only by that empty text.
                if (parametreler == null)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "";
                    return sonuc;
                }
                sonuc.Basarili = true;
                sonuc.Sonuc = parametreler.tojson();
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Chooses between the local query and the remote endpoint; the remote call receives tarih
        /// as its only string argument.
        /// </summary>
        public DefaultReturn Listele(DateTime tarih, DateTime reftarih)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = ListeleLokal(tarih, reftarih);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string>() { tarih.ToString() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Runs the stored procedure reelsp_63_listele for two dates and returns every result set
        /// it produces as one JSON document.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime tarih, DateTime reftarih)
        {
            var sonuc = new DefaultReturn();
            try
            {
                // The using block closes the connection on every exit, including the exception
                // path that the catch below turns into a failed DefaultReturn.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // The connection string opens the server; the database the statements run in
                    // is taken from the session, so all table and procedure names below resolve
                    // there.
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    // A timeout of 0 lets ADO.NET wait without limit, so a slow procedure blocks
                    // the caller instead of failing with a timeout.
                    cmd.CommandTimeout = 0;
                    // These row objects are built on the same command; the query below overwrites
                    // CommandText and Parameters, which is why the parameters are cleared first.
                    REEL_ODEME_LISTESI ODL = new REEL_ODEME_LISTESI(cmd);
                    REEL_EVRAK_ONAY EVO = new REEL_EVRAK_ONAY(cmd);
                    REEL_CARI_HESAPLAR ch = new REEL_CARI_HESAPLAR(cmd);

                    cmd.CommandText = "exec reelsp_63_listele @tarih,@reftarih";
                    cmd.Parameters.Clear();
                    // Both dates are cut to midnight with .Date, so a time part sent by the caller
                    // does not reach the procedure.
                    cmd.Parameters.AddWithValue("@tarih", tarih.getdate().Date);
                    cmd.Parameters.AddWithValue("@reftarih", reftarih.getdate().Date);

                    // A DataSet is filled rather than a single table so that each result set of
                    // the procedure becomes its own table in the JSON.
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = ds.tojson();
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Approves one row for payment; remotely the row is sent as a single JSON string.
        /// </summary>
        public DefaultReturn OdemeOnay(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OdemeOnayLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Onay", new List<string>() { bc.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// Inserts one REEL_ODEME_LISTESI row for the given document, stamped with the current user
        /// as both creator and approver.
        /// </summary>
        public DefaultReturn OdemeOnayLokal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_ODEME_LISTESI ODL = new REEL_ODEME_LISTESI(cmd);
                    ODL.ol_guid = Guid.NewGuid();
                    // Create, update and approval dates are stored as today at midnight, unlike
                    // KaydetLokal, which stores the full current time in the create and update
                    // columns.
                    ODL.ol_createdate = DateTime.Now.Date;
                    ODL.ol_createuser = o.session.userid;
                    ODL.ol_lastupdate = DateTime.Now.Date;
                    ODL.ol_lastupuser = o.session.userid;
                    ODL.ol_carikod = bc.carikod.getstring();
                    ODL.ol_grupno = bc.grup.Tamsayi();
                    ODL.ol_tutar = bc.tutar.getdeci();
                    ODL.ol_doviz = bc.doviz.Tamsayi();
                    // The vade and payment dates are also reduced to .Date; OdemeOnayIptalLokal
                    // later matches ol_odemetarihi against a .Date value, which finds this row.
                    ODL.ol_vade = bc.vadetarihi.getdate().Date;
                    ODL.ol_odemetarihi = bc.odemetarihi.getdate().Date;
                    ODL.ol_odenecektutar = bc.odenecektutar.getdeci();
                    ODL.ol_tablename = bc.tablename.getstring();
                    ODL.ol_evraktip = bc.evraktip.Tamsayi();
                    ODL.ol_evrakseri = bc.evrakseri.getstring();
                    ODL.ol_evraksira = bc.evraksira.Tamsayi();
                    ODL.ol_onayuserid = o.session.userid;
                    ODL.ol_onaytarihi = DateTime.Now.Date;
                    // Payment type 0 and an empty payment code are fixed for rows created here.
                    ODL.ol_odemetipi = 0;
                    ODL.ol_odemekodu = "";

                    // Insert returns its own DefaultReturn; a failure is handed back unchanged,
                    // including its Sonuc text, and the using block still closes the connection.
                    sonuc = ODL.Insert(cmd);
                    if (sonuc.Basarili == false)
                    {
                        return sonuc;
                    }
                    // On success the Sonuc produced by Insert is kept and only Basarili is set.
                    sonuc.Basarili = true;

                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Reverses a payment approval; the local branch deletes the rows that OdemeOnayLokal
        /// writes.
        /// </summary>
        public DefaultReturn OdemeOnayIptal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OdemeOnayIptalLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Onay", new List<string>() { bc.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Removes every REEL_ODEME_LISTESI row that matches the document key and payment date.
        /// </summary>
        public DefaultReturn OdemeOnayIptalLokal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_ODEME_LISTESI ODL = new REEL_ODEME_LISTESI(cmd);
                    // All six columns must match, so a row saved under another payment date stays.
                    // If nothing matches, ExecuteNonQuery just affects zero rows and the method
                    // still reports success; duplicate rows that match are all removed together.
                    cmd.CommandText = "delete from REEL_ODEME_LISTESI where ol_carikod=@cari and ol_odemetarihi=@odemetarihi and ol_tablename=@tablename and ol_evraktip=@evraktip and ol_evrakseri=@seri and ol_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", bc.carikod.getstring());
                    // The date is compared after .Date, so only rows whose stored ol_odemetarihi
                    // has no time part can match.
                    cmd.Parameters.AddWithValue("@odemetarihi", bc.odemetarihi.getdate().Date);
                    cmd.Parameters.AddWithValue("@tablename", bc.tablename.getstring());
                    cmd.Parameters.AddWithValue("@evraktip", bc.evraktip.Tamsayi());
                    cmd.Parameters.AddWithValue("@seri", bc.evrakseri.getstring());
                    cmd.Parameters.AddWithValue("@sira", bc.evraksira.Tamsayi());
                    cmd.ExecuteNonQuery();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Withdraws a document approval by removing the rows the two EvrakOnay methods insert.
        /// </summary>
        public DefaultReturn EvrakOnayIptal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = EvrakOnayIptalLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OnayIptal", new List<string>() { bc.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Deletes REEL_EVRAK_ONAY rows for one document whose approval date equals the row's
        /// odemetarihi.
        /// </summary>
        public DefaultReturn EvrakOnayIptalLokal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_EVRAK_ONAY EVO = new REEL_EVRAK_ONAY(cmd);
                    cmd.CommandText = "delete from REEL_EVRAK_ONAY where evr_carikod=@cari and evr_tablename=@tablename and evr_evraktip=@evraktip and evr_evrakseri=@seri and evr_evraksira=@sira and evr_onaytarihi=@onaytarihi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", bc.carikod.getstring());
                    // Parameters are bound by name, so the order in which they are added does not
                    // have to follow their order in the SQL text.
                    cmd.Parameters.AddWithValue("@onaytarihi", bc.odemetarihi.getdate().Date);
                    cmd.Parameters.AddWithValue("@tablename", bc.tablename.getstring());
                    cmd.Parameters.AddWithValue("@evraktip", bc.evraktip.Tamsayi());
                    cmd.Parameters.AddWithValue("@seri", bc.evrakseri.getstring());
                    cmd.Parameters.AddWithValue("@sira", bc.evraksira.Tamsayi());
                    // The count of deleted rows is not checked; zero deleted rows still end as
                    // Basarili true.
                    cmd.ExecuteNonQuery();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Records an approved document; the remote call posts to the EvrakOnay path.
        /// </summary>
        public DefaultReturn OnayliEvrakOnay(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OnayliEvrakOnayLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/EvrakOnay", new List<string>() { bc.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Inserts one REEL_EVRAK_ONAY row with evr_onaysiz false for the given document.
        /// </summary>
        public DefaultReturn OnayliEvrakOnayLokal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_EVRAK_ONAY EVO = new REEL_EVRAK_ONAY(cmd);
                    EVO.evr_guid = Guid.NewGuid();
                    EVO.evr_createdate = DateTime.Now.Date;
                    EVO.evr_createuser = o.session.userid;
                    EVO.evr_lastupdate = DateTime.Now.Date;
                    EVO.evr_lastupuser = o.session.userid;
                    EVO.evr_carikod = bc.carikod.getstring();
                    EVO.evr_tutar = bc.tutar.getdeci();
                    EVO.evr_doviz = bc.doviz.Tamsayi();
                    EVO.evr_vade = bc.vadetarihi.getdate().Date;
                    EVO.evr_tablename = bc.tablename.getstring();
                    EVO.evr_evraktip = bc.evraktip.Tamsayi();
                    EVO.evr_evrakseri = bc.evrakseri.getstring();
                    EVO.evr_evraksira = bc.evraksira.Tamsayi();
                    EVO.evr_onayuserid = o.session.userid;
                    // The approval date is the payment date of the row, not today, which is the
                    // value EvrakOnayIptalLokal later matches on.
                    EVO.evr_onaytarihi = bc.odemetarihi.getdate().Date;
                    EVO.evr_onaysiz = false;
                    sonuc = EVO.Insert(cmd);
                    if (sonuc.Basarili == false)
                    {
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Same as OnayliEvrakOnay except that the stored row is marked with evr_onaysiz true.
        /// </summary>
        public DefaultReturn OnaysizEvrakOnay(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OnaysizEvrakOnayLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OnaysizEvrakOnay", new List<string>() { bc.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Identical column mapping to OnayliEvrakOnayLokal; the only differing value is
        /// evr_onaysiz, set to true below.
        /// </summary>
        public DefaultReturn OnaysizEvrakOnayLokal(BaseClass bc)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_EVRAK_ONAY EVO = new REEL_EVRAK_ONAY(cmd);
                    EVO.evr_guid = Guid.NewGuid();
                    EVO.evr_createdate = DateTime.Now.Date;
                    EVO.evr_createuser = o.session.userid;
                    EVO.evr_lastupdate = DateTime.Now.Date;
                    EVO.evr_lastupuser = o.session.userid;
                    EVO.evr_carikod = bc.carikod.getstring();
                    EVO.evr_tutar = bc.tutar.getdeci();
                    EVO.evr_doviz = bc.doviz.Tamsayi();
                    EVO.evr_vade = bc.vadetarihi.getdate().Date;
                    EVO.evr_tablename = bc.tablename.getstring();
                    EVO.evr_evraktip = bc.evraktip.Tamsayi();
                    EVO.evr_evrakseri = bc.evrakseri.getstring();
                    EVO.evr_evraksira = bc.evraksira.Tamsayi();
                    EVO.evr_onayuserid = o.session.userid;
                    EVO.evr_onaytarihi = bc.odemetarihi.getdate().Date;
                    EVO.evr_onaysiz = true;
                    sonuc = EVO.Insert(cmd);
                    if (sonuc.Basarili == false)
                    {
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Turns the ch_odemelistesinde_degerlendirme flag on for one account code.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirme(string carikod)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OdemeListesindeDegerlendirmeLokal(carikod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OdemeListesindeDegerlendirme", new List<string>() { carikod }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Sets the flag to true for carikod, updating the existing REEL_CARI_HESAPLAR row or
        /// inserting one if none exists.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirmeLokal(string carikod)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_CARI_HESAPLAR ch = new REEL_CARI_HESAPLAR(cmd);
                    CARI_HESAPLAR_MDL CARI = new CARI_HESAPLAR_MDL();
                    // The account is first read through CARI_HESAPLAR_MDL; if that read fails, its
                    // result is returned as is and nothing is written.
                    sonuc = CARI.ReadData(o, carikod);
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }

                    // The lookup runs with nolock, so it does not wait on locks held by other
                    // sessions.
                    cmd.CommandText = "select * from REEL_CARI_HESAPLAR with(nolock) where ch_carikod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    // ReadData reports whether a row was found; a true result leaves the loaded
                    // values in ch, so only the update stamps and the flag change before Update.
                    if (ch.ReadData(cmd))
                    {
                        ch.ch_lastupdate = DateTime.Now;
                        ch.ch_lastupuser = o.session.userid;
                        ch.ch_odemelistesinde_degerlendirme = true;
                        sonuc = ch.Update(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        // When no row exists a new one is built with a fresh guid and current-time
                        // stamps, holding just the account code and the flag.
                        ch.ch_createdate = DateTime.Now;
                        ch.ch_createuser = o.session.userid;
                        ch.ch_lastupdate = DateTime.Now;
                        ch.ch_lastupuser = o.session.userid;
                        ch.ch_guid = Guid.NewGuid();
                        ch.ch_carikod = carikod;
                        ch.ch_odemelistesinde_degerlendirme = true;
                        sonuc = ch.Insert(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }

                    sonuc.Basarili = true;

                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Turns the same account flag off.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirmeKaldir(string carikod)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = OdemeListesindeDegerlendirmeKaldirLokal(carikod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/OdemeListesindeDegerlendirmeKaldir", new List<string>() { carikod }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Mirror of OdemeListesindeDegerlendirmeLokal that stores false; with no existing row it
        /// still inserts a new one whose flag is false.
        /// </summary>
        public DefaultReturn OdemeListesindeDegerlendirmeKaldirLokal(string carikod)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_CARI_HESAPLAR ch = new REEL_CARI_HESAPLAR(cmd);
                    CARI_HESAPLAR_MDL CARI = new CARI_HESAPLAR_MDL();
                    sonuc = CARI.ReadData(o, carikod);
                    if (!sonuc.Basarili)
                    {
                        return sonuc;
                    }

                    cmd.CommandText = "select * from REEL_CARI_HESAPLAR with(nolock) where ch_carikod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    if (ch.ReadData(cmd))
                    {
                        ch.ch_lastupdate = DateTime.Now;
                        ch.ch_lastupuser = o.session.userid;
                        ch.ch_odemelistesinde_degerlendirme = false;
                        sonuc = ch.Update(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        ch.ch_createdate = DateTime.Now;
                        ch.ch_createuser = o.session.userid;
                        ch.ch_lastupdate = DateTime.Now;
                        ch.ch_lastupuser = o.session.userid;
                        ch.ch_guid = Guid.NewGuid();
                        ch.ch_carikod = carikod;
                        ch.ch_odemelistesinde_degerlendirme = false;
                        sonuc = ch.Insert(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }

                    sonuc.Basarili = true;

                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Lists accounts; the remote call sends an empty argument list.
        /// </summary>
        public DefaultReturn CarilerListele()
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = CarilerListeleLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/CarilerListele", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_63_carilistele and returns its one table as JSON.
        /// </summary>
        public DefaultReturn CarilerListeleLokal()
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_CARI_HESAPLAR ch = new REEL_CARI_HESAPLAR(cmd);
                    cmd.CommandText = "exec reelsp_63_carilistele";
                    cmd.Parameters.Clear();
                    // GetDataTable reports failure through succeed and errormessage instead of
                    // throwing, so that path is checked here and the catch below handles only
                    // exceptions.
                    DATATABLEDONUS sdt = cmd.GetDataTable();
                    if (!sdt.succeed)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = sdt.errormessage;
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                    sonuc.Sonuc = sdt.dataTable.tojson();
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;

        }
        /// <summary>
        /// Saves a whole payment list for one date; remotely the list and the date are sent as two
        /// JSON strings, in that order.
        /// </summary>
        public DefaultReturn Kaydet(List<BaseClass> dsevrak, DateTime odemetarihi)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = KaydetLokal(dsevrak, odemetarihi);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/EvrakOnay", new List<string>() { dsevrak.tojson(), odemetarihi.tojson() }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Replaces the saved list for one payment date: clears the rows for that date in both
        /// tables, then writes one REEL_ODEME_LISTESI row and one REEL_EVRAK_ONAY row per element.
        /// Each statement is committed as it runs, so when an insert fails and returns, the deletes
        /// and earlier inserts stay in the tables.
        /// </summary>
        public DefaultReturn KaydetLokal(List<BaseClass> dsevrak, DateTime odemetarihi)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // An empty list is refused before any delete runs, so an empty save cannot
                    // clear the date.
                    if (dsevrak.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Ödeme Listesi Bulunamadı";
                        return sonuc;
                    }
                    REEL_EVRAK_ONAY EVO = new REEL_EVRAK_ONAY(cmd);
                    REEL_ODEME_LISTESI ODL = new REEL_ODEME_LISTESI(cmd);
                    //sayfadaki tüm datayi alıyor silmiyoruz. o günkü ödeme listesine ait evrakları siliyoruz
                    cmd.CommandText = "delete REEL_ODEME_LISTESI where ol_odemetarihi=@odemetarihi and ol_tablename='CARI_HESAP_HAREKETLERI'";
                    // The delete filters on the literal table name CARI_HESAP_HAREKETLERI, while
                    // each insert takes tablename from its element; rows with another table name
                    // are not cleared by a later save of the same date.
                    cmd.Parameters.Clear();
                    // odemetarihi is bound without .Date here and also stored without it below, so
                    // a save and its next re-save match each other even when the value carries a
                    // time.
                    cmd.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cmd.ExecuteNonQuery();

                    // The approval table is cleared for the same date, using evr_onaytarihi, which
                    // the loop fills with the same odemetarihi.
                    cmd.CommandText = "delete REEL_EVRAK_ONAY where evr_onaytarihi=@odemetarihi and evr_tablename='CARI_HESAP_HAREKETLERI'";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cmd.ExecuteNonQuery();

                    // The two row objects are reused for each element; every column set here is
                    // assigned again each time, and a new guid per pass keeps the rows distinct.
                    // Two elements give four inserts: two payment rows and two approval rows.
                    foreach (var d in dsevrak)
                    {
                        ODL.ol_guid = Guid.NewGuid();
                        ODL.ol_createdate = DateTime.Now;
                        ODL.ol_createuser = o.session.userid;
                        ODL.ol_lastupdate = DateTime.Now;
                        ODL.ol_lastupuser = o.session.userid;
                        ODL.ol_carikod = d.carikod.getstring();
                        ODL.ol_grupno = d.grup.Tamsayi();
                        // meblag, not tutar, is the amount written on this path.
                        ODL.ol_tutar = d.meblag.getdeci();
                        ODL.ol_doviz = d.doviz.Tamsayi();
                        ODL.ol_vade = d.vadetarihi.getdate().Date;
                        // Every element gets the date argument of the call, whatever odemetarihi
                        // it carries itself.
                        ODL.ol_odemetarihi = odemetarihi;
                        ODL.ol_odenecektutar = d.odenecektutar.getdeci();
                        ODL.ol_tablename = d.tablename.getstring();
                        ODL.ol_evraktip = d.evraktip.Tamsayi();
                        ODL.ol_evrakseri = d.evrakseri.getstring();
                        ODL.ol_evraksira = d.evraksira.Tamsayi();
                        // If odemeonay is true the current user and today at midnight are stored
                        // as the approver; otherwise the approver is 0 and the date is the value
                        // returned by bostarih.
                        if (d.odemeonay)
                        {
                            ODL.ol_onayuserid = o.session.userid;
                            ODL.ol_onaytarihi = DateTime.Now.Date;
                        }
                        else
                        {
                            ODL.ol_onayuserid = 0;
                            ODL.ol_onaytarihi = DateTime.Now.bostarih();
                        }
                        ODL.ol_odemetipi = 0;
                        ODL.ol_odemekodu = "";
                        // A failed insert stops the loop and returns that result; later elements
                        // are not written.
                        sonuc = ODL.Insert(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }

                        EVO.evr_guid = Guid.NewGuid();
                        EVO.evr_createdate = DateTime.Now;
                        EVO.evr_createuser = o.session.userid;
                        EVO.evr_lastupdate = DateTime.Now;
                        EVO.evr_lastupuser = o.session.userid;
                        EVO.evr_carikod = d.carikod.getstring();
                        EVO.evr_tutar = d.meblag.getdeci();
                        EVO.evr_doviz = d.doviz.Tamsayi();
                        EVO.evr_vade = d.vadetarihi.getdate().Date;
                        EVO.evr_tablename = d.tablename.getstring();
                        EVO.evr_evraktip = d.evraktip.Tamsayi();
                        EVO.evr_evrakseri = d.evrakseri.getstring();
                        EVO.evr_evraksira = d.evraksira.Tamsayi();
                        // The approval date is always the call's payment date, whether or not the
                        // document is marked approved.
                        EVO.evr_onaytarihi = odemetarihi;

                        // evr_onaysiz is copied from the element, and evrakonay independently
                        // picks between the current user id and 0; for example an element with
                        // odemeonay true and evrakonay false gets the user as approver in the
                        // payment row but 0 in the approval row.
                        if (d.evr_onaysiz)
                        {
                            EVO.evr_onaysiz = true;
                        }
                        else
                        {
                            EVO.evr_onaysiz = false;
                        }

                        if (d.evrakonay)
                        {
                            EVO.evr_onayuserid = o.session.userid;
                        }
                        else
                        {
                            EVO.evr_onayuserid = 0;
                        }

                        sonuc = EVO.Insert(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }
                    // Reached only after every element wrote both rows; Sonuc keeps whatever the
                    // last EVO.Insert put there.
                    sonuc.Basarili = true;

                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Looks up a file path for one document; the remote call sends an empty argument list.
        /// </summary>
        public DefaultReturn FaturaDosyaYolu(int chaevraktip, string evrakseri, int evraksira)
        {
            var sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                sonuc = FaturaDosyaYoluLokal(chaevraktip, evrakseri, evraksira);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/FaturaDosyaYolu", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_63_dosyayolu with the document type, serial and number and returns the first
        /// column of the first row as a string.
        /// </summary>
        public DefaultReturn FaturaDosyaYoluLokal(int chaevraktip, string evrakseri, int evraksira)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    REEL_CARI_HESAPLAR ch = new REEL_CARI_HESAPLAR(cmd);
                    cmd.CommandText = "exec reelsp_63_dosyayolu @evraktip,@seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evraktip", chaevraktip);
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    cmd.Parameters.AddWithValue("@sira", evraksira);
                    // ExecuteScalar gives null when the procedure returns no rows; its result
                    // passes through getstring before being stored, and Basarili is set true in
                    // either case.
                    sonuc.Sonuc = cmd.ExecuteScalar().getstring();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }
            return sonuc;
        }



    }
}
