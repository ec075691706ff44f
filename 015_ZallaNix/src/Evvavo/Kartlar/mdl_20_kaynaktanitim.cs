/*
 * Manages resource cards in the REEL_KAYNAK_TANITIM_KARTI table for one class scope. The branch
 * code and academic year come from the session; the school level, class level, section, teacher
 * and course codes come from the caller. Each operation is a pair: a dispatcher that runs the
 * matching Local method against SQL Server when o.session.localdencalis is true, and otherwise
 * calls an apireelist/KaynakTanitim endpoint through StaticClasses.GetApiSonuc2. Every Local
 * method opens its own connection, switches to o.session.masterdb and reports through a
 * DefaultReturn: Basarili gives the outcome and Sonuc holds JSON rows, a Turkish message or
 * exception text. The insert, update and delete paths first call order procedures that return
 * neighbouring cards, renumber those cards' kaynak_sira through one shared SqlCommand, and then
 * write the card itself through REEL_KAYNAK_TANITIM_KARTI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;

namespace ZallaNix.Evvavo.Kartlar
{


    /// <summary>
    /// Every public operation below has two parts with the same DefaultReturn contract: a
    /// dispatcher that picks local or remote, and a Local body that does the database work. A new
    /// operation added here would follow the same split.
    /// </summary>
    public class mdl_20_kaynaktanitim : BaseModel
    {
        /// <summary>
        /// The methods below read o.connectionstring, o.session and session, which come through
        /// this base constructor; nothing else is set up here.
        /// </summary>
        public mdl_20_kaynaktanitim(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// One card as exchanged with the caller, all values as strings. kaynak_id carries the
        /// card's kaynak_guid for delete, update and fetch. Insert ignores it and generates a fresh
        /// guid.
        /// </summary>
        public class KaynakTanitimKarti
        {
            public string kaynak_id { get; set; }
            public string kaynak_kodu { get; set; }
            public string kaynak_adi { get; set; }
            public string kaynak_test_sayisi { get; set; }
            /// <summary>
            /// Position of the card within its course. The reordering code turns it into an int
            /// with Tools.Tamsayi before adding to it, so "3" becomes 3 and the neighbours are
            /// numbered from there.
            /// </summary>
            public string kaynak_sira { get; set; }
            public string kaynak_etkinlik_sayisi { get; set; }
        }
        /// <summary>
        /// Request envelope shared by every operation. The methods read different parts of it:
        /// OgrenciDoldur and KaynakListele use only the three level and section codes, KaynakSirasi
        /// also uses sinifogrkodu and derskodu, insert and delete walk the whole ds list, and
        /// update and fetch read only ds[0].
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
            /// <summary>
            /// Written into the inserted card and passed to reelistsp_kaynaksirasi. It is not part
            /// of the duplicate check or the order queries, which key on the other codes plus the
            /// course.
            /// </summary>
            public string sinifogrkodu { get; set; }
            public string derskodu { get; set; }
            /// <summary>
            /// The insert and delete loops walk this list. An empty list runs no statements and
            /// commits an empty transaction, returning the DefaultReturn untouched. A null list
            /// throws inside the try, and the exception text comes back in Sonuc.
            /// </summary>
            public List<KaynakTanitimKarti> ds { get; set; }
        }
        public class ExcellKaynak
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string sinif_ogr_kodu { get; set; }
            public string diskaynak_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string unite_kodu { get; set; }
            public string konu_kodu { get; set; }
            public string altkonu_kodu { get; set; }
            public string kazanim_kodu { get; set; }
            public string kaynak_kodu { get; set; }
            public string kaynak_adi { get; set; }
            public string kaynak_test_sayisi { get; set; }
            public string kaynak_test_adi { get; set; }
            public string kaynak_odev_teslim_suresi { get; set; }
            public string kaynak_soru_sayisi { get; set; }
        }
        /// <summary>
        /// When localdencalis is true the call runs locally against the database. Otherwise the
        /// endpoint path, an empty string list, the session and this class's name go to
        /// StaticClasses.GetApiSonuc2, and its DefaultReturn is passed through unchanged. The other
        /// dispatchers below work the same way.
        /// </summary>
        public DefaultReturn OgrenciDoldur(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OgrenciDoldurLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/OgrenciDoldur", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_ogrencidoldur for the session's branch and year plus the school level,
        /// class level and section codes, and returns the rows as JSON through Tools.tojson. Unlike
        /// the listing methods, an empty result counts as a failure and returns a "no data" message
        /// instead of an empty JSON table.
        /// </summary>
        public DefaultReturn OgrenciDoldurLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The connection string opens the server, but the procedures and the card
                    // table are read from o.session.masterdb. Every Local method switches to it
                    // before its first command.
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A timeout of zero lets the procedure run with no time limit instead of the
                    // ADO.NET default of 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogrencidoldur @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // SqlDataAdapter.Fill opens nothing new here; it runs the command on the
                    // already open connection and loads every returned row into dt.
                    da.Fill(dt);
                    // With at least one row the result is a success with the JSON table. With
                    // none, Basarili is false and Sonuc holds the Turkish "no data" text.
                    if (dt.Rows.Count != 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    // The using block disposes the connection anyway. This explicit Close only
                    // ends it a step earlier on the success path.
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakKaydet endpoint for inserting the cards in
        /// ds.
        /// </summary>
        public DefaultReturn KaynakKaydet(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakKaydetLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakKaydet", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Inserts each card in ds inside one serializable transaction. For each card,
        /// reelistsp_kaynakkayitvarmi first looks for the code in this scope. If none is found,
        /// reelistsp_kaynaksirasorgusu returns the cards to push down, each is moved one position,
        /// and the new card is inserted at the requested position. A failed Insert rolls back every
        /// change made by this call; a code that already exists only sets the result and the loop
        /// moves to the next card.
        /// </summary>
        public DefaultReturn KaynakKaydetLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    // One card object is bound to the shared command and reused for every item.
                    // Its fields are overwritten before each Insert, so values from the previous
                    // item never carry over.
                    REEL_KAYNAK_TANITIM_KARTI ksk = new REEL_KAYNAK_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();
                    SqlTransaction transaction;
                    // Serializable isolation holds locks on the rows read by the existence and
                    // order queries until Commit or Rollback, so the positions read for
                    // renumbering stay as they were read within this call.
                    transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                    // ADO.NET rejects commands on a connection with a pending local transaction
                    // unless the command is enlisted. Every later statement and ksk call goes
                    // through this same cmd, so they all join the transaction.
                    cmd.Transaction = transaction;
                    foreach (var item in parameters.ds)
                    {
                        // The duplicate check keys on branch, year, school level, class level,
                        // section, course and resource code. The same code under another course or
                        // section is therefore treated as new.
                        cmd.CommandText = "exec reelistsp_kaynakkayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                        cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(item.kaynak_kodu));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // The table is reused across items. Clear drops the previous item's rows
                        // so that Rows.Count reflects only the current card's check.
                        dt.Clear();
                        da.Fill(dt);
                        // No row back means the code is free in this scope, so the card is
                        // inserted.
                        if (dt.Rows.Count == 0)
                        {
                            cmd.CommandText = "exec reelistsp_kaynaksirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasi";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_sirasi", Tools.getstring(item.kaynak_sira));
                            // This adapter reads the neighbours to shift. The procedure receives
                            // the requested position of the new card.
                            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                            DataTable dt1 = new DataTable();
                            da1.Fill(dt1);
                            // Renumbering starts from the requested position. With kaynak_sira "3"
                            // and three rows returned, the loop gives them 4, 5 and 6 in the order
                            // the procedure returned them.
                            int sira = Tools.Tamsayi(item.kaynak_sira);
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // The command text and parameters are rebuilt on each pass because
                                // the same cmd was just used for the query and is used again by
                                // the insert.
                                cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira + 1));
                                cmd.ExecuteNonQuery();
                                sira++;
                            }
                            // Every insert gets a new guid. The remaining fields are copied from
                            // the session, the scope codes and the item, so each stored card
                            // carries its full scope.
                            ksk.kaynak_guid = Tools.getstring(System.Guid.NewGuid());
                            ksk.kaynak_subekodu = Tools.getstring(session.reelist.subekodu);
                            ksk.kaynak_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            ksk.kaynak_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                            ksk.kaynak_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                            ksk.kaynak_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                            ksk.kaynak_sinifogrkodu = Tools.getstring(parameters.sinifogrkodu);
                            ksk.kaynak_derskodu = Tools.getstring(parameters.derskodu);
                            ksk.kaynak_kodu = Tools.getstring(item.kaynak_kodu);
                            ksk.kaynak_adi = Tools.getstring(item.kaynak_adi);
                            ksk.kaynak_sira = Tools.getstring(item.kaynak_sira);
                            ksk.kaynak_test_sayisi = Tools.getstring(item.kaynak_test_sayisi);
                            ksk.kaynak_etkinlik_sayisi = Tools.getstring(item.kaynak_etkinlik_sayisi);
                            // Insert runs through the shared cmd, so the row is written inside the
                            // transaction together with the shifts above.
                            result = ksk.Insert(cmd);
                            if (!result.Basarili)
                            {
                                // Rollback undoes this card's shifts and every shift and insert
                                // already made for earlier items in ds. The error text from
                                // ksk.hatamesaji replaces the message from Insert.
                                transaction.Rollback();
                                result.Sonuc = ksk.hatamesaji;
                                return result;
                            }
                            // This message is rewritten for each inserted card, so after the loop
                            // Sonuc and Basarili describe only the last card processed.
                            result.Sonuc = "Kaynaklar Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // Nothing is written for a card whose code already exists, but the
                            // loop goes on and Commit still runs. A duplicate last card therefore
                            // returns Basarili false even when earlier cards were inserted, and a
                            // new last card returns success even if an earlier card was skipped.
                            result.Basarili = false;
                            result.Sonuc = "Kaynak Kodu:" + item.kaynak_kodu + " Kaynak Adi:" + item.kaynak_adi + " olan unite zaten mevcuttur.Lütfen kaydetmek istediğiniz kaynakları kontrol ediniz!";
                        }
                    }
                    // The transaction is committed only after every item is handled; until then no
                    // shift or insert is visible outside the transaction.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakListele endpoint.
        /// </summary>
        public DefaultReturn KaynakListele(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakListeleLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakListele", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Lists cards through reelistsp_kaynaklistele for the branch, the year and the three class
        /// codes. An empty result is still a success, returning the JSON of an empty table.
        /// </summary>
        public DefaultReturn KaynakListeleLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    // This procedure takes underscored parameter names such as @okul_duzey_kodu,
                    // unlike the other procedures here. The names added below must match them
                    // exactly.
                    cmd.CommandText = "exec reelistsp_kaynaklistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    cmd.Parameters.Clear();
                    // These values use ToString directly instead of Tools.getstring, so a null
                    // code throws a NullReferenceException, which the catch turns into failure
                    // text.
                    cmd.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    cmd.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakSil endpoint for deleting the cards in ds.
        /// </summary>
        public DefaultReturn KaynakSil(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakSilLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakSil", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Deletes each card in ds by guid inside one serializable transaction. Before each delete,
        /// the neighbours returned by reelistsp_kaynaksirasorgusu are renumbered from the deleted
        /// card's position. A failed Delete rolls back the whole call.
        /// </summary>
        public DefaultReturn KaynakSilLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using(SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    REEL_KAYNAK_TANITIM_KARTI ksk = new REEL_KAYNAK_TANITIM_KARTI(cmd);
                    DataTable dt = new DataTable();
                    SqlTransaction transaction;
                    transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = transaction;
                    foreach (var item in parameters.ds)
                    {
                        // The stored card is loaded first, so the scope codes and position used
                        // for renumbering come from the database rather than from the caller's
                        // item.
                        ksk.kaynak_guid = Tools.getstring(item.kaynak_id);
                        ksk.ReadData(cmd, ksk.kaynak_guid);
                        // The order query receives the deleted card's own stored position and
                        // scope.
                        cmd.CommandText = "exec reelistsp_kaynaksirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(ksk.kaynak_okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(ksk.kaynak_sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(ksk.kaynak_sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(ksk.kaynak_derskodu));
                        cmd.Parameters.AddWithValue("@kaynak_sirasi", Tools.getstring(ksk.kaynak_sira));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt1 = new DataTable();
                        da.Fill(dt1);
                        // Renumbering starts at the deleted card's position and skips the first
                        // returned row. With sira 2 and four rows, rows 1, 2 and 3 become 2, 3 and
                        // 4, and row 0 keeps its value.
                        int sira = Tools.Tamsayi(ksk.kaynak_sira);
                        for (int i = 1; i < dt1.Rows.Count; i++)
                        {

                            cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                            cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira));
                            cmd.ExecuteNonQuery();
                            sira++;
                        }
                        // The guid is set again from the item just before Delete, which receives
                        // it explicitly as its second argument.
                        ksk.kaynak_guid = Tools.getstring(item.kaynak_id);
                        // Delete reports success as a bool, which becomes Basarili directly. Sonuc
                        // is filled in below.
                        result.Basarili = ksk.Delete(cmd, Tools.getstring(ksk.kaynak_guid));
                        if (!result.Basarili)
                        {
                            // Rollback undoes this card's renumbering and every earlier shift and
                            // deletion in this call, and a fixed Turkish error message is
                            // returned.
                            transaction.Rollback();
                            result.Sonuc = "Kaynağı Silerken Bir Hata Oluştu!";
                            return result;
                        }
                        // This message is rewritten per card, so only the last card's outcome
                        // reaches the caller.
                        result.Sonuc = "Kaynak Başarıyla Silinmiştir!";
                    }
                    // Commit makes all renumbering and deletions visible together once every card
                    // in ds succeeded.
                    transaction.Commit();
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakGuncelle endpoint.
        /// </summary>
        public DefaultReturn KaynakGuncelle(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakGuncelleLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakGuncelle", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Updates only ds[0]. It first looks up the requested kaynak_kodu. No row means the code
        /// is new; exactly one row with this card's guid means the code is unchanged; anything else
        /// is refused. Both accepted branches renumber the cards between the old and new positions
        /// and then write the new code, name, position and counts through ksk.Update.
        /// </summary>
        public DefaultReturn KaynakGuncelleLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    REEL_KAYNAK_TANITIM_KARTI ksk = new REEL_KAYNAK_TANITIM_KARTI(cmd);
                    // The lookup matches kaynak_kodu across the whole table with no branch, year
                    // or course filter. A code used by any other card blocks the update.
                    cmd.CommandText = "Select * from REEL_KAYNAK_TANITIM_KARTI where kaynak_kodu=@update_kaynakkodu";
                    cmd.Parameters.Clear();
                    // An empty ds throws an ArgumentOutOfRangeException here, which returns as
                    // failure text.
                    cmd.Parameters.AddWithValue("@update_kaynakkodu", Tools.getstring(parameters.ds[0].kaynak_kodu));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        // The transaction starts after the lookup, so the code check runs outside
                        // it. Only the renumbering, re-read and Update are covered.
                        SqlTransaction transaction;
                        transaction = cnn.BeginTransaction(IsolationLevel.Serializable);
                        cmd.Transaction = transaction;
                        ksk.kaynak_guid = Tools.getstring(parameters.ds[0].kaynak_id);
                        // ReadData loads the stored card so that sira1 below is the current
                        // position and the scope codes come from the database.
                        ksk.ReadData(cmd, ksk.kaynak_guid);
                        int sira1 = Tools.Tamsayi(ksk.kaynak_sira);
                        int sira2 = Tools.Tamsayi(parameters.ds[0].kaynak_sira);
                        // sira1 is the stored position and sira2 the requested one. A smaller
                        // stored value means the card moves to a higher number. Equal values fall
                        // into the else branch.
                        if (sira1 < sira2)
                        {
                            // Both branches pass the stored position first and the requested one
                            // second to the same procedure. They differ only in how the returned
                            // rows are numbered.
                            cmd.CommandText = "exec reelistsp_kaynaksirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasikucuk,@kaynak_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(ksk.kaynak_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(ksk.kaynak_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(ksk.kaynak_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(ksk.kaynak_derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_sirasikucuk", Tools.getstring(ksk.kaynak_sira));
                            cmd.Parameters.AddWithValue("@kaynak_sirabuyuk", Tools.getstring(parameters.ds[0].kaynak_sira));
                            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                            DataTable dt1 = new DataTable();
                            da1.Fill(dt1);
                            // Moving up renumbers from the old position and skips the first
                            // returned row. For a move from 2 to 5 with four rows returned, rows
                            // 1, 2 and 3 become 2, 3 and 4.
                            int sira = Tools.Tamsayi(ksk.kaynak_sira);
                            for (int i = 1; i < dt1.Rows.Count; i++)
                            {
                                cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira));
                                cmd.ExecuteNonQuery();
                                sira++;
                            }
                        }
                        else
                        {
                            cmd.CommandText = "exec reelistsp_kaynaksirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasikucuk,@kaynak_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(ksk.kaynak_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(ksk.kaynak_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(ksk.kaynak_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(ksk.kaynak_derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_sirasikucuk", Tools.getstring(ksk.kaynak_sira));
                            cmd.Parameters.AddWithValue("@kaynak_sirabuyuk", Tools.getstring(parameters.ds[0].kaynak_sira));
                            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                            DataTable dt1 = new DataTable();
                            da1.Fill(dt1);
                            // Moving down renumbers from the new position plus one and skips the
                            // last returned row. For a move from 5 to 2 with four rows returned,
                            // rows 0, 1 and 2 become 3, 4 and 5.
                            int sira = Tools.Tamsayi(parameters.ds[0].kaynak_sira);
                            for (int i = 0; i < dt1.Rows.Count - 1; i++)
                            {
                                cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira + 1));
                                cmd.ExecuteNonQuery();
                                sira++;
                            }
                        }
                        // The table name comes from the type name of ksk, so the card is read
                        // again from the REEL_KAYNAK_TANITIM_KARTI table after the shifts. The
                        // edited fields are then laid over the stored ones.
                        cmd.CommandText = "select * from " + ksk.GetType().Name + " where kaynak_guid=@kaynak_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(parameters.ds[0].kaynak_id));
                        // If no row matches the guid, Update is skipped and the transaction still
                        // commits the shifts. The method then reports success.
                        if (ksk.ReadData(cmd))
                        {
                            ksk.kaynak_kodu = Tools.getstring(parameters.ds[0].kaynak_kodu);
                            ksk.kaynak_adi = Tools.getstring(parameters.ds[0].kaynak_adi);
                            ksk.kaynak_sira = Tools.getstring(parameters.ds[0].kaynak_sira);
                            ksk.kaynak_test_sayisi = Tools.getstring(parameters.ds[0].kaynak_test_sayisi);
                            ksk.kaynak_etkinlik_sayisi = Tools.getstring(parameters.ds[0].kaynak_etkinlik_sayisi);
                            // Update runs through the transacted cmd, so a failure rolls back the
                            // renumbering done above.
                            result = ksk.Update(cmd);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                        }
                        // Committing here makes the renumbering and the update visible together.
                        transaction.Commit();
                        cnn.Close();
                    }
                    else if (dt.Rows.Count == 1 && Tools.getstring(dt.Rows[0]["kaynak_guid"]) == Tools.getstring(parameters.ds[0].kaynak_id))
                    {
                        // No transaction is opened in this branch, so each renumbering statement
                        // and the Update take effect as they run.
                        ksk.kaynak_guid = Tools.getstring(parameters.ds[0].kaynak_id);
                        ksk.ReadData(cmd, ksk.kaynak_guid);
                        if (Tools.Tamsayi(ksk.kaynak_sira) < Tools.Tamsayi(parameters.ds[0].kaynak_sira))
                        {
                            cmd.CommandText = "exec reelistsp_kaynaksirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasikucuk,@kaynak_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(ksk.kaynak_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(ksk.kaynak_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(ksk.kaynak_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(ksk.kaynak_derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_sirasikucuk", Tools.getstring(ksk.kaynak_sira));
                            cmd.Parameters.AddWithValue("@kaynak_sirabuyuk", Tools.getstring(parameters.ds[0].kaynak_sira));
                            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                            DataTable dt1 = new DataTable();
                            da1.Fill(dt1);
                            // Same upward numbering as in the branch above: from the old position,
                            // skipping the first returned row.
                            int sira = Tools.Tamsayi(ksk.kaynak_sira);
                            for (int i = 1; i < dt1.Rows.Count; i++)
                            {
                                cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira));
                                cmd.ExecuteNonQuery();
                                sira++;
                            }
                        }
                        else
                        {
                            cmd.CommandText = "exec reelistsp_kaynaksirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_sirasikucuk,@kaynak_sirabuyuk";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                            cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                            cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(ksk.kaynak_okulduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(ksk.kaynak_sinifduzeykodu));
                            cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(ksk.kaynak_sinifsubekodu));
                            cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(ksk.kaynak_derskodu));
                            cmd.Parameters.AddWithValue("@kaynak_sirasikucuk", Tools.getstring(ksk.kaynak_sira));
                            cmd.Parameters.AddWithValue("@kaynak_sirabuyuk", Tools.getstring(parameters.ds[0].kaynak_sira));
                            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                            DataTable dt1 = new DataTable();
                            da1.Fill(dt1);
                            // Same downward numbering as in the branch above: from the new
                            // position plus one, skipping the last returned row.
                            int sira = Tools.Tamsayi(parameters.ds[0].kaynak_sira);
                            for (int i = 0; i < dt1.Rows.Count - 1; i++)
                            {
                                cmd.CommandText = "update REEL_KAYNAK_TANITIM_KARTI set kaynak_sira = @kaynak_sirayeni where kaynak_guid=@kaynak_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(dt1.Rows[i][0]));
                                cmd.Parameters.AddWithValue("@kaynak_sirayeni", Tools.getstring(sira + 1));
                                cmd.ExecuteNonQuery();
                                sira++;
                            }
                        }
                        cmd.CommandText = "select * from " + ksk.GetType().Name + " where kaynak_guid=@kaynak_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(parameters.ds[0].kaynak_id));
                        if (ksk.ReadData(cmd))
                        {
                            ksk.kaynak_kodu = Tools.getstring(parameters.ds[0].kaynak_kodu);
                            ksk.kaynak_adi = Tools.getstring(parameters.ds[0].kaynak_adi);
                            ksk.kaynak_sira = Tools.getstring(parameters.ds[0].kaynak_sira);
                            ksk.kaynak_test_sayisi = Tools.getstring(parameters.ds[0].kaynak_test_sayisi);
                            ksk.kaynak_etkinlik_sayisi = Tools.getstring(parameters.ds[0].kaynak_etkinlik_sayisi);
                            result = ksk.Update(cmd);
                            if (!result.Basarili)
                            {
                                // A failed Update returns its own DefaultReturn. The renumbering
                                // statements already executed in this branch are not reversed.
                                return result;
                            }
                        }
                    }
                    else
                    {
                        // The requested code belongs to another card, or to more than one row, so
                        // nothing is changed and a Turkish duplicate-code message is returned.
                        result.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                        result.Basarili = false;
                        return result;
                    }
                    // Both accepted branches reach this point, including the cases where the
                    // re-read found no row and Update was skipped.
                    result.Basarili = true;
                    result.Sonuc = "Kaynak Başarıyla Güncellenmiştir!";
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakGetirGuid endpoint.
        /// </summary>
        public DefaultReturn KaynakGetirGuid(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakGetirGuidLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakGetirGuid", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Reads the card whose kaynak_guid equals ds[0].kaynak_id and returns it as JSON. No match
        /// is still a success, returning an empty table, and an empty ds returns failure text from
        /// the catch.
        /// </summary>
        public DefaultReturn KaynakGetirGuidLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "select * from REEL_KAYNAK_TANITIM_KARTI where kaynak_guid=@kaynak_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kaynak_guid", Tools.getstring(parameters.ds[0].kaynak_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
        /// <summary>
        /// Same local/remote switch, targeting the KaynakSirasi endpoint.
        /// </summary>
        public DefaultReturn KaynakSirasi(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaynakSirasiLocal(parameters);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/KaynakTanitim/KaynakSirasi", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_kaynaksirasi with the full scope, including sinifogrkodu and the course,
        /// and returns its rows as JSON. Any result, even an empty one, counts as a success.
        /// </summary>
        public DefaultReturn KaynakSirasiLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "exec reelistsp_kaynaksirasi @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@sinif_ogr_kodu,@ders_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@sinif_ogr_kodu", Tools.getstring(parameters.sinifogrkodu));
                    cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }
            return result;
        }
    }
}
