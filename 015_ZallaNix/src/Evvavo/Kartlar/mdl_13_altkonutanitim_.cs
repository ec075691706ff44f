/*
 * Maintains the sub-topic rows of REEL_ALT_KONU_TANITIM_KARTI: it lists them, looks them up by
 * guid, inserts them one at a time or from a spreadsheet import, updates their code and position,
 * and deletes them together with matching rows in related tables. Each public operation is a pair.
 * A dispatcher checks o.session.localdencalis and either runs its Local twin or calls a remote
 * apireelist/AltKonuTanitim route through GetApiSonuc2. The Local twin opens its own connection,
 * switches to o.session.masterdb and reuses one SqlCommand for every statement. Single inserts,
 * updates and deletes renumber altkonu_sira on neighbouring rows. Every Local method reports
 * through DefaultReturn: Basarili is the success flag, and Sonuc holds JSON, a Turkish message or
 * exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.OrtakTanimlar.RelatedClasses;

namespace ZallaNix.Evvavo.Kartlar
{
    /// <summary>
    /// Exposes the sub-topic operations to callers and keeps no fields of its own. Every call reads
    /// o, session and session.reelist, which reach it through the BaseModel constructor.
    /// </summary>
    public class mdl_13_altkonutanitim_ : BaseModel
    {
        /// <summary>
        /// Only forwards the Oturum and SessionUser to BaseModel. The o.connectionstring, o.session
        /// and session values used below come from there.
        /// </summary>
        public mdl_13_altkonutanitim_(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #region Reelist
        /// <summary>
        /// Chooses between running the query here and asking the remote API. When localdencalis
        /// reads as true, the Local twin runs against SQL Server. Otherwise the result comes back
        /// from the apireelist/AltKonuTanitim/KonuDoldur route. Every dispatcher below has this
        /// same shape, each with its own route suffix.
        /// </summary>
        public TeldaRia.DefaultReturn KonuDoldur(BaseClass parameters)
        {
            // Both branches always replace this default instance; it only gives the variable a
            // definite value.
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            // The flag is read again on every call, so changing it in the session redirects the
            // very next request.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = KonuDoldurLocal(parameters);
            }
            else
            {
                // The remote call receives the route built from session.apipath, an empty string
                // list, the session and this class's name. Its DefaultReturn is passed back
                // unchanged.
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/KonuDoldur", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Runs reelistsp_konudoldur and returns its rows as JSON. The scope is the session's
        /// branch and academic year plus the school level, class level, section, course and unit
        /// codes in parameters. Unlike the listing methods below, an empty result counts as a
        /// failure.
        /// </summary>
        public TeldaRia.DefaultReturn KonuDoldurLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                // The using block disposes the connection whether the body finishes or throws, so
                // the catch below never leaves this connection open.
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    // The connection string's initial database is replaced by o.session.masterdb
                    // before any command is created, so the procedure and tables are resolved in
                    // that database.
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    // The arguments are positional, so their order here must match the procedure's
                    // parameter order. The values travel as SQL parameters rather than being
                    // concatenated into the text.
                    selectCommand.CommandText = "exec reelistsp_konudoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu";
                    selectCommand.Parameters.Clear();
                    // ToString is called directly on each value. A null code in the session or in
                    // parameters therefore throws NullReferenceException, which the catch turns
                    // into Basarili false with the exception text.
                    selectCommand.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    selectCommand.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    selectCommand.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    selectCommand.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    selectCommand.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    selectCommand.Parameters.AddWithValue("@ders_kodu", parameters.derskodu.ToString());
                    selectCommand.Parameters.AddWithValue("@unite_kodu", parameters.unitekodu.ToString());
                    // The adapter uses the connection that is already open, and Fill leaves it
                    // open because it was open before Fill ran.
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Any row at all makes the call successful. For example, three matching topics
                    // give Basarili true and Sonuc set to tojson of that three-row table.
                    if (dt.Rows.Count > 0)
                    {
                        result.Basarili = true;
                        result.Sonuc = TeldaRia.Tools.tojson(dt);
                    }
                    else
                    {
                        // No rows gives Basarili false with a fixed Turkish no-data message. The
                        // flag alone does not separate an empty scope from an exception; only
                        // Sonuc does.
                        result.Basarili = false;
                        result.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    Connections.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, from opening the connection to the procedure itself.
                // The full exception text, including its stack trace, goes into Sonuc.
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }

            return result;
        }

        /// <summary>
        /// Dispatcher for inserting sub-topics. It uses the same local or remote switch as
        /// KonuDoldur, with the remote route AltKonuKaydet.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuKaydet(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuKaydetLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuKaydet", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Inserts each sub-topic in parameters.ds and skips codes that already exist. The scope is
        /// the session's branch and year plus the codes in parameters. Before each insert, every
        /// row returned by the position query for the chosen altkonu_sira moves one step later, so
        /// the new row can take that position. Everything runs in one serializable transaction that
        /// is committed after the loop.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuKaydetLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    // The record object is built on the same SqlCommand. Its Insert below
                    // therefore runs on this connection and, once Transaction is assigned, inside
                    // the transaction.
                    REEL_ALT_KONU_TANITIM_KARTI table = new REEL_ALT_KONU_TANITIM_KARTI(selectCommand);
                    // One result table is reused for every item's existence check. It is cleared
                    // before each Fill so that rows from an earlier item cannot make a later item
                    // look like a duplicate.
                    DataTable ddt = new DataTable();
                    // Serializable isolation keeps the ranges read by the existence and position
                    // queries locked until commit. A concurrent writer therefore cannot add the
                    // same code or shift positions between the check and the insert.
                    SqlTransaction Transaction = Connections.BeginTransaction(IsolationLevel.Serializable);
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command carries that transaction. This assignment
                    // must therefore come before the first statement in the loop.
                    selectCommand.Transaction = Transaction;
                    // Items are processed in list order. A null ds throws here and reaches the
                    // catch without a commit. An empty ds commits nothing and returns the
                    // untouched default result.
                    foreach (AltKonuTanitimKarti item in parameters.ds)
                    {
                        // Existence check: the nine-part key of scope plus the item's altkonu_kodu
                        // decides whether the item is new. Any returned row means the code is
                        // already taken in that scope.
                        selectCommand.CommandText = "exec reelistsp_altkonuvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu";
                        // The parameters are cleared before every statement because the command
                        // object is shared. Without this, the previous statement's parameters
                        // would still be attached.
                        selectCommand.Parameters.Clear();
                        selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                        selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                        selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                        selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                        selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                        selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(parameters.derskodu));
                        selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(parameters.unitekodu));
                        selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(parameters.konukodu));
                        selectCommand.Parameters.AddWithValue("@altkonu_kodu", TeldaRia.Tools.getstring(item.altkonu_kodu));
                        SqlDataAdapter done = new SqlDataAdapter(selectCommand);
                        ddt.Clear();
                        done.Fill(ddt);
                        // Zero rows means the code is free in this scope, so the item is given its
                        // position and inserted.
                        if (ddt.Rows.Count == 0)
                        {
                            // Position query for the item's altkonu_sira within the same scope.
                            // The rows it returns are the ones renumbered below. Column 0 of each
                            // row must be that row's guid, because the update uses it.
                            selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sira";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(parameters.derskodu));
                            selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(parameters.unitekodu));
                            selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(parameters.konukodu));
                            selectCommand.Parameters.AddWithValue("@altkonu_sira", TeldaRia.Tools.getstring(item.altkonu_sira));
                            SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            // Tamsayi parses the text position. The counter starts at the new
                            // row's position, so existing rows move to the slots after it.
                            int tablesirano = TeldaRia.Tools.Tamsayi(item.altkonu_sira);
                            // Worked example: a new item at position 3 with returned rows A, B and
                            // C sets A to 4, B to 5 and C to 6, in the order the procedure
                            // returned them. With no returned rows, nothing moves.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Each renumbering is a direct update by guid on the shared
                                // command and transaction. It is undone if the insert below fails
                                // and the transaction is rolled back.
                                selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dt.Rows[i][0]));
                                selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring((tablesirano + 1)));
                                selectCommand.ExecuteNonQuery();
                                tablesirano += 1;
                            }

                            // A fresh guid is generated for each inserted row. The same table
                            // object is refilled for every item, so every field the insert needs
                            // is assigned again here rather than carried over.
                            table.altkonu_guid=TeldaRia.Tools.getstring(Guid.NewGuid());
                            table.altkonu_subekodu = TeldaRia.Tools.getstring( session.reelist.subekodu);
                            table.altkonu_akademikyil = TeldaRia.Tools.getstring(session.reelist.akademikyil);
                            table.altkonu_okulduzeykodu = TeldaRia.Tools.getstring(parameters.okulduzeykodu);
                            table.altkonu_sinifduzeykodu = TeldaRia.Tools.getstring(parameters.sinifduzeykodu);
                            table.altkonu_sinifsubekodu = TeldaRia.Tools.getstring(parameters.sinifsubekodu);
                            table.altkonu_derskodu = TeldaRia.Tools.getstring(parameters.derskodu);
                            table.altkonu_unitekodu = TeldaRia.Tools.getstring(parameters.unitekodu);
                            table.altkonu_konukodu = TeldaRia.Tools.getstring(parameters.konukodu);
                            table.altkonu_sira = TeldaRia.Tools.getstring(item.altkonu_sira);
                            table.altkonu_kodu = TeldaRia.Tools.getstring(item.altkonu_kodu);
                            table.altkonu_adi = TeldaRia.Tools.getstring(item.altkonu_adi);
                            table.altkonu_bitim_suresi = TeldaRia.Tools.getstring(item.altkonu_bitim_suresi);
                            // Insert returns a DefaultReturn that replaces result. Its Basarili
                            // decides whether the batch continues.
                            result = table.Insert(selectCommand);
                            if (!result.Basarili)
                            {
                                // A failed insert rolls back every insert and renumbering done so
                                // far in this call, including earlier items. It returns a generic
                                // Turkish failure message in place of Insert's own Sonuc.
                                Transaction.Rollback();
                                result.Sonuc = "Kayıt Atarken Bir Hata Oluştu!"; return result;
                            }
                            // Only Sonuc is set here, so Basarili stays as Insert returned it.
                            result.Sonuc = "Alt Konular Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // A duplicate code is reported, but the loop goes on with the next
                            // item. Because result is overwritten for each item, the returned
                            // value describes only the last item processed.
                            result.Basarili = false;
                            result.Sonuc = "Alt Konu Kodu:" + item.altkonu_kodu + " Alt Konu Adi:" + item.altkonu_adi + " olan alt konu zaten mevcuttur.Lütfen kaydetmek istediğiniz dersleri kontrol ediniz!";
                        }
                    }

                    // Commit runs once, after the loop. The inserts of new items are kept even
                    // when other items in ds were duplicates.
                    Transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // An exception before Commit leaves the transaction uncommitted, and the using
                // block then disposes the connection.
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }

            return result;
        }
        /// <summary>
        /// Dispatcher for the spreadsheet import, with the remote route ExcellAltKonuKaydet. Its
        /// Local twin takes a list of ExcellTableAltKonu rows instead of a BaseClass.
        /// </summary>
        public TeldaRia.DefaultReturn ExcellAltKonuKaydet(List<ExcellTableAltKonu> parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = ExcellAltKonuKaydetLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/ExcellAltKonuKaydet", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Imports spreadsheet rows as one all-or-nothing batch. Each row carries its own branch,
        /// year and scope codes. It is checked for an existing altkonu_kodu in that scope, then
        /// inserted with its given altkonu_sira. Unlike AltKonuKaydetLocal, no existing rows are
        /// renumbered, and a single duplicate rolls back the whole import.
        /// </summary>
        public TeldaRia.DefaultReturn ExcellAltKonuKaydetLocal(List<ExcellTableAltKonu> parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    REEL_ALT_KONU_TANITIM_KARTI table = new REEL_ALT_KONU_TANITIM_KARTI(selectCommand);
                    // This table is not cleared between rows. That works because any row found
                    // ends the method, so the table is still empty whenever the loop reaches the
                    // next item.
                    DataTable ddt = new DataTable();
                    SqlTransaction Transaction = Connections.BeginTransaction(IsolationLevel.Serializable);
                    selectCommand.Transaction = Transaction;
                    // A null list throws at the foreach and is reported through the catch. An
                    // empty list commits nothing and returns Basarili true with Sonuc left at its
                    // default.
                    foreach (ExcellTableAltKonu item in parameters)
                    {
                        selectCommand.CommandText = "exec reelistsp_altkonuvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu";
                        selectCommand.Parameters.Clear();
                        // Branch and academic year come from the row, not from session.reelist, so
                        // one import may span several branches or years.
                        selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(item.sube_kodu));
                        selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(item.akademikyil));
                        selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(item.okul_duzey_kodu));
                        selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(item.sinif_duzey_kodu));
                        selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(item.sinif_sube_kodu));
                        selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(item.ders_kodu));
                        selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(item.unite_kodu));
                        selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(item.konu_kodu));
                        selectCommand.Parameters.AddWithValue("@altkonu_kodu", TeldaRia.Tools.getstring(item.altkonu_kodu));
                        SqlDataAdapter done = new SqlDataAdapter(selectCommand);
                        done.Fill(ddt);
                        // An empty existence result lets the row be inserted. Example: two rows
                        // with different codes in one scope both pass. Two rows with the same code
                        // in one scope fail on the second, because the first insert is already
                        // visible inside this transaction.
                        if (ddt.Rows.Count == 0)
                        {
                            // Each row gets a new guid. All other fields are copied from the row,
                            // because the shared table object would otherwise keep the previous
                            // row's values.
                            table.altkonu_guid = TeldaRia.Tools.getstring(Guid.NewGuid());
                            table.altkonu_subekodu = TeldaRia.Tools.getstring(item.sube_kodu);
                            table.altkonu_akademikyil = TeldaRia.Tools.getstring(item.akademikyil);
                            table.altkonu_okulduzeykodu = TeldaRia.Tools.getstring(item.okul_duzey_kodu);
                            table.altkonu_sinifduzeykodu = TeldaRia.Tools.getstring(item.sinif_duzey_kodu);
                            table.altkonu_sinifsubekodu = TeldaRia.Tools.getstring(item.sinif_sube_kodu);
                            table.altkonu_derskodu = TeldaRia.Tools.getstring(item.ders_kodu);
                            table.altkonu_unitekodu = TeldaRia.Tools.getstring(item.unite_kodu);
                            table.altkonu_konukodu = TeldaRia.Tools.getstring(item.konu_kodu);
                            table.altkonu_sira = TeldaRia.Tools.getstring(item.altkonu_sira);
                            table.altkonu_kodu = TeldaRia.Tools.getstring(item.altkonu_kodu);
                            table.altkonu_adi = TeldaRia.Tools.getstring(item.altkonu_adi);
                            table.altkonu_bitim_suresi = TeldaRia.Tools.getstring(item.altkonu_bitim_suresi);
                            // Insert runs on the shared command and therefore inside the
                            // transaction.
                            result = table.Insert(selectCommand);
                            if (!result.Basarili)
                            {
                                // Rolling back here discards every row inserted earlier in this
                                // import, not just the failing one.
                                Transaction.Rollback();
                                result.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                result.Basarili = false;
                                return result;
                            }
                            result.Sonuc = "Alt Konular Başarıyla Eklenmiştir!";
                            // Basarili is set after each successful insert, so when the loop ends
                            // normally the caller sees the last row's success.
                            result.Basarili = true;
                        }
                        else
                        {
                            // A duplicate aborts the whole import. The rollback discards the
                            // earlier rows, and the message lists the offending row's scope codes,
                            // sub-topic code and name.
                            Transaction.Rollback();
                            result.Sonuc = "Sube Kodu=" + item.sube_kodu + " Akademik Yıl=" + item.akademikyil
                                + " Okul Düzey Kodu=" + item.okul_duzey_kodu + " Sınıf Duzey Kodu=" + item.sinif_duzey_kodu
                                + " Ders Kodu=" + item.ders_kodu
                                + " Unite Kodu=" + item.unite_kodu
                                + " Konu Kodu=" + item.konu_kodu
                                + " Alt Konu Kodu=" + item.altkonu_kodu + " olan " + item.altkonu_adi + " alt konusu zaten bulunmamaktadır. Aynı alt konu tekrar kayıt edilemez.";
                            result.Basarili = false;
                            return result;
                        }
                    }

                    // This point is reached only when every row was inserted. The single commit
                    // makes the whole import visible at once.
                    Transaction.Commit();
                    result.Basarili = true;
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
        /// Dispatcher for listing sub-topics, with the remote route AltKonuListele.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuListele(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuListeleLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuListele", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Lists sub-topics for a five-part scope: the session's branch and year plus the school
        /// level, class level and section from parameters. The course, unit and topic codes in
        /// parameters are not sent.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuListeleLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    selectCommand.CommandText = "exec reelistsp_altkonulistele @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu";
                    selectCommand.Parameters.Clear();
                    // ToString on a null code throws and is reported by the catch, as in
                    // KonuDoldurLocal.
                    selectCommand.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    selectCommand.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());
                    selectCommand.Parameters.AddWithValue("@okul_duzey_kodu", parameters.okulduzeykodu.ToString());
                    selectCommand.Parameters.AddWithValue("@sinif_duzey_kodu", parameters.sinifduzeykodu.ToString());
                    selectCommand.Parameters.AddWithValue("@sinif_sube_kodu", parameters.sinifsubekodu.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Success does not depend on the row count. An empty scope still gives
                    // Basarili true with tojson of an empty table.
                    result.Basarili = true; ;
                    result.Sonuc = TeldaRia.Tools.tojson(dt);
                    Connections.Close();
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
        /// Dispatcher for the position list, with the remote route AltKonuSirasi.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuSirasi(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuSirasiLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuSirasi", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Returns as JSON the rows of reelistsp_altkonusirasi for the full eight-part scope down
        /// to the topic code. This is the same scope the insert, update and delete paths renumber
        /// within.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuSirasiLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    selectCommand.CommandText = "exec reelistsp_altkonusirasi  @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu,@konu_kodu";
                    selectCommand.Parameters.Clear();
                    selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                    selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                    selectCommand.Parameters.AddWithValue("@okul_duzey_kodu", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                    selectCommand.Parameters.AddWithValue("@sinif_duzey_kodu", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                    selectCommand.Parameters.AddWithValue("@sinif_sube_kodu", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                    selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(parameters.derskodu));
                    selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(parameters.unitekodu));
                    selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(parameters.konukodu));
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The call counts as successful whenever no exception occurs, even for an
                    // empty result.
                    result.Basarili = true; ;
                    result.Sonuc = TeldaRia.Tools.tojson(dt);
                    Connections.Close();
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
        /// Dispatcher for deletion, with the remote route AltKonuSil.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuSil(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuSilLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuSil", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Deletes each sub-topic in parameters.ds by guid inside one serializable transaction. For
        /// each relation registered for REEL_ALT_KONU_TANITIM_KARTI, it first deletes related-table
        /// rows that carry the sub-topic's code in the same scope. It then closes the gap in
        /// altkonu_sira and finally deletes the sub-topic row. Any failing step rolls back all
        /// earlier deletes in the call.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuSilLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);

                    var selectCommand = Connections.CreateCommand();
                    // The record object shares the command, so ReadData, Delete and the raw
                    // statements all run on the same connection and transaction.
                    REEL_ALT_KONU_TANITIM_KARTI table = new REEL_ALT_KONU_TANITIM_KARTI(selectCommand);
                    DataTable ddt = new DataTable();
                    SqlTransaction Transaction = Connections.BeginTransaction(IsolationLevel.Serializable);
                    selectCommand.Transaction = Transaction;
                    var RelatedClasses = new RelatedClasses();
                    // TabloIliskileri returns the relation list. Each entry names a related table,
                    // its code column and its scope columns, which are used to build the
                    // statements below.
                    var RelatedTable = RelatedClasses.TabloIliskileri();
                    foreach (AltKonuTanitimKarti item in parameters.ds)
                    {
                        // Relations are matched by table.GetType().Name, so only entries whose
                        // mastertablename is REEL_ALT_KONU_TANITIM_KARTI are used. The filter
                        // yields the same list for every item.
                        var _RelatedTable = RelatedTable.FindAll(sx => sx.mastertablename == table.GetType().Name);
                        foreach (RelatedTables Relate in _RelatedTable)
                        {
                            // The row loaded here is the one whose guid is ds[0].altkonu_id.
                            // ReadData fills table's scope, code and position fields, which the
                            // related-table statements and the later renumbering read.
                            table.altkonu_guid = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id);
                            table.ReadData(selectCommand, table.altkonu_guid);
                            // Table and column names come from the relation entry and are
                            // concatenated into the text, while every value is a parameter. The
                            // query finds related rows that use this sub-topic's code within the
                            // same branch, year, school level, class level and section.
                            selectCommand.CommandText = "select * from " + Relate.relatedtablename +
                                " where " + Relate.relatedfileld_subekodu + "=@subekodu and "
                                + Relate.relatedfileld_akademikyil + "=@akademikyil and "
                                + Relate.relatedfileld_okulduzey + "=@okulduzey and "
                                + Relate.relatedfileld_sinifduzey + "=@sinifduzey and "
                                + Relate.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and "
                                + Relate.relatedfiledname + "=@fieldkodlast";
                            selectCommand.Parameters.Clear();
                            // Branch and year come from the session; the three level codes come
                            // from the row just read.
                            selectCommand.Parameters.AddWithValue("@subekodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsubeduzey", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@fieldkodlast", TeldaRia.Tools.getstring(table.altkonu_kodu));

                            SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da = new SqlDataAdapter(selectCommand);
                            da.Fill(dt);
                            // The delete runs only when the select found rows in the related
                            // table.
                            if (dt.Rows.Count > 0)
                            {
                                // Deletes every related row that has the sub-topic's code in the
                                // scope, using the code read from the sub-topic row.
                                selectCommand.CommandText = "DELETE FROM " + Relate.relatedtablename + " WHERE " + Relate.relatedfiledname + "=@fieldkod and " +
                                    Relate.relatedfileld_subekodu + "=@subekodu and " +
                                    Relate.relatedfileld_akademikyil + "=@akademikyil and " +
                                    Relate.relatedfileld_okulduzey + "=@okulduzey and " +
                                    Relate.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                    Relate.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey";

                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@subekodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                                selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                                selectCommand.Parameters.AddWithValue("@okulduzey", TeldaRia.Tools.getstring(parameters.okulduzeykodu));
                                selectCommand.Parameters.AddWithValue("@sinifduzey", TeldaRia.Tools.getstring(parameters.sinifduzeykodu));
                                selectCommand.Parameters.AddWithValue("@sinifsubeduzey", TeldaRia.Tools.getstring(parameters.sinifsubekodu));
                                selectCommand.Parameters.AddWithValue("@fieldkod", TeldaRia.Tools.getstring(table.altkonu_kodu));

                                // ExecuteNonQuery returns the number of rows deleted, and getbool
                                // turns that count into the success flag. A false result rolls
                                // back everything done in this call and returns a Turkish
                                // deletion-failure message.
                                result.Basarili = TeldaRia.Tools.getbool(selectCommand.ExecuteNonQuery());
                                if (!result.Basarili)
                                { Transaction.Rollback(); result.Sonuc = "Alt Konuyu Silerken Bir Hata Oluştu!"; return result; }
                            }
                        }

                        //altkonu siralarini yeniden duzenleme

                        selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sira";
                        // The position query runs for the deleted row's own altkonu_sira, with
                        // scope and position taken from the row loaded in the relation loop. This
                        // needs at least one relation entry, because table is only read inside
                        // that loop.
                        selectCommand.Parameters.Clear();
                        selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                        selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                        selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                        selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                        selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                        selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(table.altkonu_derskodu));
                        selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(table.altkonu_unitekodu));
                        selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(table.altkonu_konukodu));
                        selectCommand.Parameters.AddWithValue("@altkonu_sira", TeldaRia.Tools.getstring(table.altkonu_sira));

                        SqlDataAdapter done = new SqlDataAdapter(selectCommand);
                        DataTable dme = new DataTable();
                        done.Fill(dme);
                        // Counting starts at the deleted row's position, so the following rows
                        // close the gap.
                        int defaultsiraalan = TeldaRia.Tools.Tamsayi(table.altkonu_sira);
                        // Row 0 is skipped and the rest are numbered from the deleted row's
                        // position. Worked example: deleting position 3 with returned rows A, B
                        // and C leaves A untouched and sets B to 3 and C to 4.
                        for (int i = 1; i < dme.Rows.Count; i++)
                        {
                            // Renumbering happens before the row itself is deleted and in the same
                            // transaction, so a failed delete below rolls the renumbering back
                            // too.
                            selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dme.Rows[i][0]));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring(defaultsiraalan));
                            selectCommand.ExecuteNonQuery();
                            defaultsiraalan += 1;
                        }

                        // The guid for the final delete is the current item's altkonu_id.
                        table.altkonu_guid = TeldaRia.Tools.getstring(item.altkonu_id);
                        // Delete returns a bool that becomes the success flag. False rolls back
                        // all deletes and renumbering in the call.
                        result.Basarili = table.Delete(selectCommand, TeldaRia.Tools.getstring(table.altkonu_guid));
                        if (!result.Basarili)
                        {
                            Transaction.Rollback();
                            result.Sonuc = "Alt Konuyu Silerken Bir Hata Oluştu!"; return result;
                        }
                        // The success message is overwritten for every item; only the commit below
                        // makes the deletes permanent.
                        result.Sonuc = "Alt Konu Başarıyla Silinmiştir!";
                    }
                    // There is a single commit after all items. Either every sub-topic in ds is
                    // deleted, or none is, on a rollback or an exception.
                    Transaction.Commit();
                    Connections.Close();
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
        /// Dispatcher for the single-row lookup, with the remote route AltKonuGetirGuid.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuGetirGuid(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuGetirGuidLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuGetirGuid", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Fetches the sub-topic whose guid is ds[0].altkonu_id and returns it as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuGetirGuidLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    selectCommand.CommandText = "select * from REEL_ALT_KONU_TANITIM_KARTI where altkonu_guid=@altkonu_guid";
                    selectCommand.Parameters.Clear();
                    // Only the first element of ds is read. A null or empty ds throws at the index
                    // and is reported through the catch.
                    selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id));
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An unknown guid is not an error; the result is Basarili true with tojson of
                    // an empty table.
                    result.Basarili = true;
                    result.Sonuc = TeldaRia.Tools.tojson(dt);
                    Connections.Close();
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
        /// Dispatcher for updates, with the remote route AltKonuGuncelle.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuGuncelle(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = AltKonuGuncelleLocal(parameters);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/AltKonuTanitim/AltKonuGuncelle", new List<string>(), session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Updates one sub-topic, ds[0], identified by the guid in altkonu_id, and changes its
        /// code, name, position and duration. The new code is first looked up across the whole
        /// table to pick one of three paths: the code is free, the code is unchanged on the same
        /// row, or another row has the code. The first two paths renumber neighbouring positions
        /// and rewrite the row. Only the first also renames the code in related tables and runs in
        /// a transaction.
        /// </summary>
        public TeldaRia.DefaultReturn AltKonuGuncelleLocal(BaseClass parameters)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                using (var Connections = new SqlConnection(o.connectionstring))
                {
                    Connections.Open();
                    Connections.ChangeDatabase(o.session.masterdb);
                    var selectCommand = Connections.CreateCommand();
                    REEL_ALT_KONU_TANITIM_KARTI table = new REEL_ALT_KONU_TANITIM_KARTI(selectCommand);
                    // The lookup matches altkonu_kodu alone, with no branch, year or level filter,
                    // and runs before any transaction is opened.
                    selectCommand.CommandText = "Select * from REEL_ALT_KONU_TANITIM_KARTI where altkonu_kodu=@update_altkonu_kodu";
                    selectCommand.Parameters.Clear();
                    selectCommand.Parameters.AddWithValue("@update_altkonu_kodu", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_kodu));

                    DataTable dfr = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(selectCommand);
                    da.Fill(dfr);
                    // No row has the new code, so the code is changing to an unused value. This
                    // path also renames the code in related tables.
                    if (dfr.Rows.Count == 0)
                    {
                        // The transaction starts here, after the lookup, so the lookup itself is
                        // not covered by the serializable locks.
                        SqlTransaction Transaction = Connections.BeginTransaction(IsolationLevel.Serializable);
                        selectCommand.Transaction = Transaction;
                        var RelatedClasses = new RelatedClasses();
                        var RelatedTable = RelatedClasses.TabloIliskileri();
                        // Uses the same relation filter as the delete path: entries whose master
                        // table is REEL_ALT_KONU_TANITIM_KARTI.
                        var _RelatedTable = RelatedTable.FindAll(sx => sx.mastertablename == table.GetType().Name);
                        foreach (RelatedTables Relate in _RelatedTable)
                        {
                            // Loads the row's current state by guid, so table holds the old code,
                            // old position and scope used by the rename and the renumbering below.
                            // This read must come before the record is rewritten at the end.
                            table.altkonu_guid = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id);
                            table.ReadData(selectCommand, table.altkonu_guid);
                            // Finds related rows that still use the old code within the same
                            // branch, year and levels.
                            selectCommand.CommandText = "select * from " + Relate.relatedtablename +
                                " where " + Relate.relatedfileld_subekodu + "=@subekodu and "
                                + Relate.relatedfileld_akademikyil + "=@akademikyil and "
                                + Relate.relatedfileld_okulduzey + "=@okulduzey and "
                                + Relate.relatedfileld_sinifduzey + "=@sinifduzey and "
                                + Relate.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and "
                                + Relate.relatedfiledname + "=@fieldkodlast";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@subekodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsubeduzey", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@fieldkodlast", TeldaRia.Tools.getstring(table.altkonu_kodu));

                            SqlDataAdapter da1 = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da1 = new SqlDataAdapter(selectCommand);
                            da1.Fill(dt);
                            if (dt.Rows.Count > 0)
                            {
                                // Renames the code in the related table from the old value in
                                // table to the new value in ds[0], limited to the same scope, so
                                // that references follow the sub-topic to its new code.
                                selectCommand.CommandText = "update " + Relate.relatedtablename + " SET " + Relate.relatedfiledname + "=@fieldkodnew WHERE " +
                                    Relate.relatedfileld_subekodu + "=@subekodu and " +
                                    Relate.relatedfileld_akademikyil + "=@akademikyil and " +
                                    Relate.relatedfileld_okulduzey + "=@okulduzey and " +
                                    Relate.relatedfileld_sinifduzey + "=@sinifduzey and " +
                                    Relate.relatedfileld_sinifsubeduzey + "=@sinifsubeduzey and " +
                                    Relate.relatedfiledname + "=@fieldkodlast";

                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@subekodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                                selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                                selectCommand.Parameters.AddWithValue("@okulduzey", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                                selectCommand.Parameters.AddWithValue("@sinifduzey", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                                selectCommand.Parameters.AddWithValue("@sinifsubeduzey", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                                selectCommand.Parameters.AddWithValue("@fieldkodlast", TeldaRia.Tools.getstring(table.altkonu_kodu));
                                selectCommand.Parameters.AddWithValue("@fieldkodnew", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_kodu));

                                // A false flag from the affected-row count rolls back every rename
                                // done so far and returns a Turkish update-failure message.
                                result.Basarili = TeldaRia.Tools.getbool(selectCommand.ExecuteNonQuery());
                                if (!result.Basarili)
                                { Transaction.Rollback(); result.Sonuc = "Dersi Güncellerken Bir Hata Oluştu!"; return result; }
                            }
                        }

                        #region siralama duzenlemesi
                        // Moving later: when the old position is smaller than the new one, the
                        // rows between them shift one step earlier. Equal positions fall through
                        // to the other branch with both bounds equal.
                        if (TeldaRia.Tools.Tamsayi(table.altkonu_sira) < TeldaRia.Tools.Tamsayi(parameters.ds[0].altkonu_sira))
                        {
                            //Siralamayi sorgular
                            selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sirakucuk,@altkonu_sirabuyuk";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(table.altkonu_derskodu));
                            selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(table.altkonu_unitekodu));
                            selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(table.altkonu_konukodu));
                            // The lower bound is the old position and the upper bound is the new
                            // one.
                            selectCommand.Parameters.AddWithValue("@altkonu_sirakucuk", TeldaRia.Tools.getstring(table.altkonu_sira));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirabuyuk", TeldaRia.Tools.getstring((parameters.ds[0].altkonu_sira)));
                            SqlDataAdapter da3 = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da3.Fill(dt);
                            int srirown = TeldaRia.Tools.Tamsayi(table.altkonu_sira);
                            // Row 0 is skipped and the rest take positions from the old one
                            // upward. Worked example: old 2, new 5 and returned rows A, B, C and D
                            // leave A untouched and set B to 2, C to 3 and D to 4. Position 5 is
                            // left for the updated row.
                            for (int i = 1; i < dt.Rows.Count; i++)
                            {
                                selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dt.Rows[i][0]));
                                selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring(srirown));
                                selectCommand.ExecuteNonQuery();
                                srirown += 1;
                            }
                        }
                        else
                        {
                            // Moving earlier or staying put: the lower bound is the new position,
                            // the upper bound is the old one, and the rows between them shift one
                            // step later.
                            selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sirakucuk,@altkonu_sirabuyuk";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(table.altkonu_derskodu));
                            selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(table.altkonu_unitekodu));
                            selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(table.altkonu_konukodu));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirakucuk", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_sira));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirabuyuk", TeldaRia.Tools.getstring(table.altkonu_sira));
                            SqlDataAdapter da3 = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da3.Fill(dt);
                            int srirown = TeldaRia.Tools.Tamsayi(parameters.ds[0].altkonu_sira);
                            // All rows except the last are renumbered, starting one after the new
                            // position. Worked example: old 5, new 2 and returned rows A, B, C and
                            // D set A to 3, B to 4 and C to 5, leave D untouched, and leave
                            // position 2 for the updated row.
                            for (int i = 0; i < dt.Rows.Count - 1; i++)
                            {
                                selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dt.Rows[i][0]));
                                selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring((srirown + 1)));
                                selectCommand.ExecuteNonQuery();
                                srirown += 1;
                            }
                        }
                        #endregion
                        // The row is read again by guid after the renumbering, which reloads its
                        // fields before the new values overwrite them.
                        selectCommand.CommandText = "select * from " + table.GetType().Name + " where altkonu_guid=@altkonu_guid";
                        selectCommand.Parameters.Clear();
                        selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id));
                        // This ReadData overload runs the prepared select and returns whether a
                        // row was loaded. If none was, no update happens, yet the path still
                        // commits and reports success.
                        if (table.ReadData(selectCommand))
                        {
                            // Only code, name, position and duration are replaced; the guid and
                            // scope fields keep the values just read.
                            table.altkonu_kodu = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_kodu);
                            table.altkonu_adi = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_adi);
                            table.altkonu_sira = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_sira);
                            table.altkonu_bitim_suresi = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_bitim_suresi);
                            // A failed update rolls back the renames and renumbering and returns
                            // Update's own result.
                            result = table.Update(selectCommand);
                            if (!result.Basarili)
                            { Transaction.Rollback(); return result; }
                        }
                        // Commits the renames, the renumbering and the row update together.
                        Transaction.Commit();
                        Connections.Close();
                    }
                    else if (dfr.Rows.Count == 1 && TeldaRia.Tools.getstring(dfr.Rows[0]["altkonu_guid"]) == TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id))
                    {
                        table.altkonu_guid = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id);
                        // Loads the old position and scope for the renumbering. The statements
                        // below run without a transaction, so each update takes effect on its own
                        // as it executes.
                        table.ReadData(selectCommand, table.altkonu_guid);
                        #region siralama duzenlemesi
                        // Uses the same renumbering rules and bounds as the free-code path above.
                        if (TeldaRia.Tools.Tamsayi(table.altkonu_sira) < TeldaRia.Tools.Tamsayi(parameters.ds[0].altkonu_sira))
                        {
                            //Siralamayi sorgular
                            selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sirakucuk,@altkonu_sirabuyuk";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(table.altkonu_derskodu));
                            selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(table.altkonu_unitekodu));
                            selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(table.altkonu_konukodu));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirakucuk", TeldaRia.Tools.getstring(table.altkonu_sira));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirabuyuk", TeldaRia.Tools.getstring((parameters.ds[0].altkonu_sira)));
                            SqlDataAdapter da3 = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da3.Fill(dt);
                            int srirown = TeldaRia.Tools.Tamsayi(table.altkonu_sira);
                            for (int i = 1; i < dt.Rows.Count; i++)
                            {
                                selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dt.Rows[i][0]));
                                selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring(srirown));
                                selectCommand.ExecuteNonQuery();
                                srirown += 1;
                            }
                        }
                        else
                        {
                            selectCommand.CommandText = "exec reelistsp_altkonusirasorgusu_guncelle @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_sirakucuk,@altkonu_sirabuyuk";
                            selectCommand.Parameters.Clear();
                            selectCommand.Parameters.AddWithValue("@sube_kodu", TeldaRia.Tools.getstring(session.reelist.subekodu));
                            selectCommand.Parameters.AddWithValue("@akademikyil", TeldaRia.Tools.getstring(session.reelist.akademikyil));
                            selectCommand.Parameters.AddWithValue("@okulduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_okulduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifduzey_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifduzeykodu));
                            selectCommand.Parameters.AddWithValue("@sinifsube_kodu", TeldaRia.Tools.getstring(table.altkonu_sinifsubekodu));
                            selectCommand.Parameters.AddWithValue("@ders_kodu", TeldaRia.Tools.getstring(table.altkonu_derskodu));
                            selectCommand.Parameters.AddWithValue("@unite_kodu", TeldaRia.Tools.getstring(table.altkonu_unitekodu));
                            selectCommand.Parameters.AddWithValue("@konu_kodu", TeldaRia.Tools.getstring(table.altkonu_konukodu));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirakucuk", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_sira));
                            selectCommand.Parameters.AddWithValue("@altkonu_sirabuyuk", TeldaRia.Tools.getstring(table.altkonu_sira));
                            SqlDataAdapter da3 = new SqlDataAdapter(selectCommand);
                            DataTable dt = new DataTable();
                            da3.Fill(dt);
                            int srirown = TeldaRia.Tools.Tamsayi(parameters.ds[0].altkonu_sira);
                            for (int i = 0; i < dt.Rows.Count - 1; i++)
                            {
                                selectCommand.CommandText = "update REEL_ALT_KONU_TANITIM_KARTI set altkonu_sira = @altkonu_sirayeni where altkonu_guid=@altkonu_guid";
                                selectCommand.Parameters.Clear();
                                selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(dt.Rows[i][0]));
                                selectCommand.Parameters.AddWithValue("@altkonu_sirayeni", TeldaRia.Tools.getstring((srirown + 1)));
                                selectCommand.ExecuteNonQuery();
                                srirown += 1;
                            }
                        }
                        #endregion

                        selectCommand.CommandText = "select * from " + table.GetType().Name + " where altkonu_guid=@altkonu_guid";
                        selectCommand.Parameters.Clear();
                        selectCommand.Parameters.AddWithValue("@altkonu_guid", TeldaRia.Tools.getstring(parameters.ds[0].altkonu_id));
                        // Applies the same rewrite of code, name, position and duration to the row
                        // just read.
                        if (table.ReadData(selectCommand))
                        {
                            table.altkonu_kodu = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_kodu);
                            table.altkonu_adi = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_adi);
                            table.altkonu_sira = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_sira);
                            table.altkonu_bitim_suresi = TeldaRia.Tools.getstring(parameters.ds[0].altkonu_bitim_suresi);
                            result = table.Update(selectCommand);
                            // There is no transaction to roll back here, so renumbering already
                            // applied stays in place when the update fails.
                            if (!result.Basarili)
                            { return result; }
                        }
                    }
                    else
                    {
                        // The new code belongs to a different row, or to several rows. Nothing is
                        // changed, and a Turkish duplicate-code message is returned.
                        result.Sonuc = "Değiştirilmek İstenen Kod Veri Tabanında Mevcuttur.Aynı Kod İki Kere Verilemez!";
                        result.Basarili = false;
                        return result;
                    }
                    // Both update paths end here. Success is set after the commit or after the
                    // update done without a transaction, and it overwrites the Sonuc from
                    // table.Update.
                    result.Basarili = true;
                    result.Sonuc = "Alt Konu Başarıyla Güncellenmiştir!";
                }
            }
            catch (Exception ex)
            {
                result.Sonuc = ex.ToString();
                result.Basarili = false;
            }

            return result;
        }
        #endregion
        /// <summary>
        /// Request payload for the BaseClass-based operations. It holds the scope codes below
        /// branch and year, plus ds, the sub-topic items to insert, delete or update; which fields
        /// matter depends on the method.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            public string derskodu { get; set; }
            public string unitekodu { get; set; }
            public string konukodu { get; set; }
            /// <summary>
            /// Insert and delete iterate over every element, while delete reads ds[0] for the
            /// related-table step. Lookup and update use ds[0] only.
            /// </summary>
            public List<AltKonuTanitimKarti> ds { get; set; }
        }
        /// <summary>
        /// One spreadsheet row for the import. Unlike BaseClass, it carries branch and academic
        /// year itself, so each row defines its own full scope.
        /// </summary>
        public class ExcellTableAltKonu {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kodu { get; set; }
            public string unite_kodu { get; set; }
            public string konu_kodu { get; set; }
            /// <summary>
            /// The import stores this text position as given, without parsing or renumbering.
            /// </summary>
            public string altkonu_sira { get; set; }
            public string altkonu_kodu { get; set; }
            public string altkonu_adi { get; set; }
            public string altkonu_bitim_suresi { get; set; }
        }
        /// <summary>
        /// One sub-topic item inside BaseClass.ds.
        /// </summary>
        public class AltKonuTanitimKarti
        {
            /// <summary>
            /// Holds the row's guid; the methods here load and compare it against the altkonu_guid
            /// column.
            /// </summary>
            public string altkonu_id { get; set; }
            public string altkonu_kodu { get; set; }
            public string altkonu_adi { get; set; }
            /// <summary>
            /// The position is kept as text. The insert and update paths parse it with Tamsayi to
            /// compute neighbouring positions.
            /// </summary>
            public string altkonu_sira { get; set; }
            public string altkonu_bitim_suresi { get; set; }
        }
    }
}
