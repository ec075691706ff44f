/*
 * Stores and maintains distribution records for a kaynak. Each record is one OZET row in
 * REEL_KAYNAK_DAGITIM_OZET per kaynak_guid, kaynak_test_sayisi and kaynak_bolum_sayisi, plus DETAY
 * rows in REEL_KAYNAK_DAGITIM_DETAY that point to that OZET row by its guid and carry unite, konu,
 * altkonu and kazanim guids. Each public operation reads o.session.localdencalis and then either
 * runs its local SQL variant or forwards the request through StaticClasses.GetApiSonuc2 to the
 * matching apievvavo/api_1091 endpoint. Local variants open their own connection, switch to the
 * session's master database and share one SqlCommand among the entity objects, resetting
 * CommandText and Parameters before each query. Every result comes back as a DefaultReturn whose
 * Basarili flag and Sonuc text carry success, a user message, JSON data or exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// A model derived from BaseModel with no fields of its own. Every method works through o and
    /// session, which are handed to the base constructor, and the nested classes below are the
    /// request bodies that the save, update and delete methods take.
    /// </summary>
    public class mdl_1091_kaynakdagitimlari : BaseModel
    {
        /// <summary>
        /// Passes the Oturum and SessionUser straight to BaseModel. The connection string, master
        /// database name, user id, API path and localdencalis flag read by every method are reached
        /// through o and session after this call.
        /// </summary>
        public mdl_1091_kaynakdagitimlari(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Entry point for saving a new distribution. When o.session.localdencalis converts to
        /// true, KaydetLokal does the work against SQL Server. Otherwise bc is serialized with
        /// Tools.tojson, wrapped in a one-element list and handed to StaticClasses.GetApiSonuc2
        /// together with the session and this class's type name, and whatever DefaultReturn comes
        /// back is returned unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc, string kontrol)
        {
            DefaultReturn dr = new DefaultReturn();

            // The same flag test opens every public method of this class, so changing
            // localdencalis moves all of them between direct database access and the API at once.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc, kontrol);
            }
            else
            {
                // The endpoint path is appended to session.apipath with no separator added, so
                // apipath has to end where apievvavo can follow directly.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/Kaydet", new List<string>()
                { Tools.tojson(bc) }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Saves one OZET row and its DETAY rows in a fixed order. It rejects a duplicate OZET row,
        /// checks the required numeric fields, opens a ReadCommitted transaction and inserts the
        /// OZET row. Then, for each Src item, it validates the selected hierarchy against the
        /// lookup tables, inserts DETAY rows, and finally commits.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc, string kontrol)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                // The connection lives only for this call; disposing it at the end of the using
                // block also closes it, so nothing carries over between calls.
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    // Table names in the queries below are unqualified, so the database switch has
                    // to happen before the entity objects or any query use the command.
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Both entity objects are built on the same sqlComm, so the shared command
                    // holds whatever the last query set. That is why every lookup below sets
                    // CommandText and clears Parameters before adding its own.
                    REEL_KAYNAK_DAGITIM_OZET dgtmOzet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY dgtmDetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);
                    dgtmOzet.Temizle();

                    // An OZET row is unique per kaynak_guid, kaynak_test_sayisi and
                    // kaynak_bolum_sayisi taken together. Example: if kaynak K already has a row
                    // with test sayisi 3 and bolum sayisi 2, a save of K with 3 and 2 stops here,
                    // while K with 4 and 2 goes on. The with(nolock) hint reads without taking
                    // shared locks, so rows from saves not yet committed are also seen.
                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_OZET with(nolock) where kaynak_guid=@kaynak_guid and kaynak_dagitim_ozet_test_sayisi=@testsayisi and kaynak_dagitim_ozet_bolum_sayisi=@kaynak_dagitim_ozet_bolum_sayisi";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_guid", Tools.getguid(bc.kaynak_guid));
                    sqlComm.Parameters.AddWithValue("@testsayisi", Tools.Tamsayi(bc.kaynak_test_sayisi));
                    sqlComm.Parameters.AddWithValue("@kaynak_dagitim_ozet_bolum_sayisi", Tools.getstring(bc.kaynak_bolum_sayisi));
                    // When ReadData returns true a matching OZET row exists, and the method
                    // returns before any transaction is opened, so nothing has been written yet.
                    if (dgtmOzet.ReadData(sqlComm))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynağa Ait Test Sayısı Tanımlanmış. Farklı Bir Test Sayısı Giriniz.";
                        return c;
                    }

                    // These four checks run before the transaction and in this order, so only the
                    // first missing value is reported: kaynak_guid, kaynak_sayfa_baslangici,
                    // kaynak_sayfa_bitisi, kaynak_toplam_soru_sayisi. Each value is turned into
                    // text with Tools.getstring and rejected when that text is null or empty.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_guid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_sayfa_baslangici)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Başlangıç Sayfasını Giriniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_sayfa_bitisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Bitiş Sayısını Giriniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_toplam_soru_sayisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Toplam Soru Sayısını Giriniz";
                        return c;
                    }

                    // Everything from the OZET insert on runs in this one transaction, so a
                    // failing Insert can roll back the OZET row together with the DETAY rows
                    // written before it.
                    SqlTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    // ADO.NET refuses to execute a command on a connection with a pending local
                    // transaction unless the command's Transaction is set, so this assignment must
                    // come before the next Insert. All entity objects and every SqlDataAdapter
                    // below reuse sqlComm, so this one assignment covers all of them.
                    sqlComm.Transaction = transaction;

                    // The two timestamps come from separate DateTime.Now calls, so createdate and
                    // lastupdate can differ slightly; the create user and last-update user are
                    // both o.session.userid.
                    dgtmOzet.kaynak_dagitim_ozet_createdate = DateTime.Now;
                    dgtmOzet.kaynak_dagitim_ozet_createuser = o.session.userid;
                    dgtmOzet.kaynak_dagitim_ozet_lastupdate = DateTime.Now;
                    dgtmOzet.kaynak_dagitim_ozet_lastupuser = o.session.userid;
                    // Page numbers and soru sayisi go through Tools.Tamsayi, while
                    // kaynak_test_sayisi and kaynak_bolum_sayisi are kept as text through
                    // Tools.getstring.
                    dgtmOzet.kaynak_dagitim_ozet_sayfa_baslangici = Tools.Tamsayi(bc.kaynak_sayfa_baslangici);
                    dgtmOzet.kaynak_dagitim_ozet_sayfa_bitisi = Tools.Tamsayi(bc.kaynak_sayfa_bitisi);
                    dgtmOzet.kaynak_dagitim_ozet_toplam_soru_sayisi = Tools.Tamsayi(bc.kaynak_toplam_soru_sayisi);
                    dgtmOzet.kaynak_guid = Tools.getguid(bc.kaynak_guid);
                    dgtmOzet.kaynak_dagitim_ozet_test_sayisi = Tools.getstring(bc.kaynak_test_sayisi);
                    dgtmOzet.kaynak_dagitim_ozet_bolum_sayisi = Tools.getstring(bc.kaynak_bolum_sayisi);
                    // The OZET guid is generated here rather than by the database, because every
                    // DETAY row inserted below copies it into kaynak_dagitim_detay_ozet_guid to
                    // link back to this row.
                    dgtmOzet.kaynak_dagitim_ozet_guid = Guid.NewGuid();

                    // c is replaced by the Insert result. On failure the transaction is rolled
                    // back and the returned message is prefixed with the save-error text.
                    c = dgtmOzet.Insert(sqlComm);

                    if (!c.Basarili)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                        return c;
                    }

                    // Each Src item is one selection set of guid lists for unite, konu, altkonu
                    // and kazanim. Items are checked and inserted in list order, so an earlier
                    // item's DETAY rows are inserted before a later item is checked. If bc.ds is
                    // null, the foreach throws and the catch block below returns the exception
                    // text.
                    foreach (Src item in bc.ds)
                    {
                        // Each flag treats a null list and an empty list alike, so both cases go
                        // through the same checks.
                        bool kazanimYok = item.kaynak_dagitim_kazanim == null || item.kaynak_dagitim_kazanim.Count == 0;
                        bool altkonuYok = item.kaynak_dagitim_altkonu == null || item.kaynak_dagitim_altkonu.Count == 0;
                        bool konuYok = item.kaynak_dagitim_konu == null || item.kaynak_dagitim_konu.Count == 0;
                        bool uniteYok = item.kaynak_dagitim_unite == null || item.kaynak_dagitim_unite.Count == 0;

                        // Nothing selected at all gives the first message. Only unite selected,
                        // with the three lower lists empty, gives the second. So every item that
                        // passes both checks has at least one konu, altkonu or kazanim guid.
                        if (kazanimYok && altkonuYok && konuYok && uniteYok)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Ünite Seçmelisiniz!";
                            return c;
                        }

                        if (kazanimYok && altkonuYok && konuYok && !uniteYok)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Konu Seçmelisiniz!";
                            return c;
                        }

                        // The three lower lists are replaced by empty lists when null, so the
                        // Count tests and foreach loops below can run on them. The unite list is
                        // left alone because its only use below is guarded by its own null check.
                        if (item.kaynak_dagitim_kazanim == null)
                        {
                            item.kaynak_dagitim_kazanim = new List<string>();
                        }
                        if (item.kaynak_dagitim_altkonu == null)
                        {
                            item.kaynak_dagitim_altkonu = new List<string>();
                        }
                        if (item.kaynak_dagitim_konu == null)
                        {
                            item.kaynak_dagitim_konu = new List<string>();
                        }

                        // A unite that has konu rows in REEL_KONULAR needs a konu selection.
                        // Example: unite U has two konu rows and the item's konu list is empty, so
                        // the error is returned; a unite with no konu rows passes. The test only
                        // counts the konu list, so any non-empty list passes for every selected
                        // unite.
                        if (item.kaynak_dagitim_unite != null && item.kaynak_dagitim_unite.Count > 0)
                        {
                            REEL_KONULAR dagitimKonular = new REEL_KONULAR(sqlComm);
                            foreach (string uniteGuid in item.kaynak_dagitim_unite)
                            {
                                sqlComm.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(uniteGuid));
                                if (dagitimKonular.ReadData(sqlComm) && item.kaynak_dagitim_konu.Count == 0)
                                {
                                    c.Basarili = false;
                                    c.Sonuc = "Konu Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }

                        // Same rule one level down: for every selected konu that has rows in
                        // REEL_ALT_KONULAR, the altkonu list must not be empty.
                        REEL_ALT_KONULAR dagitimAltkonu = new REEL_ALT_KONULAR(sqlComm);
                        foreach (string konuGuid in item.kaynak_dagitim_konu)
                        {
                            sqlComm.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(konuGuid));
                            if (dagitimAltkonu.ReadData(sqlComm) && item.kaynak_dagitim_altkonu.Count == 0)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Alt Konu Seçmelisiniz!";
                                return c;
                            }
                        }

                        // Only when no altkonu was chosen: each selected konu that has kazanim
                        // rows by kazanim_konuguid requires a non-empty kazanim list. When altkonu
                        // was chosen, the next loop applies the kazanim rule per altkonu instead.
                        if (item.kaynak_dagitim_altkonu.Count == 0)
                        {
                            REEL_KAZANIMLAR konuKazanim = new REEL_KAZANIMLAR(sqlComm);
                            foreach (string konuGuid in item.kaynak_dagitim_konu)
                            {
                                sqlComm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(konuGuid));
                                if (konuKazanim.ReadData(sqlComm) && item.kaynak_dagitim_kazanim.Count == 0)
                                {
                                    c.Basarili = false;
                                    c.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }

                        // For each selected altkonu with kazanim rows by kazanim_altkonuguid, the
                        // kazanim list must not be empty; with an empty altkonu list this loop
                        // does nothing.
                        REEL_KAZANIMLAR altkonuKazanim = new REEL_KAZANIMLAR(sqlComm);
                        foreach (string altkonuGuid in item.kaynak_dagitim_altkonu)
                        {
                            sqlComm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(altkonuGuid));
                            if (altkonuKazanim.ReadData(sqlComm) && item.kaynak_dagitim_kazanim.Count == 0)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                return c;
                            }
                        }

                        // Exactly one of three insert paths runs for each item that got this far.
                        // A non-empty kazanim list inserts one DETAY row per kazanim; otherwise a
                        // non-empty altkonu list inserts one row per altkonu; otherwise the konu
                        // list does, one row per konu. The earlier checks guarantee that one of
                        // those lists is non-empty.
                        if (item.kaynak_dagitim_kazanim.Count > 0)
                        {
                            // With altkonu chosen, the lookup joins the kazanim to its unite, konu
                            // and alt konu rows. All four guids of the DETAY row then come from
                            // the kazanim's own row, not from the selected unite, konu or altkonu
                            // lists.
                            if (item.kaynak_dagitim_altkonu.Count != 0)
                            {
                                foreach (string kazanimGuid in item.kaynak_dagitim_kazanim)
                                {
                                    // The inner joins return no row when the kazanim guid is
                                    // unknown or when any of its unite, konu or alt konu
                                    // references has no matching row. Such kazanim guids are
                                    // skipped by the Rows.Count check without an error.
                                    sqlComm.CommandText = "select * from REEL_KAZANIMLAR k with(nolock)\r\ninner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid\r\ninner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid\r\ninner join REEL_ALT_KONULAR alk with(nolock) on k.kazanim_altkonuguid = alk.altkonu_guid\r\n\r\nwhere k.kazanim_guid = @guid";
                                    sqlComm.Parameters.Clear();
                                    sqlComm.Parameters.AddWithValue("@guid", Tools.getguid(kazanimGuid));

                                    DataTable dt = new DataTable();
                                    // The adapter runs the shared sqlComm, which carries the
                                    // transaction, and Fill leaves the already-open connection
                                    // open.
                                    SqlDataAdapter adapter = new SqlDataAdapter(sqlComm);
                                    adapter.Fill(dt);

                                    if (dt.Rows.Count > 0)
                                    {
                                        // One REEL_KAYNAK_DAGITIM_DETAY object serves every
                                        // insert. Each block overwrites every field it sets and
                                        // draws a new detail guid, so each Insert call is built
                                        // from the current kazanim only.
                                        dgtmDetay.kaynak_dagitim_detay_createdate = DateTime.Now;
                                        dgtmDetay.kaynak_dagitim_detay_createuser = o.session.userid;
                                        dgtmDetay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                                        dgtmDetay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                                        dgtmDetay.kaynak_dagitim_detay_kazanim_guid = Tools.getguid(kazanimGuid);
                                        dgtmDetay.kaynak_dagitim_detay_unite_guid = Tools.getguid(dt.Rows[0]["unite_guid"]);
                                        dgtmDetay.kaynak_dagitim_detay_konu_guid = Tools.getguid(dt.Rows[0]["konu_guid"]);
                                        dgtmDetay.kaynak_dagitim_detay_altkonu_guid = Tools.getguid(dt.Rows[0]["altkonu_guid"]);
                                        dgtmDetay.kaynak_dagitim_detay_guid = Guid.NewGuid();
                                        // The DETAY row links to the OZET row inserted above
                                        // through the guid generated for it.
                                        dgtmDetay.kaynak_dagitim_detay_ozet_guid = Tools.getguid(dgtmOzet.kaynak_dagitim_ozet_guid);

                                        // A failed DETAY insert rolls back the whole save,
                                        // including the OZET row and the DETAY rows of earlier
                                        // items.
                                        c = dgtmDetay.Insert(sqlComm);

                                        if (!c.Basarili)
                                        {
                                            transaction.Rollback();
                                            c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                                            return c;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without altkonu, the join leaves out REEL_ALT_KONULAR, so a
                                // kazanim needs only matching unite and konu rows, and the altkonu
                                // column is written as Guid.Empty.
                                foreach (string kazanimGuid in item.kaynak_dagitim_kazanim)
                                {
                                    sqlComm.CommandText = "select * from REEL_KAZANIMLAR k with(nolock)\r\ninner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid\r\ninner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid\r\n\r\nwhere k.kazanim_guid = @guid";
                                    sqlComm.Parameters.Clear();
                                    sqlComm.Parameters.AddWithValue("@guid", Tools.getguid(kazanimGuid));

                                    DataTable dt = new DataTable();
                                    SqlDataAdapter adapter = new SqlDataAdapter(sqlComm);
                                    adapter.Fill(dt);

                                    if (dt.Rows.Count > 0)
                                    {
                                        dgtmDetay.kaynak_dagitim_detay_createdate = DateTime.Now;
                                        dgtmDetay.kaynak_dagitim_detay_createuser = o.session.userid;
                                        dgtmDetay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                                        dgtmDetay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                                        dgtmDetay.kaynak_dagitim_detay_kazanim_guid = Tools.getguid(kazanimGuid);
                                        dgtmDetay.kaynak_dagitim_detay_unite_guid = Tools.getguid(dt.Rows[0]["unite_guid"]);
                                        dgtmDetay.kaynak_dagitim_detay_konu_guid = Tools.getguid(dt.Rows[0]["konu_guid"]);
                                        dgtmDetay.kaynak_dagitim_detay_altkonu_guid = Guid.Empty;
                                        dgtmDetay.kaynak_dagitim_detay_guid = Guid.NewGuid();
                                        dgtmDetay.kaynak_dagitim_detay_ozet_guid = Tools.getguid(dgtmOzet.kaynak_dagitim_ozet_guid);

                                        c = dgtmDetay.Insert(sqlComm);

                                        if (!c.Basarili)
                                        {
                                            transaction.Rollback();
                                            c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                                            return c;
                                        }
                                    }
                                }
                            }
                        }
                        else if (item.kaynak_dagitim_altkonu.Count > 0 && item.kaynak_dagitim_kazanim.Count == 0)
                        {
                            // Altkonu-only path: one DETAY row per selected altkonu. The unite and
                            // konu guids come from the altkonu's joined rows and the altkonu guid
                            // from the request; altkonu guids with no joined row are skipped.
                            foreach (string altkonuGuid in item.kaynak_dagitim_altkonu)
                            {
                                // An altkonu's unite and konu come from its own altkonu_uniteguid
                                // and altkonu_konuguid columns, joined to REEL_UNITELER and
                                // REEL_KONULAR.
                                sqlComm.CommandText = "select * from REEL_ALT_KONULAR k with(nolock)\r\ninner join REEL_UNITELER U with(nolock) on k.altkonu_uniteguid=U.unite_guid\r\ninner join  REEL_KONULAR ko with(nolock) on k.altkonu_konuguid=ko.konu_guid\r\n\r\nwhere k.altkonu_guid=@guid";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@guid", Tools.getguid(altkonuGuid));

                                DataTable dt = new DataTable();
                                SqlDataAdapter adapter = new SqlDataAdapter(sqlComm);
                                adapter.Fill(dt);

                                if (dt.Rows.Count > 0)
                                {
                                    dgtmDetay.kaynak_dagitim_detay_createdate = DateTime.Now;
                                    dgtmDetay.kaynak_dagitim_detay_createuser = o.session.userid;
                                    dgtmDetay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                                    dgtmDetay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                                    // On this path the kazanim column gets a newly generated guid,
                                    // not one of the request's guids or a lookup result.
                                    dgtmDetay.kaynak_dagitim_detay_kazanim_guid = Guid.NewGuid();
                                    dgtmDetay.kaynak_dagitim_detay_unite_guid = Tools.getguid(dt.Rows[0]["unite_guid"]);
                                    dgtmDetay.kaynak_dagitim_detay_konu_guid = Tools.getguid(dt.Rows[0]["konu_guid"]);
                                    dgtmDetay.kaynak_dagitim_detay_altkonu_guid = Tools.getguid(altkonuGuid);
                                    dgtmDetay.kaynak_dagitim_detay_guid = Guid.NewGuid();
                                    dgtmDetay.kaynak_dagitim_detay_ozet_guid = Tools.getguid(dgtmOzet.kaynak_dagitim_ozet_guid);

                                    c = dgtmDetay.Insert(sqlComm);

                                    if (!c.Basarili)
                                    {
                                        transaction.Rollback();
                                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                                        return c;
                                    }
                                }
                            }
                        }
                        else if (item.kaynak_dagitim_konu.Count > 0 && item.kaynak_dagitim_kazanim.Count == 0 && item.kaynak_dagitim_altkonu.Count == 0)
                        {
                            // Konu-only path: one DETAY row per selected konu. The unite guid
                            // comes from the join with REEL_UNITELER and the konu guid from the
                            // request; the altkonu column is Guid.Empty and the kazanim column a
                            // new guid, as on the altkonu path.
                            foreach (string konuGuid in item.kaynak_dagitim_konu)
                            {
                                sqlComm.CommandText = "select * from REEL_KONULAR ko with(nolock)\r\ninner join REEL_UNITELER U with(nolock) on ko.konu_uniteguid=U.unite_guid\r\nwhere ko.konu_guid=@guid";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@guid", Tools.getguid(konuGuid));

                                DataTable dt = new DataTable();
                                SqlDataAdapter adapter = new SqlDataAdapter(sqlComm);
                                adapter.Fill(dt);

                                if (dt.Rows.Count > 0)
                                {
                                    dgtmDetay.kaynak_dagitim_detay_createdate = DateTime.Now;
                                    dgtmDetay.kaynak_dagitim_detay_createuser = o.session.userid;
                                    dgtmDetay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                                    dgtmDetay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                                    dgtmDetay.kaynak_dagitim_detay_kazanim_guid = Guid.NewGuid();
                                    dgtmDetay.kaynak_dagitim_detay_unite_guid = Tools.getguid(dt.Rows[0]["unite_guid"]);
                                    dgtmDetay.kaynak_dagitim_detay_konu_guid = Tools.getguid(konuGuid);
                                    dgtmDetay.kaynak_dagitim_detay_altkonu_guid = Guid.Empty;
                                    dgtmDetay.kaynak_dagitim_detay_guid = Guid.NewGuid();
                                    dgtmDetay.kaynak_dagitim_detay_ozet_guid = Tools.getguid(dgtmOzet.kaynak_dagitim_ozet_guid);

                                    c = dgtmDetay.Insert(sqlComm);

                                    if (!c.Basarili)
                                    {
                                        transaction.Rollback();
                                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                                        return c;
                                    }
                                }
                            }
                        }
                    }

                    // Reached only after every item passed its checks and every insert succeeded.
                    // If Commit itself throws, the catch below replaces this success result with
                    // the exception text.
                    c.Basarili = true;
                    c.Sonuc = "Kayıt Başarılı";

                    transaction.Commit();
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
        /// Deletes an OZET row and its DETAY rows by OZET guid, either locally through SilLocal or
        /// through the api_1091/Sil endpoint, which is called with an empty argument list.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn drSonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drSonuc = SilLocal(guid);
            }
            else
            {
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/Sil", new List<string>()
                { }, session, GetType().Name);
            }

            return drSonuc;
        }

        /// <summary>
        /// No transaction is opened here, so each Delete takes effect as it runs: first the OZET
        /// row, then its DETAY rows one by one, each deleted by its integer id.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET DagitimOzet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY DagitimDetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);

                    // The OZET row is found by kaynak_dagitim_ozet_guid and then deleted by the
                    // kaynak_dagitim_ozet_id value read from the entity.
                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_OZET with(nolock) where kaynak_dagitim_ozet_guid=@kaynak_dagitim_ozet_guid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_dagitim_ozet_guid", Tools.getguid(guid));

                    if (DagitimOzet.ReadData(sqlComm))
                    {
                        dr.Basarili = DagitimOzet.Delete(sqlComm, Tools.Tamsayi(DagitimOzet.kaynak_dagitim_ozet_id));
                    }

                    // DETAY rows are only looked at when dr.Basarili is true at this point, which,
                    // when an OZET row matched, is the result of its Delete.
                    if (dr.Basarili)
                    {
                        sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_ozet_guid=@kaynak_dagitim_detay_ozet_guid";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@kaynak_dagitim_detay_ozet_guid", Tools.getguid(guid));

                        // ReadData serves only as an existence test. The same query is then run
                        // again through a SqlDataAdapter, so every matching DETAY row, not just
                        // one, is available with its kaynak_dagitim_detay_id.
                        if (DagitimDetay.ReadData(sqlComm))
                        {
                            SqlDataAdapter ada = new SqlDataAdapter(sqlComm);
                            DataTable dt = new DataTable();
                            ada.Fill(dt);

                            if (dt.Rows.Count > 0)
                            {
                                // dr.Basarili is reassigned on each pass, so the check after the
                                // loop sees the result of the last Delete. Example: with three
                                // DETAY rows, three Delete calls run and only the third call's
                                // result is tested.
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    dr.Basarili = DagitimDetay.Delete(sqlComm, Tools.Tamsayi(dt.Rows[i]["kaynak_dagitim_detay_id"]));
                                }

                            }

                            if (dr.Basarili)
                            {
                                dr.Sonuc = "Kaynak Silindi";
                            }
                            else
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Kaynak Silinemedi";
                                return dr;
                            }
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Kaynak Silinemedi";
                            return dr;
                        }
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kaynak Silinemedi";
                        return dr;
                    }

                    // Sonuc keeps the text set after the DETAY loop.
                    dr.Basarili = true;
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }

            return dr;

        }

        /// <summary>
        /// Updates an OZET row's header fields, either locally through Guncellelocal or by sending
        /// bc as JSON to api_1091/Guncelle.
        /// </summary>
        public DefaultReturn Guncelle(GuncelleCls bc)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = Guncellelocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/Guncelle", new List<string>()
                { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;

        }

        /// <summary>
        /// Loads the OZET row named by kaynak_dagitim_ozet_guid, checks the required fields,
        /// overwrites the editable columns and calls Update inside a ReadCommitted transaction. The
        /// checks run in the order kaynak_guid, kaynak_toplam_soru_sayisi, kaynak_sayfa_baslangici,
        /// kaynak_sayfa_bitisi, so only the first missing value is reported.
        /// </summary>
        public DefaultReturn Guncellelocal(GuncelleCls bc)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET dgtm = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    dgtm.Temizle();

                    // The transaction begins before the lookup, and since it is assigned to
                    // sqlComm, the select below already runs inside it.
                    SqlTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    sqlComm.Transaction = transaction;

                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_OZET with(nolock) where kaynak_dagitim_ozet_guid=@kaynak_dagitim_ozet_guid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_dagitim_ozet_guid", Tools.getguid(bc.kaynak_dagitim_ozet_guid));
                    dgtm.ReadData(sqlComm);

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_guid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Seçiniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_toplam_soru_sayisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Toplam Soru Sayısını Giriniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_sayfa_baslangici)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Başlangıç Sayfasını Giriniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_sayfa_bitisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Bitiş Sayfasını Giriniz";
                        return c;
                    }

                    // Only the last-update pair is assigned here; create date and create user are
                    // not. kaynak_test_sayisi arrives as int? in GuncelleCls and is stored as text
                    // through Tools.getstring, like the string value KaydetLokal stores.
                    dgtm.kaynak_dagitim_ozet_lastupdate = DateTime.Now;
                    dgtm.kaynak_dagitim_ozet_lastupuser = o.session.userid;
                    dgtm.kaynak_dagitim_ozet_toplam_soru_sayisi = Tools.Tamsayi(bc.kaynak_toplam_soru_sayisi);
                    dgtm.kaynak_dagitim_ozet_sayfa_baslangici = Tools.Tamsayi(bc.kaynak_sayfa_baslangici);
                    dgtm.kaynak_dagitim_ozet_sayfa_bitisi = Tools.Tamsayi(bc.kaynak_sayfa_bitisi);
                    dgtm.kaynak_dagitim_ozet_test_sayisi = Tools.getstring(bc.kaynak_test_sayisi);
                    dgtm.kaynak_dagitim_ozet_bolum_sayisi = Tools.getstring(bc.kaynak_bolum_sayisi);
                    dgtm.kaynak_guid = Tools.getguid(bc.kaynak_guid);

                    // A failed Update rolls back and returns the prefixed update-error text; on
                    // success the message is set before Commit runs.
                    c = dgtm.Update(sqlComm);

                    if (!c.Basarili)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                        return c;
                    }
                    c.Sonuc = "Kayıt Başarılı";
                    c.Basarili = true;

                    transaction.Commit();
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
        /// Updates the four hierarchy guids of one DETAY row, either locally through
        /// GuncelleDetaylocal or by sending bc as JSON to api_1091/GuncelleDetay.
        /// </summary>
        public DefaultReturn GuncelleDetay(GuncelleDetayCls bc)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = GuncelleDetaylocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/GuncelleDetay", new List<string>()
                { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Works on a single DETAY row, with one guid per level instead of lists. The hierarchy
        /// rules of KaydetLokal apply, each only when the request field at that level is not null.
        /// A unite with konu rows needs a konu, and a konu with alt konu rows needs an altkonu. A
        /// konu without altkonu needs a kazanim when it has kazanim rows, and so does an altkonu
        /// with kazanim rows. No transaction is opened, so the single Update stands on its own.
        /// </summary>
        public DefaultReturn GuncelleDetaylocal(GuncelleDetayCls bc)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_DETAY dgtmDetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);
                    dgtmDetay.Temizle();

                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_guid=@kaynak_dagitim_detay_guid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_dagitim_detay_guid", Tools.getguid(bc.kaynak_dagitim_detay_guid));
                    dgtmDetay.ReadData(sqlComm);

                    // Only an existing DETAY row is updated. When none matches the request guid,
                    // the method returns the failure message without writing anything.
                    if (dgtmDetay.ReadData(sqlComm))
                    {
                        if (bc.kaynak_dagitim_unite != null)
                        {
                            REEL_KONULAR dagitimKonular = new REEL_KONULAR(sqlComm);
                            sqlComm.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(bc.kaynak_dagitim_unite));
                            if (dagitimKonular.ReadData(sqlComm))
                            {
                                // A level counts as missing when Tools.getguid of the request
                                // field equals Guid.Empty.
                                if (Tools.getguid(bc.kaynak_dagitim_konu) == Guid.Empty)
                                {

                                    c.Basarili = false;
                                    c.Sonuc = "Konu Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }
                        if (bc.kaynak_dagitim_konu != null)
                        {
                            REEL_ALT_KONULAR dagitimAltkonu = new REEL_ALT_KONULAR(sqlComm);
                            sqlComm.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.kaynak_dagitim_konu));
                            if (dagitimAltkonu.ReadData(sqlComm))
                            {
                                if (Tools.getguid(bc.kaynak_dagitim_altkonu) == Guid.Empty)
                                {
                                    c.Basarili = false;
                                    c.Sonuc = "Alt Konu Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }

                        // The konu-level kazanim rule applies only when altkonu is null; otherwise
                        // the altkonu rule below takes its place. Example: unite U, konu K,
                        // altkonu null and kazanim Z, where K has no alt konu rows. U's konu rows
                        // are satisfied by K, the alt konu check passes because its lookup finds
                        // nothing, K's kazanim rows are satisfied by Z, and the update goes ahead.
                        if (bc.kaynak_dagitim_konu != null && bc.kaynak_dagitim_altkonu == null)
                        {
                            REEL_KAZANIMLAR dgtmKazanim = new REEL_KAZANIMLAR(sqlComm);
                            sqlComm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kaynak_dagitim_konu));
                            if (dgtmKazanim.ReadData(sqlComm))
                            {
                                if (Tools.getguid(bc.kaynak_dagitim_kazanim) == Guid.Empty)
                                {
                                    c.Basarili = false;
                                    c.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }
                        if (bc.kaynak_dagitim_altkonu != null)
                        {
                            REEL_KAZANIMLAR dgtmKazanim = new REEL_KAZANIMLAR(sqlComm);
                            sqlComm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kaynak_dagitim_altkonu));
                            if (dgtmKazanim.ReadData(sqlComm))
                            {
                                if (Tools.getguid(bc.kaynak_dagitim_kazanim) == Guid.Empty)
                                {
                                    c.Basarili = false;
                                    c.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                    return c;
                                }
                            }
                        }

                        // All four guid columns are overwritten from the request, including levels
                        // left null in it, so the request has to carry the full path the row
                        // should hold.
                        dgtmDetay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                        dgtmDetay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                        dgtmDetay.kaynak_dagitim_detay_unite_guid = Tools.getguid(bc.kaynak_dagitim_unite);
                        dgtmDetay.kaynak_dagitim_detay_konu_guid = Tools.getguid(bc.kaynak_dagitim_konu);
                        dgtmDetay.kaynak_dagitim_detay_altkonu_guid = Tools.getguid(bc.kaynak_dagitim_altkonu);
                        dgtmDetay.kaynak_dagitim_detay_kazanim_guid = Tools.getguid(bc.kaynak_dagitim_kazanim);

                        // Without a transaction, a failed Update simply returns with the
                        // update-error prefix added to its message.
                        c = dgtmDetay.Update(sqlComm);

                        if (!c.Basarili)
                        {
                            c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                            return c;
                        }
                    }
                    else
                    {
                        c.Sonuc = "Kayıt Başarısız";
                        c.Basarili = false;
                        return c;
                    }

                    c.Sonuc = "Kayıt Başarılı";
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
        /// Deletes one DETAY row by guid, either locally through SilDetaylocal or through the API
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn SilDetay(string guid)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilDetaylocal(guid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/Sil", new List<string>()
                { }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Deletes one DETAY row and, when it was the last row under its OZET row, deletes that
        /// OZET row as well. Example: an OZET row has two DETAY rows. Deleting the first leaves a
        /// count of 1 and the OZET row stays; deleting the second leaves 0, and the OZET row is
        /// looked up and deleted too. No transaction is used, so each Delete stands on its own.
        /// </summary>
        public DefaultReturn SilDetaylocal(string guid)
        {
            DefaultReturn c = new DefaultReturn();

            using (var conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET dgtmOzet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY dgtmDetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);

                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_guid=@kaynak_dagitim_detay_guid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_dagitim_detay_guid", Tools.getguid(guid));

                    if (dgtmDetay.ReadData(sqlComm))
                    {
                        // The parent OZET guid has to be read before the Delete, because
                        // afterwards the DETAY row holding it is gone.
                        sqlComm.CommandText = "select kaynak_dagitim_detay_ozet_guid from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_guid=@kaynak_dagitim_detay_guid";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@kaynak_dagitim_detay_guid", Tools.getguid(guid));
                        // ExecuteScalar returns the first column of the first row, here the parent
                        // OZET guid. It is kept as text and converted back with Tools.getguid for
                        // the next two queries.
                        string guidd = Tools.getstring(sqlComm.ExecuteScalar());

                        c.Basarili = dgtmDetay.Delete(sqlComm, Tools.Tamsayi(dgtmDetay.kaynak_dagitim_detay_id));

                        if (c.Basarili)
                        {
                            sqlComm.CommandText = "select count(*) from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_ozet_guid=@kaynak_dagitim_detay_ozet_guid";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@kaynak_dagitim_detay_ozet_guid", Tools.getguid(guidd));

                            // The count is taken after the Delete, so it includes only the
                            // remaining DETAY rows of the same OZET row.
                            int dgtmDetaySayisi = Tools.Tamsayi(sqlComm.ExecuteScalar());
                            if (dgtmDetaySayisi == 0)
                            {
                                sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_OZET with(nolock) where kaynak_dagitim_ozet_guid=@kaynak_dagitim_ozet_guid";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@kaynak_dagitim_ozet_guid", Tools.getguid(guidd));
                                // The parent OZET row is deleted by its integer id once no DETAY
                                // row points to it any more.
                                if (dgtmOzet.ReadData(sqlComm))
                                {
                                    c.Basarili = dgtmOzet.Delete(sqlComm, Tools.Tamsayi(dgtmOzet.kaynak_dagitim_ozet_id));
                                    c.Sonuc = "Kaynak Silindi";
                                }
                            }
                            else
                            {
                                c.Basarili = false;
                                c.Sonuc = "Kaynak Detayı Silindi";
                            }
                        }
                        else
                        {
                            c.Basarili = false;
                            c.Sonuc = "Kaynak Detayı Silinemedi";
                        }
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaynak Detayı Silinemedi";
                    }

                    c.Basarili = true;
                    c.Sonuc = "Kaynak Silindi";
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }

            return c;
        }

        /// <summary>
        /// Deletes a list of DETAY rows, either locally through KaynakDetayiSillocal or through
        /// api_1091/KaynakDetayiSil.
        /// </summary>
        public DefaultReturn KaynakDetayiSil(Baseclass4 bc)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaynakDetayiSillocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/KaynakDetayiSil", new List<string>()
                { }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Deletes every DETAY row whose guid is listed in bc.ds, one at a time and without a
        /// transaction. Guids with no matching row are skipped. Unlike SilDetaylocal, no OZET row
        /// is removed here, even when all of its DETAY rows go.
        /// </summary>
        public DefaultReturn KaynakDetayiSillocal(Baseclass4 bc)
        {
            DefaultReturn c = new DefaultReturn();

            using (var conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET dgtmOzet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY dgtmDetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);

                    // An empty list is rejected with a message. A null ds makes the Count call
                    // throw, and the catch turns that into the exception text.
                    if (bc.ds.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Silmek İstediğiniz Satırları Seçiniz";
                        return c;
                    }

                    foreach (var item in bc.ds)
                    {
                        sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_DETAY with(nolock) where kaynak_dagitim_detay_guid=@guid";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@guid", Tools.getguid(item.kaynak_dagitim_detay_guid));
                        if (dgtmDetay.ReadData(sqlComm))
                        {
                            c.Basarili = dgtmDetay.Delete(sqlComm, Tools.Tamsayi(dgtmDetay.kaynak_dagitim_detay_id));
                        }
                    }

                    c.Basarili = true;
                    c.Sonuc = "Kaynak Silindi";
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }

            return c;
        }

        /// <summary>
        /// Lists distribution data for one kaynak, either locally through ListeleLocal or through
        /// api_1091/Listele.
        /// </summary>
        public DefaultReturn Listele(Guid kaynakguid)
        {
            DefaultReturn drSonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drSonuc = ListeleLocal(kaynakguid);
            }
            else
            {
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/Listele", new List<string>()
                { }, session, GetType().Name);
            }

            return drSonuc;
        }

        /// <summary>
        /// First confirms that kaynakguid names a row in REEL_KAYNAKLAR_OZET, then runs the stored
        /// procedure reeelistsp_1091_listele with the session user id and that guid. The
        /// procedure's result sets fill a DataSet, one table per result set, and the whole DataSet
        /// is serialized into Sonuc as JSON, so callers read the data by deserializing Sonuc.
        /// </summary>
        public DefaultReturn ListeleLocal(Guid kaynakguid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET dagitimOzet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY dagitimdetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);
                    REEL_KAYNAKLAR_OZET kynkOzet = new REEL_KAYNAKLAR_OZET(sqlComm);

                    sqlComm.CommandText = "select * from REEL_KAYNAKLAR_OZET where kaynak_ozet_guid=@kaynakguid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynakguid", Tools.getguid(kaynakguid));
                    // An unknown kaynak guid stops here with a not-found message, and the
                    // procedure never runs.
                    if (kynkOzet.ReadData(sqlComm) == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kaynak Bulunamadı!";
                        return dr;
                    }

                    // The exec line passes its arguments by position, so their order here must
                    // match the procedure's own parameter order.
                    sqlComm.CommandText = @"exec reeelistsp_1091_listele @userid,@kaynakguid";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlComm.Parameters.AddWithValue("@kaynakguid", Tools.getguid(kaynakguid));

                    SqlDataAdapter a = new SqlDataAdapter(sqlComm);
                    DataSet ds = new DataSet();
                    a.Fill(ds);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);

                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// Lists every DETAY row, either locally through TumDetayListelelocal or through
        /// api_1091/TumDetayListele.
        /// </summary>
        public DefaultReturn TumDetayListele()
        {
            DefaultReturn drSonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drSonuc = TumDetayListelelocal();
            }
            else
            {
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/TumDetayListele", new List<string>()
                { }, session, GetType().Name);
            }

            return drSonuc;
        }

        /// <summary>
        /// Returns all DETAY rows, unfiltered and with the oldest kaynak_dagitim_detay_createdate
        /// first, as a JSON DataTable in Sonuc.
        /// </summary>
        public DefaultReturn TumDetayListelelocal()
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET kaynakozet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY kaynakdetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);

                    sqlComm.CommandText = "select * from REEL_KAYNAK_DAGITIM_DETAY d with(nolock)\r\n\r\norder by d.kaynak_dagitim_detay_createdate";

                    sqlComm.Parameters.Clear();

                    SqlDataAdapter a = new SqlDataAdapter(sqlComm);
                    DataTable dt = new DataTable();
                    a.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {

                    string m = ex.Message;

                    // SQL Server reports a missing table with a message beginning "Invalid object
                    // name". That case gets a guidance message and the TableYok error code, so
                    // callers can tell a missing table from other failures; any other exception
                    // returns its full text.
                    if (m.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Kaynak Dağıtımı Yapmalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TableYok;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }
                }
            }

            return dr;
        }

        /// <summary>
        /// Lists OZET rows for a kaynak, either locally through KaynakagoreListelelocal or through
        /// api_1091/KaynakagoreListele.
        /// </summary>
        public DefaultReturn KaynakagoreListele(string kaynakguid)
        {
            DefaultReturn drSonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                drSonuc = KaynakagoreListelelocal(kaynakguid);
            }
            else
            {
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1091/KaynakagoreListele", new List<string>()
                { }, session, GetType().Name);
            }

            return drSonuc;
        }

        /// <summary>
        /// Returns the matching OZET rows as a JSON DataTable in Sonuc, with the same missing-table
        /// handling as TumDetayListelelocal but its own guidance message.
        /// </summary>
        public DefaultReturn KaynakagoreListelelocal(string kaynakguid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand sqlComm = conn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAYNAK_DAGITIM_OZET dagitimozet = new REEL_KAYNAK_DAGITIM_OZET(sqlComm);
                    REEL_KAYNAK_DAGITIM_DETAY dagitimdetay = new REEL_KAYNAK_DAGITIM_DETAY(sqlComm);

                    // The second OR condition compares the parameter with a constant
                    // uniqueidentifier produced by the nested casts. When the two are equal, the
                    // where clause holds for every row; otherwise only rows whose kaynak_guid
                    // matches are returned.
                    sqlComm.CommandText = "SELECT * FROM REEL_KAYNAK_DAGITIM_OZET with(nolock)\r\n\r\nwhere (kaynak_guid like @kaynak_guid  or @kaynak_guid=cast(cast(0 as binary) as uniqueidentifier) )";

                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@kaynak_guid", Tools.getguid(kaynakguid));


                    SqlDataAdapter a = new SqlDataAdapter(sqlComm);
                    DataTable dt = new DataTable();
                    a.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string m = ex.Message;
                    if (m.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Kaynak Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TableYok;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }
                }
            }

            return dr;
        }

        /// <summary>
        /// Request body for KaydetLokal: the OZET header fields and the list of selection sets.
        /// kaynak_test_sayisi and kaynak_bolum_sayisi are strings here, while the page and soru
        /// sayisi fields are nullable ints.
        /// </summary>
        public class Baseclass
        {
            public string kaynak_guid { get; set; }
            public int? kaynak_toplam_soru_sayisi { get; set; }
            public int? kaynak_sayfa_baslangici { get; set; }
            public int? kaynak_sayfa_bitisi { get; set; }
            public string kaynak_test_sayisi { get; set; }
            public string kaynak_bolum_sayisi { get; set; }
            /// <summary>
            /// Each Src in ds produces its own DETAY rows, all linked to the single OZET row this
            /// request creates.
            /// </summary>
            public List<Src> ds { get; set; }
        }

        /// <summary>
        /// Request body for KaynakDetayiSillocal: a list of DETAY guids to delete.
        /// </summary>
        public class Baseclass4
        {
            public List<Src4> ds { get; set; }
        }

        /// <summary>
        /// One selection set. Each list holds guid strings that are converted with Tools.getguid,
        /// and KaydetLokal treats a null list like an empty one.
        /// </summary>
        public class Src
        {
            public List<string> kaynak_dagitim_unite { get; set; }
            public List<string> kaynak_dagitim_konu { get; set; }
            public List<string> kaynak_dagitim_altkonu { get; set; }
            public List<string> kaynak_dagitim_kazanim { get; set; }
        }

        /// <summary>
        /// Names a single DETAY row by kaynak_dagitim_detay_guid.
        /// </summary>
        public class Src4
        {
            public string kaynak_dagitim_detay_guid { get; set; }
        }

        /// <summary>
        /// Request body for Guncellelocal. kaynak_dagitim_ozet_guid selects the OZET row to change,
        /// and kaynak_test_sayisi is an int? here, although Baseclass carries it as a string.
        /// </summary>
        public class GuncelleCls
        {
            public string kaynak_guid { get; set; }
            public int? kaynak_toplam_soru_sayisi { get; set; }
            public int? kaynak_sayfa_baslangici { get; set; }
            public int? kaynak_sayfa_bitisi { get; set; }
            public string kaynak_bolum_sayisi { get; set; }
            public string kaynak_dagitim_ozet_guid { get; set; }
            public int? kaynak_test_sayisi { get; set; }
        }

        /// <summary>
        /// Request body for GuncelleDetaylocal: one guid string per level plus the guid of the
        /// DETAY row to change. A null level skips that level's check in GuncelleDetaylocal.
        /// </summary>
        public class GuncelleDetayCls
        {
            public string kaynak_dagitim_unite { get; set; }
            public string kaynak_dagitim_konu { get; set; }
            public string kaynak_dagitim_altkonu { get; set; }
            public string kaynak_dagitim_kazanim { get; set; }
            /// <summary>
            /// Identifies the row; the other four properties supply its new values.
            /// </summary>
            public string kaynak_dagitim_detay_guid { get; set; }
        }

    }
}
