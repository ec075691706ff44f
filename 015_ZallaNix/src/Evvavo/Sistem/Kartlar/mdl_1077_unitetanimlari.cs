/*
 * Stores, checks, lists and deletes teaching-unit records in the REEL_UNITELER table. Each public
 * method reads the session's localdencalis flag. When it is true, the method runs its Local
 * counterpart against SQL Server using o.connectionstring, after switching to o.session.masterdb.
 * Otherwise it calls the matching api_1077 endpoint under session.apipath through
 * StaticClasses.GetApiSonuc2. Every path reports through a DefaultReturn: Basarili is the success
 * flag, and Sonuc holds a message, a JSON payload or the exception text. Save and update run
 * inside a ReadCommitted transaction and reject a sira no already used within the same ders and
 * sinif duzeyi, and delete is refused while a REEL_KONULAR row still points at the unit.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Extensions;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using static TeldaRia.DefaultReturn;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Model for unit definitions. The o and session objects used by every method come from
    /// BaseModel, and the constructor forwards both to it unchanged.
    /// </summary>
    public class mdl_1077_unitetanimlari : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Input shape for Kaydet and Guncelle, also serialized to JSON for the remote path.
        /// Property names differ from the table columns: unite_dersguid feeds unite_ders_guid,
        /// unite_sinifduzeyiguid feeds unite_sinifduzeyi_guid, unite_bransguid feeds
        /// unite_brans_guid and sirano feeds unite_sirano.
        /// </summary>
        public class Baseclass
        {
            public string unite_sinifduzeyiguid { get; set; }
            public string unite_dersguid { get; set; }
            public string unite_kodu { get; set; }
            public string unite_adi { get; set; }
            /// <summary>
            /// Nullable so that KaydetLokal can tell a missing order number apart from zero and
            /// reject it with its own message.
            /// </summary>
            public int? sirano { get; set; }
            /// <summary>
            /// On insert this value only takes part in the sira no query, and the new row always
            /// gets a freshly generated GUID. On update it selects the row to change and excludes
            /// that row from the sira no check.
            /// </summary>
            public string unite_guid { get; set; }
            public string unite_bransguid { get; set; }
            public string unite_akademikyil { get; set; }
        }
        public mdl_1077_unitetanimlari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Entry point for saving a new unit. It chooses the local database path or the remote API
        /// path from the session flag and returns whichever result that path produced.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = KaydetLokal(bc);
            }
            else
            {
                // The whole Baseclass goes to the API as a single JSON string in the argument
                // list, together with this type's name.
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/Kaydet", new List<string> { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Validates the input, rejects a duplicate order number or code within the same ders and
        /// sinif duzeyi, then inserts one row and commits. Every rejection returns early with
        /// Basarili false and a user-facing message in Sonuc.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // One command object serves every query and the insert. The REEL_UNITELER
                    // record is built around that same command, so each CommandText and parameter
                    // set replaces the previous one.
                    SqlCommand cm = cn.CreateCommand();
                    // Table names in the queries below are resolved in the master database named
                    // by the session, not in the database the connection string opens.
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_UNITELER data = new REEL_UNITELER(cm);
                    data.Temizle();
                    // The command must be enlisted in the transaction. SqlClient refuses to run a
                    // command without it while the connection has a pending local transaction, so
                    // the duplicate checks and the insert all run inside it.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;

                    // Code and name must be non-empty. Ders and sinif duzeyi below are checked
                    // only for null, so an empty string gets past those two checks.
                    if (bc.unite_kodu == "" || bc.unite_kodu == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ünite Kodunu Giriniz";
                        return rtn;
                    }
                    if (bc.unite_adi == "" || bc.unite_adi == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ünite Adını Giriniz";
                        return rtn;
                    }
                    if (bc.unite_dersguid == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ders Seçiniz";
                        return rtn;
                    }
                    if (bc.unite_sinifduzeyiguid == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return rtn;
                    }
                    // A missing order number is rejected here before it would reach the Tamsayi
                    // conversion used in the query and the insert.
                    if (bc.sirano == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Sıra No Tanımsız";
                        return rtn;
                    }
                    // Order numbers are unique per ders and sinif duzeyi. For example, if ders D
                    // at sinif duzeyi S already has sira no 3, a new unit for D and S with 3 is
                    // rejected, while 3 under another ders is accepted.
                    cm.CommandText = "select * from REEL_UNITELER with(nolock) where unite_sirano=@unite_sirano and unite_guid <> @unite_guid and unite_ders_guid=@unite_ders_guid and unite_sinifduzeyi_guid=@unite_sinifduzeyi_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@unite_sirano", TeldaRia.Tools.Tamsayi(bc.sirano));
                    cm.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getguid(bc.unite_guid));
                    cm.Parameters.AddWithValue("@unite_ders_guid", TeldaRia.Tools.getguid(bc.unite_dersguid));
                    cm.Parameters.AddWithValue("@unite_sinifduzeyi_guid", TeldaRia.Tools.getguid(bc.unite_sinifduzeyiguid));
                    // ReadData returns true when the query matched a row, which here means a
                    // conflict.
                    if (data.ReadData(cm))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Sıra No Tanımlı";
                        return rtn;
                    }

                    // Code uniqueness is also scoped to the ders and sinif duzeyi pair, so the
                    // same code may exist under a different ders.
                    cm.CommandText = "select * from REEL_UNITELER with(nolock) where unite_kodu=@unite_kodu  and unite_ders_guid=@unite_ders_guid and unite_sinifduzeyi_guid=@unite_sinifduzeyi_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(bc.unite_kodu));
                    cm.Parameters.AddWithValue("@unite_ders_guid", TeldaRia.Tools.getguid(bc.unite_dersguid));
                    cm.Parameters.AddWithValue("@unite_sinifduzeyi_guid", TeldaRia.Tools.getguid(bc.unite_sinifduzeyiguid));
                    if (data.ReadData(cm))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ünite Kodu Tanımlı";
                        return rtn;
                    }
                    // Create and last-update stamps both get the current time and the session
                    // user, so a new row starts with identical audit values.
                    data.unite_createdate = DateTime.Now;
                    data.unite_createuser = o.session.userid;
                    data.unite_lastupdate = DateTime.Now;
                    data.unite_lastupuser = o.session.userid;
                    // Code and name are stored in upper case. The academic year is stored exactly
                    // as entered.
                    data.unite_kodu = TeldaRia.Tools.getstring(bc.unite_kodu).ToUpper();
                    data.unite_adi = TeldaRia.Tools.getstring(bc.unite_adi).ToUpper();
                    data.unite_akademikyil = TeldaRia.Tools.getstring(bc.unite_akademikyil);
                    data.unite_brans_guid = TeldaRia.Tools.getguid(bc.unite_bransguid);
                    data.unite_ders_guid = TeldaRia.Tools.getguid(bc.unite_dersguid);
                    data.unite_sinifduzeyi_guid = TeldaRia.Tools.getguid(bc.unite_sinifduzeyiguid);
                    data.unite_ders_guid = TeldaRia.Tools.getguid(bc.unite_dersguid);
                    data.unite_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    // The key always comes from Guid.NewGuid, never from bc.unite_guid.
                    data.unite_guid = Guid.NewGuid();
                    // Insert's result becomes the method result. On failure its message is kept,
                    // prefixed, and the transaction is rolled back.
                    rtn = data.Insert(cm);
                    if (!rtn.Basarili)
                    {
                        tr.Rollback();
                        rtn.Sonuc = "Kaydetme Hatası: " + rtn.Sonuc;
                        return rtn;
                    }
                    // Replaces whatever message Insert returned with the fixed success text, then
                    // commits.
                    rtn.Sonuc = "Kayıt Başarılı";
                    rtn.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed connection, yields Basarili false and the full
                // exception text with its stack trace in Sonuc.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for the code/name search. The local path does the filtering, and the remote
        /// path calls the Listele endpoint.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = ListeleLocal(kod, adi);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/Listele", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Returns every matching unit row as a JSON-serialized DataTable in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // Each filter is skipped when its parameter equals an empty string, and
                    // otherwise uses LIKE. Rows come sorted by sinif duzeyi, then ders, then order
                    // number, so the units of one ders appear in sequence.
                    cm.CommandText = "select * from REEL_UNITELER with(nolock) where (unite_kodu like @kodu  or @kodu='' ) and (unite_adi like @adi or @adi ='') order by unite_sinifduzeyi_guid,unite_ders_guid,unite_sirano";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kodu", TeldaRia.Tools.mysearch(kod));
                    cm.Parameters.AddWithValue("@adi", TeldaRia.Tools.mysearch(adi));
                    // The adapter opens nothing new, because it runs on the already-open
                    // connection. Fill loads all result rows into the DataTable before it is
                    // serialized.
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // "Invalid object name" is how SQL Server reports a table that does not exist.
                    // That case gets a friendly message and the tabloyoktur error code so callers
                    // can tell it apart from other failures.
                    string str = ex.Message;
                    if (str.StartsWith("Invalid object name"))
                    {
                        rtn.Sonuc = "Ünite Tanımlamalısınız ...";
                        rtn.Basarili = false;
                        rtn.Hatakodu = Hatakodlari.tabloyoktur;
                    }
                    else
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = ex.ToString();
                    }
                }
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for reading one unit by its code, sent to the local or the remote path by
        /// the session flag.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = ReadDataLocal(kod);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/ReadData", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Looks up a unit by code alone, across all ders and sinif duzeyi values. On success it
        /// returns the loaded record serialized to JSON.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // ReadData on this record loads the matched row into the record's own fields.
                    // That is why the record object itself is what gets serialized on success.
                    REEL_UNITELER data = new REEL_UNITELER(cm);

                    cm.CommandText = "select * from REEL_UNITELER with(nolock)  where unite_kodu=@unite_kodu";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(kod));
                    if (data.ReadData(cm))
                    {
                        rtn.Basarili = true;
                        rtn.Sonuc = TeldaRia.Tools.tojson(data);
                    }
                    else
                    {
                        // A missing record is also flagged with tabloyoktur, the same code used
                        // when the table itself is absent.
                        rtn.Basarili = false;
                        rtn.Sonuc = kod + " kodlu Ders Kaydı Bulunamadı!";
                        rtn.Hatakodu = Hatakodlari.tabloyoktur;
                    }
                }
                catch (Exception ex)
                {
                    rtn.Basarili = false;
                    rtn.Sonuc = ex.ToString();
                }
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for deleting a unit by its GUID, sent to the local or the remote path by the
        /// session flag.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = SilLocal(guid);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/Sil", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Deletes a unit only when no topic refers to it. The method first queries REEL_KONULAR,
        /// then looks up the unit itself and deletes it by its integer id.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {

            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_KONULAR data = new REEL_KONULAR(cm);

                    // Any REEL_KONULAR row whose konu_uniteguid equals this unit's GUID blocks the
                    // deletion.
                    cm.CommandText = "select * from REEL_KONULAR where konu_uniteguid=@konu_uniteguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@konu_uniteguid", TeldaRia.Tools.getguid(guid));
                    if (data.ReadData(cm) == false)
                    {
                        // The unit record shares the same command, so setting CommandText here
                        // replaces the topic query that has already run.
                        REEL_UNITELER uniteler = new REEL_UNITELER(cm);
                        cm.CommandText = "select * from REEL_UNITELER with(nolock) where unite_guid=@unite_guid";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getguid(guid));

                        // If no unit row matches the GUID, Delete is never called. Basarili then
                        // keeps the value the new DefaultReturn gave it, and the message below
                        // follows that value.
                        if (uniteler.ReadData(cm))
                        {
                            // Delete takes the integer unite_id that ReadData just loaded, not the
                            // GUID, and its boolean result becomes the success flag.
                            rtn.Basarili = uniteler.Delete(cm, TeldaRia.Tools.Tamsayi(uniteler.unite_id));
                        }
                        if (rtn.Basarili)
                        {
                            rtn.Sonuc = "Ünite Silindi";
                        }
                        else
                        {
                            rtn.Sonuc = "Ünite Silinemedi";
                        }
                    }
                    else
                    {
                        rtn.Basarili = false;
                        // Refuses the deletion because at least one topic is linked to this unit.
                        rtn.Sonuc = "Silmek İstediğiniz Üniteye Ait Konu Kullanılmıştır.";
                        return rtn;
                    }


                }
                catch (Exception ex)
                {
                    rtn.Basarili = false;
                    rtn.Sonuc = ex.ToString();
                }
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for updating a unit. On the remote path the Baseclass is sent as JSON, just
        /// as in Kaydet.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = Guncellelocal(bc);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/Guncelle", new List<string> { TeldaRia.Tools.tojson(bc) }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Checks the order number against other units, loads the existing row, overlays the
        /// editable fields from the input and updates the row inside a ReadCommitted transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn rtn = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_UNITELER data = new REEL_UNITELER(cm);
                    data.Temizle();
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;

                    // Same order-number rule as on insert. Because unite_guid <> excludes the row
                    // being edited, a unit that keeps its own sira no passes this check.
                    cm.CommandText = "select * from REEL_UNITELER with(nolock) where unite_sirano=@unite_sirano and unite_guid <> @unite_guid  and unite_ders_guid=@unite_ders_guid  and unite_sinifduzeyi_guid=@unite_sinifduzeyi_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@unite_sirano", TeldaRia.Tools.Tamsayi(bc.sirano));
                    cm.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getguid(bc.unite_guid));
                    cm.Parameters.AddWithValue("@unite_ders_guid", TeldaRia.Tools.getguid(bc.unite_dersguid));
                    cm.Parameters.AddWithValue("@unite_sinifduzeyi_guid", TeldaRia.Tools.getguid(bc.unite_sinifduzeyiguid));
                    if (data.ReadData(cm))
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Sıra No Tanımlı";
                        return rtn;
                    }
                    // Loads the stored row into data, so fields this method does not assign, such
                    // as the create stamps and the id, keep their stored values when Update runs.
                    // The ReadData result is not checked.
                    cm.CommandText = "select * from REEL_UNITELER with(nolock) where unite_guid=@unite_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@unite_guid", TeldaRia.Tools.getguid(bc.unite_guid));
                    data.ReadData(cm);
                    // Only null is rejected for name, ders and sinif duzeyi here, so empty strings
                    // pass.
                    if (bc.unite_adi == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ünite Adını Giriniz";
                        return rtn;
                    }
                    if (bc.unite_dersguid == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Ders Seçiniz";
                        return rtn;
                    }
                    if (bc.unite_sinifduzeyiguid == null)
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = "Sınıf Seçiniz";
                        return rtn;
                    }

                    // Only the last-update stamps change. The create stamps come from the row
                    // loaded above.
                    data.unite_lastupdate = DateTime.Now;
                    data.unite_lastupuser = o.session.userid;
                    data.unite_adi = TeldaRia.Tools.getstring(bc.unite_adi).ToUpper();
                    data.unite_ders_guid = TeldaRia.Tools.getguid(bc.unite_dersguid);
                    data.unite_sinifduzeyi_guid = TeldaRia.Tools.getguid(bc.unite_sinifduzeyiguid);
                    data.unite_sirano = TeldaRia.Tools.Tamsayi(bc.sirano);
                    data.unite_akademikyil = TeldaRia.Tools.getstring(bc.unite_akademikyil);
                    data.unite_brans_guid = TeldaRia.Tools.getguid(bc.unite_bransguid);

                    // The code is rewritten from the input in upper case, just as the name is.
                    data.unite_kodu = TeldaRia.Tools.getstring(bc.unite_kodu).ToUpper();


                    // Update's result becomes the method result. On failure its message is
                    // prefixed and the transaction is rolled back, and on success the message is
                    // replaced and the transaction committed.
                    rtn = data.Update(cm);
                    if (!rtn.Basarili)
                    {
                        tr.Rollback();
                        rtn.Sonuc = "Güncelleme Hatası: " + rtn.Sonuc;
                        return rtn;
                    }
                    rtn.Sonuc = "Kayıt Başarılı";
                    rtn.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for units filtered by one sinif duzeyi and one ders.
        /// </summary>
        public DefaultReturn SinifVeDerseGoreUniteler(string sinifduzeyi, string ders)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = SinifVeDerseGoreUnitelerLocal(sinifduzeyi, ders);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/SinifVeDerseGoreUniteler", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Delegates the filtering to a stored procedure and returns its result set as a
        /// JSON-serialized DataTable.
        /// </summary>
        public DefaultReturn SinifVeDerseGoreUnitelerLocal(string sinifduzeyi, string ders)
        {
            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // The two GUIDs are passed positionally, so their order must match the
                    // procedure's parameter order.
                    cm.CommandText = "exec reelistsp_1077_sinifavedersegoreuniteler @sinifguid,@dersguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinifguid", TeldaRia.Tools.getguid(sinifduzeyi));
                    cm.Parameters.AddWithValue("@dersguid", TeldaRia.Tools.getguid(ders));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    if (str.StartsWith("Invalid object name"))
                    {
                        rtn.Sonuc = "Ünite Tanımlamalısınız ...";
                        rtn.Basarili = false;
                        rtn.Hatakodu = Hatakodlari.tabloyoktur;
                    }
                    else
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = ex.ToString();
                    }
                }
            }
            return rtn;
        }
        /// <summary>
        /// Entry point for units of one sinif duzeyi across several selected ders GUIDs.
        /// </summary>
        public DefaultReturn SecilenDerslerVeSinifaGoreUniteler(string sinifduzeyi,List<string> dersguid)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = SecilenDerslerVeSinifaGoreUnitelerLocal(sinifduzeyi, dersguid);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/SecilenDerslerVeSinifaGoreUniteler", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Joins the selected ders GUIDs into one string and passes it to a stored procedure
        /// together with the sinif duzeyi GUID.
        /// </summary>
        public DefaultReturn SecilenDerslerVeSinifaGoreUnitelerLocal(string sinifduzeyi, List<string> dersguid)
        {
            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // Builds a comma-separated list. For ["a","b"] the loop yields "a,b,", and
                    // Remove then drops the trailing comma to give "a,b".
                    var dgv = "";
                    foreach (var item in dersguid)
                    {
                        dgv = dgv + item + ",";
                    }
                    // With an empty list, dgv is "" and Remove(-1) throws
                    // ArgumentOutOfRangeException. The catch below turns that into Basarili false
                    // with the exception text.
                    dgv = dgv.Remove(dgv.Length - 1);
                    cm.CommandText = "exec reelistsp_1077_sinifavedersleregoreuniteler @sinifguid,@dersguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinifguid", TeldaRia.Tools.getguid(sinifduzeyi));
                    // The whole joined list travels as a single string parameter, and the
                    // procedure receives it in that form.
                    cm.Parameters.AddWithValue("@dersguid", TeldaRia.Tools.getstring(dgv));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    if (str.StartsWith("Invalid object name"))
                    {
                        rtn.Sonuc = "Ünite Tanımlamalısınız ...";
                        rtn.Basarili = false;
                        rtn.Hatakodu = Hatakodlari.tabloyoktur;
                    }
                    else
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = ex.ToString();
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Entry point for the code/name search limited to the session user's teaching assignments.
        /// </summary>
        public DefaultReturn ListeleSinifDersVeOgretmeneGore(string kod, string adi)
        {
            DefaultReturn rtn = new DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rtn = ListeleSinifDersVeOgretmeneGorelocal(kod, adi);
            }
            else
            {
                rtn = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1077/ListeleSinifDersVeOgretmeneGore", new List<string> { }, session, GetType().Name);
            }

            return rtn;
        }
        /// <summary>
        /// Same filters and sort order as ListeleLocal. It also keeps only units whose sinif duzeyi
        /// and ders appear among the assignments of the teacher linked to the logged-in user.
        /// </summary>
        public DefaultReturn ListeleSinifDersVeOgretmeneGorelocal(string kod, string adi)
        {
            DefaultReturn rtn = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    // The batch maps the user id to user_tipkodu, matches that against
                    // ogretmen_tcno to get the teacher GUID, and then filters with two separate IN
                    // lists. Because the lists are independent, a teacher with ders A at level 5
                    // and ders B at level 6 also sees ders A units at level 6. If no teacher
                    // matches, @ogretmenguid is null, both subqueries return nothing and the
                    // result is empty. PRINT only sends an informational message and adds no
                    // result set.
                    cm.CommandText = @"declare @tcno nvarchar(max)=(select top 1 user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@userid)
declare @ogretmenguid nvarchar(max)=(select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno)
print @ogretmenguid

select * from REEL_UNITELER with(nolock) where (unite_kodu like @kodu  or @kodu='' ) and (unite_adi like @adi or @adi ='')
and unite_sinifduzeyi_guid in ( select snfsube_sinifduzeyguid from REEL_SUBE_OGRETMENLERI with(nolock) 
 
 inner join REEL_SINIIF_SUBELERI on snfsube_guid=sube_ogretmen_sube_guid
 where sube_ogretmen_ogretmen_guid=@ogretmenguid)

 AND unite_ders_guid in ( select sube_ogretmen_ders_guid from REEL_SUBE_OGRETMENLERI with(nolock) 
 
 inner join REEL_SINIIF_SUBELERI on snfsube_guid=sube_ogretmen_sube_guid
 where sube_ogretmen_ogretmen_guid=@ogretmenguid)


order by unite_sinifduzeyi_guid,unite_ders_guid,unite_sirano";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kodu", TeldaRia.Tools.mysearch(kod));
                    cm.Parameters.AddWithValue("@adi", TeldaRia.Tools.mysearch(adi));
                    // The session's user id is converted with Tamsayi before it is compared to
                    // user_id.
                    cm.Parameters.AddWithValue("@userid", TeldaRia.Tools.Tamsayi(session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string str = ex.Message;
                    if (str.StartsWith("Invalid object name"))
                    {
                        rtn.Sonuc = "Ünite Tanımlamalısınız ...";
                        rtn.Basarili = false;
                        rtn.Hatakodu = Hatakodlari.tabloyoktur;
                    }
                    else
                    {
                        rtn.Basarili = false;
                        rtn.Sonuc = ex.ToString();
                    }
                }
            }
            return rtn;
        }
    }
}
