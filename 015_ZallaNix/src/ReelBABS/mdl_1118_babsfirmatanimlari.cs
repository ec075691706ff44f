/*
 * Reads and writes rows of REEL_BABS_FIRMALAR, REEL_BABS_KULLANICILAR and
 * REEL_BABS_KULLANICI_FIRMA_LISTESI. Most operations come in pairs. The plain method passes its
 * arguments as strings to StaticClasses.GetApiSonuc2 under a matching apireel/api_1118 route, and
 * the Lokal method does the work directly with ADO.NET in the database named by
 * o.session.masterdb. Each database-touching Lokal method opens its own connection, switches
 * database, and binds its table helpers to one shared SqlCommand, resetting CommandText and
 * parameters before every read, insert or update. Every result comes back in a DefaultReturn:
 * Basarili signals success, and Sonuc holds JSON, a guid, a message or exception text. User saves
 * depend on the session's sirketkodu row and on FirmaGetirLokal to confirm each linked row.
 */
using ReelClassLibrary.BABS;
using ReelClassLibrary.ORTAK.SISTEM;
using ZallaNix.OrtakTanimlar;
using DalleDex.ReelBABS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.ReelBABS
{
    /// <summary>
    /// Declares no fields of its own. Each database-touching method opens and disposes its own
    /// connection inside a using block, so one call leaves nothing behind for the next apart from
    /// the rows it committed.
    /// </summary>
    public class mdl_1118_babsfirmatanimlari : BaseModel
    {
        /// <summary>
        /// Only forwards o and session to BaseModel. The members used below under those names
        /// (o.connectionstring, o.session, session) are whatever the base class provides.
        /// </summary>
        public mdl_1118_babsfirmatanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #region EXTERNAL FIRMA TANIMLAMALARI
        /// <summary>
        /// Remote counterpart of FirmaKaydetLokal. The whole FIRMALAR object is serialized into a
        /// single JSON string and sent as the only argument, and the DefaultReturn from
        /// GetApiSonuc2 is returned unchanged.
        /// </summary>
        public DefaultReturn FirmaKaydet(FIRMALAR data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/Kaydet",
                new List<string> { data.tojson() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Upserts one REEL_BABS_FIRMALAR row keyed by data.firma_guid. If ReadData finds the row,
        /// the same field set is copied onto it and Update runs; otherwise Insert runs under a
        /// newly generated guid. On success Sonuc holds the guid of the row written, and any
        /// exception comes back as Basarili false with the exception text.
        /// </summary>
        public DefaultReturn FirmaKaydetLokal(FIRMALAR data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    // Every query below runs in the master database from the session rather than
                    // the connection string's default, so the switch must happen before the first
                    // command executes.
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // A CommandTimeout of zero lets SqlCommand wait without limit. Only this
                    // method sets it; the other methods keep the default timeout.
                    cmd.CommandTimeout = 0;
                    REEL_BABS_FIRMALAR tablo = new REEL_BABS_FIRMALAR(cmd);

                    // ReadData loads the matched row into the helper and reports whether one
                    // existed, which decides between the update and insert branches. Columns not
                    // reassigned in the update branch, such as firma_createdate and
                    // firma_createuser, keep the values just read.
                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firmaguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firmaguid", data.firma_guid.getguid());
                    if (tablo.ReadData(cmd))
                    {
                        tablo.firma_lastupdate = DateTime.Now;
                        tablo.firma_lastupuser = o.session.userid;

                        tablo.firma_vkn = data.firma_vkn.getstring();
                        tablo.firma_unvan = data.firma_unvan.getstring();
                        tablo.firma_adres = data.firma_adres.getstring();
                        tablo.firma_il = data.firma_il.getstring();
                        tablo.firma_ilce = data.firma_ilce.getstring();
                        tablo.firma_telno = data.firma_telno.getstring();
                        tablo.firma_faxno = data.firma_faxno.getstring();
                        tablo.firma_apipath = data.firma_apipath.getstring();
                        tablo.firma_entegrasyontipi = data.firma_entegrasyontipi.Tamsayi();
                        // Only the date part is stored. A value of 14:30 on some day is saved as
                        // midnight of that day, in both branches.
                        tablo.firma_skt = data.firma_skt.getdate().Date;
                        tablo.firma_pasif = data.firma_pasif.getbool();
                        tablo.firma_bilgimesaji = data.firma_bilgimesaji.getstring();
                        // firma_ayarlar is stored as the JSON text of the incoming object, not as
                        // separate columns. FirmaGetirLokal does not read it back.
                        tablo.firma_ayarlar = data.firma_ayarlar.tojson();

                        tablo.firma_baglifirmaguid = data.firma_baglifirmaguid.getguid();
                        tablo.firma_altfirma = data.firma_altfirma.getbool();
                        tablo.firma_erpversiyon = data.firma_erpversiyon.Tamsayi();
                        tablo.firma_erpmasterdbname = data.firma_erpmasterdbname.getstring();
                        tablo.firma_erpdbname = data.firma_erpdbname.getstring();
                        tablo.firma_erpfirmano = data.firma_erpfirmano.Tamsayi();
                        tablo.firma_erpsubeno = data.firma_erpsubeno.Tamsayi();

                        tablo.firma_alternatifdoviz = data.firma_alternatifdoviz.Tamsayi();
                        tablo.firma_kurhesapsekli = data.firma_kurhesapsekli.Tamsayi();
                        // A failed Update returns its own DefaultReturn as is, so the caller sees
                        // the helper's message rather than the guid.
                        sonuc = tablo.Update(cmd);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        // Temizle resets the helper before the fields are filled. Fields the code
                        // does not assign therefore start from that cleared state instead of
                        // anything left by the lookup that found no row.
                        tablo.Temizle();
                        tablo.firma_createdate = DateTime.Now;
                        tablo.firma_createuser = o.session.userid;

                        tablo.firma_lastupdate = DateTime.Now;
                        tablo.firma_lastupuser = o.session.userid;

                        tablo.firma_vkn = data.firma_vkn.getstring();
                        tablo.firma_unvan = data.firma_unvan.getstring();
                        tablo.firma_adres = data.firma_adres.getstring();
                        tablo.firma_il = data.firma_il.getstring();
                        tablo.firma_ilce = data.firma_ilce.getstring();
                        tablo.firma_telno = data.firma_telno.getstring();
                        tablo.firma_faxno = data.firma_faxno.getstring();
                        tablo.firma_apipath = data.firma_apipath.getstring();
                        tablo.firma_entegrasyontipi = data.firma_entegrasyontipi.Tamsayi();
                        tablo.firma_skt = data.firma_skt.getdate().Date;
                        tablo.firma_pasif = data.firma_pasif.getbool();
                        tablo.firma_bilgimesaji = data.firma_bilgimesaji.getstring();
                        tablo.firma_ayarlar = data.firma_ayarlar.tojson();

                        tablo.firma_baglifirmaguid = data.firma_baglifirmaguid.getguid();
                        tablo.firma_altfirma = data.firma_altfirma.getbool();
                        tablo.firma_erpversiyon = data.firma_erpversiyon.Tamsayi();
                        tablo.firma_erpmasterdbname = data.firma_erpmasterdbname.getstring();
                        tablo.firma_erpdbname = data.firma_erpdbname.getstring();
                        tablo.firma_erpfirmano = data.firma_erpfirmano.Tamsayi();
                        tablo.firma_erpsubeno = data.firma_erpsubeno.Tamsayi();

                        tablo.firma_alternatifdoviz = data.firma_alternatifdoviz.Tamsayi();
                        tablo.firma_kurhesapsekli = data.firma_kurhesapsekli.Tamsayi();

                        // The key is always freshly generated on insert, even when the caller
                        // supplied a firma_guid. For example, a caller sending guid G that is not
                        // yet in the table gets a row under a different guid, and must use the
                        // value returned in Sonuc to refer to it later.
                        tablo.firma_guid = Guid.NewGuid();
                        sonuc = tablo.Insert(cmd);
                        if (!sonuc.Basarili)
                        {
                            return sonuc;
                        }
                    }
                    // Both branches reach this point only after Update or Insert succeeded. Sonuc
                    // is overwritten with the row's guid, replacing anything those calls put
                    // there.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = tablo.firma_guid.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether connection, SQL or conversion, is reported through Sonuc as
                // the full exception text instead of being thrown to the caller.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of FirmaListesiLokal; the search text is passed as the only argument.
        /// </summary>
        public DefaultReturn FirmaListesi(string unvan)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/FirmaListesi",
                new List<string> { unvan }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Returns matching REEL_BABS_FIRMALAR rows as a JSON table. A search that matches nothing
        /// still counts as success, with an empty table in Sonuc.
        /// </summary>
        public DefaultReturn FirmaListesiLokal(string unvan)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_BABS_FIRMALAR tablo = new REEL_BABS_FIRMALAR(cmd);
                    // The same guid and firma_unvan values appear twice in the result, once under
                    // their column names and once under bracketed captions. The second test in the
                    // WHERE clause makes an empty search value match every row.
                    cmd.CommandText = "select firma_guid,firma_guid as [Kayıt ID], firma_vkn as [Firma VKN],firma_unvan as [Firma Unvanı],firma_unvan from REEL_BABS_FIRMALAR with(nolock) where (firma_unvan like @kod or @kod='')";
                    cmd.Parameters.Clear();
                    // The LIKE pattern comes from unvan.mysearch(). Whatever that returns is used
                    // both as the pattern and for the empty-string test, so when it yields an
                    // empty string the whole table is listed.
                    cmd.Parameters.AddWithValue("@kod", unvan.mysearch());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of FirmaGetirLokal; the guid travels in its string form.
        /// </summary>
        public DefaultReturn FirmaGetir(Guid firmaid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/FirmaGetir",
                new List<string> { firmaid.ToString() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Loads one REEL_BABS_FIRMALAR row and returns it as FIRMALAR JSON. It is also called from
        /// KullaniciKaydetLokal to check that each linked guid exists, so its Basarili value drives
        /// that validation.
        /// </summary>
        public DefaultReturn FirmaGetirLokal(Guid firmaid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // An empty guid is rejected before any connection is opened, with the "Firma
                // Seçiniz!" message and no Hatakodu.
                if (firmaid.getguid() == Guid.Empty)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Firma Seçiniz!";
                    return sonuc;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_FIRMALAR tablo = new REEL_BABS_FIRMALAR(cmd);
                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", firmaid);
                    if (tablo.ReadData(cmd))
                    {
                        // Only the listed columns are copied. firma_guid and firma_ayarlar are not
                        // set on the outgoing object, so the JSON carries FIRMALAR's own defaults
                        // for them.
                        FIRMALAR data = new FIRMALAR();
                        data.firma_vkn = tablo.firma_vkn.getstring();
                        data.firma_unvan = tablo.firma_unvan.getstring();
                        data.firma_adres = tablo.firma_adres.getstring();
                        data.firma_il = tablo.firma_il.getstring();
                        data.firma_ilce = tablo.firma_ilce.getstring();
                        data.firma_telno = tablo.firma_telno.getstring();
                        data.firma_faxno = tablo.firma_faxno.getstring();
                        data.firma_apipath = tablo.firma_apipath.getstring();
                        // The stored integer is cast to ENTEGRASYONTIPI as is; a number with no
                        // matching member still casts without error.
                        data.firma_entegrasyontipi = (ENTEGRASYONTIPI)tablo.firma_entegrasyontipi.Tamsayi();
                        data.firma_skt = tablo.firma_skt.getdate().Date;
                        data.firma_pasif = tablo.firma_pasif.getbool();
                        data.firma_bilgimesaji = tablo.firma_bilgimesaji.getstring();

                        data.firma_baglifirmaguid = tablo.firma_baglifirmaguid.getguid();
                        data.firma_altfirma = tablo.firma_altfirma.getbool();
                        data.firma_erpversiyon = tablo.firma_erpversiyon.Tamsayi();
                        data.firma_erpmasterdbname = tablo.firma_erpmasterdbname.getstring();
                        data.firma_erpdbname = tablo.firma_erpdbname.getstring();
                        data.firma_erpfirmano = tablo.firma_erpfirmano.Tamsayi();
                        data.firma_erpsubeno = tablo.firma_erpsubeno.Tamsayi();

                        data.firma_alternatifdoviz = tablo.firma_alternatifdoviz.Tamsayi();
                        data.firma_kurhesapsekli = tablo.firma_kurhesapsekli.Tamsayi();
                        sonuc.Basarili = true;
                        sonuc.Sonuc = data.tojson();
                    }
                    else
                    {
                        // A missing row is marked with Hatakodu KayitYok. Callers can tell it
                        // apart from an exception, which leaves Hatakodu untouched.
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firma Bulunamadı!";
                        sonuc.Hatakodu = DefaultReturn.Hatakodlari.KayitYok; ;
                    }

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        #endregion EXTERNAL FIRMA TANIMLAMALARI
        #region EXTERNAL KULLANICI TANIMLAMALARI
        /// <summary>
        /// Remote counterpart of KullaniciKaydetLokal; the whole list is serialized into one JSON
        /// argument.
        /// </summary>
        public DefaultReturn KullaniciKaydet(List<KULLANICILAR> dskullanicilar)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciKaydet",
                    new List<string> { dskullanicilar.tojson() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Validates and upserts a list of users and their REEL_BABS_KULLANICI_FIRMA_LISTESI links
        /// in a single transaction. The first invalid user or failed write rolls back every user
        /// processed so far in the call, so the list is saved all or nothing. On success Sonuc is
        /// the input list as JSON, carrying the guids actually stored.
        /// </summary>
        public DefaultReturn KullaniciKaydetLokal(List<KULLANICILAR> dskullanicilar)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // An empty list fails at once, before any connection is opened.
                if (dskullanicilar.Count == 0)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Kullanıcı Bilgileri Bulunamadı!";
                    return sonuc;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_KULLANICILAR tablo = new REEL_BABS_KULLANICILAR(cmd);
                    REEL_BABS_KULLANICI_FIRMA_LISTESI tabloyetki = new REEL_BABS_KULLANICI_FIRMA_LISTESI(cmd);
                    REEL_BABS_FIRMALAR firmalartablo = new REEL_BABS_FIRMALAR(cmd);
                    // The session's sirketkodu must name an existing REEL_BABS_FIRMALAR row. That
                    // row's firma_altfirma and guids decide which kullanici_firmaguid every user
                    // in the list receives. The lookup runs before the transaction starts, so
                    // nothing needs rolling back when it fails.
                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firma_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firma_guid", o.session.sirketkodu.getguid());
                    if (!firmalartablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firma Bilgileri Bulunamadı!";
                        return sonuc;
                    }
                    // The transaction is attached to the shared command, so every later read,
                    // update and insert through tablo and tabloyetki runs inside it.
                    SqlTransaction transaction = cn.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (KULLANICILAR data in dskullanicilar)
                    {
                        // Checks run per user in this order: email, password, first name, surname,
                        // ERP user number, the single opening row, and the existence of each
                        // linked row. The first failing check names the problem in Sonuc.
                        if (string.IsNullOrEmpty(data.kullanici_email))
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Kullanıcı Emailini Giriniz!";
                            return sonuc;
                        }
                        if (string.IsNullOrEmpty(data.kullanici_sifre))
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Kullanıcı Şifresi Giriniz!";
                            return sonuc;
                        }
                        if (string.IsNullOrEmpty(data.kullanici_ad))
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Kullanıcı Adını Giriniz!";
                            return sonuc;
                        }
                        if (string.IsNullOrEmpty(data.kullanici_soyad))
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Kullanıcı Soyadını Giriniz!";
                            return sonuc;
                        }
                        // A number that converts to zero or less is rejected. For example, a
                        // missing or 0 kullanici_erpuserno stops the save with the "ERP Kullanıcı
                        // Numarasını Belirtiniz!" message.
                        if (data.kullanici_erpuserno.Tamsayi() <= 0)
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "ERP Kullanıcı Numarasını Belirtiniz!";
                            return sonuc;
                        }
                        // Exactly one entry in kullanici_firmayetkileri must have
                        // user_acilisfirmasi set. Zero selected and two selected are rejected with
                        // different messages.
                        List<FIRMA_YETKILERI> dsacilisfirmalari = data.kullanici_firmayetkileri.FindAll(x => x.user_acilisfirmasi);
                        if (dsacilisfirmalari.Count == 0)
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Girişte Açılacak Firmayı Belirtiniz!";
                            return sonuc;
                        }
                        if (dsacilisfirmalari.Count > 1)
                        {
                            transaction.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Girişte Açılacak Firma Sayısı Tek Olmalıdır!";
                            return sonuc;
                        }
                        foreach (FIRMA_YETKILERI item in data.kullanici_firmayetkileri)
                        {
                            // FirmaGetirLokal opens its own connection, so this existence check
                            // runs outside the transaction and does not see uncommitted changes.
                            // It also replaces sonuc. On failure Basarili stays false from that
                            // call and only Sonuc is rewritten, so a Hatakodu of KayitYok set
                            // there is passed on as well.
                            sonuc = FirmaGetirLokal(item.user_firmaguid.getguid());
                            if (!sonuc.Basarili)
                            {
                                transaction.Rollback();
                                sonuc.Sonuc = data.kullanici_email + " Kullanıcının Aktif Olarak Kullanacağı Firmaları Seçiniz!";
                                return sonuc;
                            }
                        }

                        // The table name comes from the helper's type name, which here is
                        // REEL_BABS_KULLANICILAR. Renaming the class would change the SQL.
                        cmd.CommandText = "select * from " + tablo.GetType().Name + " with(nolock) where kullanici_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", data.kullanici_guid.getguid());
                        // A user with a kullanici_guid already in the table is updated in place;
                        // any other guid, including an empty one, leads to an insert.
                        if (tablo.ReadData(cmd))
                        {
                            tablo.kullanici_lastupdate = DateTime.Now;
                            tablo.kullanici_lastupuser = o.session.userid;
                            tablo.kullanici_email = data.kullanici_email.getstring();
                            tablo.kullanici_sifre = data.kullanici_sifre.getstring();
                            tablo.kullanici_ad = data.kullanici_ad.getstring();
                            tablo.kullanici_soyad = data.kullanici_soyad.getstring();
                            tablo.kullanici_ceptel = data.kullanici_ceptel.getstring();
                            tablo.kullanici_unvan = data.kullanici_unvan.getstring();
                            tablo.kullanici_pasif = data.kullanici_pasif.getbool();
                            tablo.kullanici_erpuserno = data.kullanici_erpuserno.Tamsayi();
                            tablo.kullanici_moduladi = data.kullanici_moduladi.getstring();
                            tablo.kullanici_tip = data.kullanici_tip.Tamsayi();
                            // When the session's row has firma_altfirma set, users are attached to
                            // its firma_baglifirmaguid; otherwise they are attached to the row
                            // itself. KullaniciListesiLokal applies the same rule, so the users
                            // saved here are the ones it lists.
                            if (firmalartablo.firma_altfirma)
                            {
                                tablo.kullanici_firmaguid = firmalartablo.firma_baglifirmaguid;
                            }
                            else
                            {
                                tablo.kullanici_firmaguid = firmalartablo.firma_guid;
                            }
                            sonuc = tablo.Update(cmd);
                            if (!sonuc.Basarili)
                            {
                                transaction.Rollback();
                                return sonuc;
                            }
                        }
                        else
                        {
                            tablo.Temizle();
                            tablo.kullanici_createdate = DateTime.Now;
                            tablo.kullanici_createuser = o.session.userid;
                            tablo.kullanici_lastupdate = DateTime.Now;
                            tablo.kullanici_lastupuser = o.session.userid;
                            tablo.kullanici_email = data.kullanici_email.getstring();
                            tablo.kullanici_sifre = data.kullanici_sifre.getstring();
                            tablo.kullanici_ad = data.kullanici_ad.getstring();
                            tablo.kullanici_soyad = data.kullanici_soyad.getstring();
                            tablo.kullanici_ceptel = data.kullanici_ceptel.getstring();
                            tablo.kullanici_unvan = data.kullanici_unvan.getstring();
                            tablo.kullanici_pasif = data.kullanici_pasif.getbool();
                            tablo.kullanici_erpuserno = data.kullanici_erpuserno.Tamsayi();
                            tablo.kullanici_moduladi = data.kullanici_moduladi.getstring();
                            tablo.kullanici_tip = data.kullanici_tip.Tamsayi();
                            if (firmalartablo.firma_altfirma)
                            {
                                tablo.kullanici_firmaguid = firmalartablo.firma_baglifirmaguid;
                            }
                            else
                            {
                                tablo.kullanici_firmaguid = firmalartablo.firma_guid;
                            }
                            // New users always get a fresh guid, regardless of the kullanici_guid
                            // that was sent in.
                            tablo.kullanici_guid = Guid.NewGuid();
                            sonuc = tablo.Insert(cmd);
                            if (!sonuc.Basarili)
                            {
                                transaction.Rollback();
                                return sonuc;
                            }
                        }
                        // The stored guid is written back into the caller's object. The links
                        // below are keyed by the actual row, and the JSON returned at the end
                        // shows the guids the database holds.
                        data.kullanici_guid = tablo.kullanici_guid;

                        //Firma Yetkilerini Ekle
                        foreach (FIRMA_YETKILERI item in data.kullanici_firmayetkileri)
                        {
                            // Each (user, linked row) pair is upserted by both guids. Only
                            // user_acilisfirmasi and the audit fields change on update. Pairs that
                            // already exist but are absent from the incoming list are left as they
                            // are; removing one takes KullaniciFirmaYetkisiSilLokal.
                            cmd.CommandText = "select * from " + tabloyetki.GetType().Name + " with(nolock) where user_kullaniciguid=@kullaniciguid and user_firmaguid=@firmaguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@kullaniciguid", data.kullanici_guid.getguid());
                            cmd.Parameters.AddWithValue("@firmaguid", item.user_firmaguid.getguid());
                            if (tabloyetki.ReadData(cmd))
                            {
                                tabloyetki.user_lastupdate = DateTime.Now;
                                tabloyetki.user_lastupuser = o.session.userid;

                                tabloyetki.user_firmaguid = item.user_firmaguid.getguid();
                                tabloyetki.user_kullaniciguid = data.kullanici_guid.getguid();
                                tabloyetki.user_acilisfirmasi = item.user_acilisfirmasi.getbool();
                                sonuc = tabloyetki.Update(cmd);
                                if (!sonuc.Basarili)
                                {
                                    transaction.Rollback();
                                    return sonuc;
                                }
                            }
                            else
                            {
                                tabloyetki.Temizle();
                                tabloyetki.user_createdate = DateTime.Now;
                                tabloyetki.user_createuser = o.session.userid;
                                tabloyetki.user_lastupdate = DateTime.Now;
                                tabloyetki.user_lastupuser = o.session.userid;
                                tabloyetki.user_firmaguid = item.user_firmaguid.getguid();
                                tabloyetki.user_kullaniciguid = data.kullanici_guid.getguid();
                                tabloyetki.user_acilisfirmasi = item.user_acilisfirmasi.getbool();
                                tabloyetki.user_guid = Guid.NewGuid();
                                sonuc = tabloyetki.Insert(cmd);
                                if (!sonuc.Basarili)
                                {
                                    transaction.Rollback();
                                    return sonuc;
                                }
                            }
                        }
                    }
                    // The commit is reached only after every user and every link in the list was
                    // written without an error return.
                    transaction.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dskullanicilar.tojson();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of KullaniciListesiLokal; it sends an empty argument list.
        /// </summary>
        public DefaultReturn KullaniciListesi()
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciListesi",
                new List<string> { }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Lists the REEL_BABS_KULLANICILAR rows attached to the session's resolved row as a JSON
        /// table. Unlike FirmaListesiLokal, an empty result is reported as failure.
        /// </summary>
        public DefaultReturn KullaniciListesiLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_BABS_KULLANICILAR tablo = new REEL_BABS_KULLANICILAR(cmd);
                    REEL_BABS_KULLANICI_FIRMA_LISTESI tabloyetki = new REEL_BABS_KULLANICI_FIRMA_LISTESI(cmd);
                    REEL_BABS_FIRMALAR firmalartablo = new REEL_BABS_FIRMALAR(cmd);
                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firma_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firma_guid", o.session.sirketkodu.getguid());
                    if (!firmalartablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firma Bilgileri Bulunamadı!";
                        return sonuc;
                    }
                    Guid firmaguid = Guid.Empty;
                    // The same firma_altfirma rule as KullaniciKaydetLokal resolves which guid the
                    // users are stored under.
                    if (firmalartablo.firma_altfirma)
                    {
                        firmaguid = firmalartablo.firma_baglifirmaguid.getguid();
                    }
                    else
                    {
                        firmaguid = firmalartablo.firma_guid;
                    }
                    // The column list names kullanici_ceptel and kullanici_unvan twice and leaves
                    // out kullanici_tip, so the JSON shape follows these columns rather than the
                    // full KULLANICILAR type.
                    cmd.CommandText = @"select kullanici_guid,kullanici_email,kullanici_sifre,kullanici_ad,kullanici_soyad,kullanici_ceptel,kullanici_unvan,kullanici_ceptel,kullanici_unvan, kullanici_pasif,kullanici_erpuserno,kullanici_moduladi from REEL_BABS_KULLANICILAR with(nolock) where kullanici_firmaguid=@firmaguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firmaguid", firmaguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // No users for the resolved row gives Basarili false with the "Firmaya Ait
                    // Kullanıcı Bulunamadı!" message instead of an empty table.
                    if (dt.Rows.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firmaya Ait Kullanıcı Bulunamadı!";
                        return sonuc;

                    }
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of KullaniciTipleriLokal; it sends an empty argument list.
        /// </summary>
        public DefaultReturn KullaniciTipleri()
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciTipleri",
                new List<string> { }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Builds its answer purely from BABS_KULLANICITIPLERI without touching the database. Each
        /// member becomes a VALUETEXT pair of its integer value and its description, in the order
        /// Enum.GetValues returns them.
        /// </summary>
        public DefaultReturn KullaniciTipleriLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                List<VALUETEXT> dskullaniicilar = new List<VALUETEXT>();
                foreach (Enum item in Enum.GetValues(typeof(BABS_KULLANICITIPLERI)))
                {
                    VALUETEXT eleman = new VALUETEXT();
                    eleman.deger = item.Tamsayi();
                    eleman.metin = item.GetEnumDescription().getstring();
                    dskullaniicilar.Add(eleman);
                }
                sonuc.Basarili = true;
                sonuc.Sonuc = dskullaniicilar.tojson();
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;

        }
        /// <summary>
        /// Remote counterpart of KullaniciSilLokal; the guid list is sent as one JSON argument.
        /// </summary>
        public DefaultReturn KullaniciSil(List<Guid> ds)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciSil",
                new List<string> { ds.tojson() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Deletes the given users and all of their link rows in one transaction. A guid that
        /// matches nothing deletes zero rows and does not stop the loop, so the call can succeed
        /// while removing nothing.
        /// </summary>
        public DefaultReturn KullaniciSilLokal(List<Guid> ds)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // An empty list fails before any connection is opened.
                if (ds.Count == 0)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Silinecek Bilgi Bulunamadı!";
                    return sonuc;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_KULLANICILAR tablo = new REEL_BABS_KULLANICILAR(cmd);
                    REEL_BABS_KULLANICI_FIRMA_LISTESI tabloyetki = new REEL_BABS_KULLANICI_FIRMA_LISTESI(cmd);
                    SqlTransaction transaction = cn.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (Guid guid in ds)
                    {
                        // The link rows for a user are deleted before the user row. This leaves no
                        // REEL_BABS_KULLANICI_FIRMA_LISTESI entry pointing at a removed
                        // kullanici_guid, even midway through the transaction.
                        cmd.CommandText = "DELETE REEL_BABS_KULLANICI_FIRMA_LISTESI where user_kullaniciguid=@userguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userguid", guid);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "DELETE REEL_BABS_KULLANICILAR where kullanici_guid=@userguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userguid", guid);
                        cmd.ExecuteNonQuery();

                    }
                    transaction.Commit();
                    // On success Sonuc is left as the new DefaultReturn holds it; only Basarili is
                    // set.
                    sonuc.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of FirmaYetkileriLokal; it sends an empty argument list.
        /// </summary>
        public DefaultReturn FirmaYetkileri()
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/FirmaYetkileri",
                new List<string> { }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Returns the guid and firma_unvan of the session's resolved row together with every row
        /// that names it in firma_baglifirmaguid. These are the candidates a user can be linked to.
        /// </summary>
        public DefaultReturn FirmaYetkileriLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_FIRMALAR firmalartablo = new REEL_BABS_FIRMALAR(cmd);
                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firma_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firma_guid", o.session.sirketkodu.getguid());
                    if (!firmalartablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Firma Bilgileri Bulunamadı!";
                        return sonuc;
                    }
                    Guid firmaguid = Guid.Empty;
                    // The same firma_altfirma rule as user saves picks the resolved guid. A
                    // session on a row with firma_altfirma set therefore sees its own row among
                    // the others sharing its firma_baglifirmaguid.
                    if (firmalartablo.firma_altfirma)
                    {
                        firmaguid = firmalartablo.firma_baglifirmaguid.getguid();
                    }
                    else
                    {
                        firmaguid = firmalartablo.firma_guid;
                    }
                    // The first query returns the resolved row itself and the second its
                    // dependants. UNION ALL keeps both result sets without removing duplicates.
                    cmd.CommandText = @"select firma_guid,firma_unvan  from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firmaguid
                                     UNION ALL
                                     select firma_guid,firma_unvan from REEL_BABS_FIRMALAR with(nolock) where firma_baglifirmaguid=@firmaguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firmaguid", firmaguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dt.tojson();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of KullaniciFirmaYetkileriLokal; the user guid travels in its string
        /// form.
        /// </summary>
        public DefaultReturn KullaniciFirmaYetkileri(Guid userguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciFirmaYetkileri",
                new List<string> { userguid.ToString() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Returns the guid and firma_unvan of each row linked to one user. The call fails when the
        /// user does not exist or has no surviving links.
        /// </summary>
        public DefaultReturn KullaniciFirmaYetkileriLokal(Guid userguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_KULLANICILAR kullanicitablo = new REEL_BABS_KULLANICILAR(cmd);
                    cmd.CommandText = "select * from REEL_BABS_KULLANICILAR with(nolock) where kullanici_guid=@userguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userguid", userguid);
                    // The user must exist first. That gives a distinct message from the case of an
                    // existing user with no links.
                    if (!kullanicitablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kullanıcı Bilgileri Bulunamadı!";
                        return sonuc;
                    }
                    // The inner join drops link rows whose firma_guid no longer exists in
                    // REEL_BABS_FIRMALAR, so such links neither appear nor count toward the empty
                    // check.
                    cmd.CommandText = @"select firma_guid, firma_unvan from REEL_BABS_KULLANICI_FIRMA_LISTESI with(nolock)
                                    inner join REEL_BABS_FIRMALAR with(nolock) on firma_guid=user_firmaguid
                                    where user_kullaniciguid=@userguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userguid", userguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt1 = new DataTable();
                    da.Fill(dt1);

                    if (dt1.Rows.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kullanıya Ait Yetkilendirilmiş Firma Bulunamadı!";
                        return sonuc;
                    }
                    sonuc.Basarili = true;
                    sonuc.Sonuc = dt1.tojson();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of KullaniciFirmaYetkisiSilLokal; both guids travel in string form
        /// and in this order.
        /// </summary>
        public DefaultReturn KullaniciFirmaYetkisiSil(Guid userguid, Guid firmaguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciFirmaYetkisiSil",
                new List<string> { userguid.ToString(), firmaguid.ToString() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Removes one user-to-row link. The existence check lets a missing pair be reported as
        /// failure instead of a silent zero-row delete.
        /// </summary>
        public DefaultReturn KullaniciFirmaYetkisiSilLokal(Guid userguid, Guid firmaguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_KULLANICI_FIRMA_LISTESI tablo = new REEL_BABS_KULLANICI_FIRMA_LISTESI(cmd);
                    cmd.CommandText = "select * from REEL_BABS_KULLANICI_FIRMA_LISTESI with(nolock) where user_firmaguid=@firmaguid and user_kullaniciguid=@userguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firmaguid", firmaguid);
                    cmd.Parameters.AddWithValue("@userguid", userguid);
                    if (!tablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kullanıcıya Ait Firma Yetkisi Bulunamadı!";
                        return sonuc;
                    }
                    // The delete runs without a transaction, so a pair removed by another session
                    // between the check and this statement still ends in success.
                    cmd.CommandText = "delete REEL_BABS_KULLANICI_FIRMA_LISTESI where user_firmaguid=@firmaguid and user_kullaniciguid=@userguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firmaguid", firmaguid);
                    cmd.Parameters.AddWithValue("@userguid", userguid);
                    cmd.ExecuteNonQuery();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Remote counterpart of KullaniciGetirLokal; the guid travels in its string form.
        /// </summary>
        public DefaultReturn KullaniciGetir(Guid userid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2(Properties.Settings.Default.BabsApiPath + "apireel/api_1118/KullaniciGetir",
                new List<string> { userid.ToString() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Loads one user and its links into a KULLANICILAR object and returns it as JSON. Its
        /// kullanici_firmayetkileri list has the shape KullaniciKaydetLokal accepts, so the result
        /// can be edited and sent back to be saved.
        /// </summary>
        public DefaultReturn KullaniciGetirLokal(Guid userid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // An empty guid is rejected before any connection is opened.
                if (userid.getguid() == Guid.Empty)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Kullanici Seçiniz!";
                    return sonuc;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_BABS_KULLANICILAR tablo = new REEL_BABS_KULLANICILAR(cmd);

                    cmd.CommandText = "select * from REEL_BABS_KULLANICILAR with(nolock) where kullanici_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", userid);
                    if (tablo.ReadData(cmd))
                    {
                        KULLANICILAR data = new KULLANICILAR();
                        data.kullanici_guid = tablo.kullanici_guid.getguid();
                        data.kullanici_email = tablo.kullanici_email.getstring();
                        data.kullanici_sifre = tablo.kullanici_sifre.getstring();
                        data.kullanici_ad = tablo.kullanici_ad.getstring();
                        data.kullanici_soyad = tablo.kullanici_soyad.getstring();
                        data.kullanici_ceptel = tablo.kullanici_ceptel.getstring();
                        data.kullanici_unvan = tablo.kullanici_unvan.getstring();
                        data.kullanici_pasif = tablo.kullanici_pasif.getbool();
                        data.kullanici_moduladi = tablo.kullanici_moduladi.getstring();
                        data.kullanici_erpuserno = tablo.kullanici_erpuserno.Tamsayi();
                        data.kullanici_tip = tablo.kullanici_tip.Tamsayi();
                        data.kullanici_firmayetkileri = new List<FIRMA_YETKILERI>();
                        // Columns are aliased to the FIRMA_YETKILERI field names. The inner join
                        // again omits links to rows no longer present in REEL_BABS_FIRMALAR.
                        cmd.CommandText = @"select firma_guid as user_firmaguid, firma_unvan as user_firmaunvan,user_acilisfirmasi from REEL_BABS_KULLANICI_FIRMA_LISTESI with(nolock)
                                    inner join REEL_BABS_FIRMALAR with(nolock) on firma_guid=user_firmaguid
                                    where user_kullaniciguid=@userguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userguid", userid);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt1 = new DataTable();
                        da.Fill(dt1);
                        // A user with no links still succeeds, returning an empty
                        // kullanici_firmayetkileri list rather than null.
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            FIRMA_YETKILERI eleman = new FIRMA_YETKILERI();
                            eleman.user_firmaguid = dt1.Rows[i]["user_firmaguid"].getguid();
                            eleman.user_firmaunvan = dt1.Rows[i]["user_firmaunvan"].getstring();
                            eleman.user_acilisfirmasi = dt1.Rows[i]["user_acilisfirmasi"].getbool();
                            data.kullanici_firmayetkileri.Add(eleman);
                        }
                        sonuc.Basarili = true;
                        sonuc.Sonuc = data.tojson();
                    }
                    else
                    {
                        // Unlike FirmaGetirLokal, a missing user leaves Hatakodu unset, so callers
                        // can only tell this case apart from an exception by the message text.
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kullanici Bulunamadı!";

                    }
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Unlike the other remote methods, this call does not build its endpoint from BabsApiPath.
        /// It uses a fixed endpoint and passes "v6service" where the others pass the class name,
        /// with the tax number as the only argument.
        /// </summary>
        public DefaultReturn VergiNo(string vkn)
        {
            DefaultReturn sonuc = new DefaultReturn();
            sonuc = StaticClasses.GetApiSonuc2("http://203.0.113.10:2828/v6/apimikro/vknilesorgulaEfaturami",
                new List<string> { vkn.ToString() }, session, "v6service");
            return sonuc;
        }
        #endregion EXTERNAL KULLANICI TANIMLAMALARI
    }
}
