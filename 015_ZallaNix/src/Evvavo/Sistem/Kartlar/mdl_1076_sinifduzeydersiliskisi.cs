/*
 * Stores and queries the rows of REEL_SINIF_DERS_ILISKILERI, which link a course to a school
 * level, a class level, a field and a şube. Each public operation comes as a pair: a dispatcher
 * reads the session's localdencalis flag and either calls its local twin or calls the matching
 * apireelist/api_1076 endpoint through StaticClasses.GetApiSonuc2. The local twin talks to SQL
 * Server directly. Every local method opens its own connection, switches to the session's master
 * database and reports through a DefaultReturn, with Basarili as the outcome and Sonuc holding a
 * message, a JSON payload or exception text. The insert and update paths fill a
 * REEL_SINIF_DERS_ILISKILERI entity bound to the same SqlCommand, validate the incoming Baseclass,
 * then write inside a ReadCommitted transaction that is committed only after the entity call
 * succeeds.
 */
using ZallaNix.OrtakTanimlar;
using ZallaNix.Evvavo.Sistem.Kartlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Model for the class-level / course relation, built on BaseModel, which supplies the o and
    /// session members the methods below read the connection string, master database name, user id
    /// and API path from.
    /// </summary>
    public class mdl_1076_sinifduzeydersiliskisi : BaseModel
    {
        /// <summary>
        /// Passes the Oturum and SessionUser straight to BaseModel; the constructor keeps no state
        /// of its own, so one instance can serve every call below.
        /// </summary>
        public mdl_1076_sinifduzeydersiliskisi(Oturum o, SessionUser session)
            : base(o, session)
        {
        }
        /// <summary>
        /// Kaydı API'ye gönderir. Eğer lokal olarak kayıt yapılacaksa KaydetLokal'ı çağırır. 
        /// </summary>
        /// <param name="bc">baseclass</param>
        /// <returns>DefaultReturn ifadesi döner</returns>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.KaydetLokal(bc);
            }
            else
            {
                // In remote mode the whole Baseclass is serialized to JSON and sent as the only
                // argument; the API side is expected to run the equivalent of KaydetLokal and
                // return its DefaultReturn.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Lokal olarak yapılan kaydın kaydedilmesini sağlar. Rest Api'den çağırma yapılmaz. 
        /// </summary>
        /// <param name="bc">baseclass</param>
        /// <returns>DefaultReturn sonuc döner. Hata olma durumunda hatayı da döner</returns>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            // Validation failures and duplicates return early with Basarili false, and any
            // exception is turned into a failed result, so callers only ever inspect the
            // DefaultReturn and never see an exception.
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // The connection is created inside the try so that a failure in opening it or
                // switching databases is also caught and reported as exception text.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // All later queries and the entity's Insert run against the master database
                    // named in the session, not the database in the connection string's default
                    // catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The entity is bound to cmd, so its ReadData and Insert use the same command
                    // object, and with it the transaction assigned two lines below.
                    REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                    main.Temizle();
                    // The transaction is begun after the entity is created but before any query;
                    // ADO.NET requires every command on a connection with a pending local
                    // transaction to carry that transaction, which is why cmd.Transaction is set
                    // at once.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    // Duplicate check on the five columns that identify a relation: school level,
                    // class level, course, field and şube. with(nolock) lets this read see rows
                    // other transactions have not yet committed.
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_okulduzeyiguid=@snfders_okulduzeyiguid and snfders_sinifduzeyiguid=@snfders_sinifduzeyiguid and snfders_dersguid=@snfders_dersguid and snfders_alanguid=@snfders_alanguid and snfders_sube=@snfders_sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_okulduzeyiguid", Tools.getguid(bc.snfders_okulduzeyiguid));
                    cmd.Parameters.AddWithValue("@snfders_sinifduzeyiguid", Tools.getguid(bc.snfders_sinifduzeyiguid));
                    cmd.Parameters.AddWithValue("@snfders_dersguid", Tools.getguid(bc.snfders_dersguid));
                    cmd.Parameters.AddWithValue("@snfders_alanguid", Tools.getguid(bc.snfders_alanguid));
                    // Baseclass names the şube value snfders_subekod, while the table column is
                    // snfders_sube; the same mapping is used again when the row is filled.
                    cmd.Parameters.AddWithValue("@snfders_sube", Tools.getstring(bc.snfders_subekod));
                    // ReadData returning true means a matching row exists, so the insert is
                    // refused with a duplicate message instead of creating a second identical
                    // relation.
                    if (main.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Seçtiğiniz Derse Ve Sınıfa Ait Ders İlişkisi Yapılmıştır.";
                        // Returning here leaves the transaction uncommitted; nothing has been
                        // written yet, and disposing the connection at the end of the using block
                        // rolls the pending transaction back.
                        return sonuc;
                    }

                    // Required-field checks run one by one in a fixed order, and only the first
                    // failing check's message is returned, so a form missing both branch and
                    // course reports only "Branş Seçiniz".
                    if (bc.snfders_diskaynakkod == "" || bc.snfders_diskaynakkod == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Dış Kaynak Kodunu Giriniz";
                        return sonuc;
                    }

                    if (bc.snfders_bransguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Branş Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_dersguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_okulduzeyiguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Okul Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_sinifduzeyiguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sınıf Seçiniz";
                        return sonuc;
                    }

                    // A weekly lesson count of zero is treated the same as a missing one; for
                    // example 0 and null both give "Öngörülen Hafta Ders Sayısını Giriniz", while
                    // 0.5 passes.
                    if (Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi) == 0 || bc.snfders_ongorulenhaftaderssayisi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Öngörülen Hafta Ders Sayısını Giriniz";
                        return sonuc;
                    }

                    // The course-week value follows the same rule: it must be present and not
                    // equal to zero after Tools.getdeci.
                    if (Tools.getdeci(bc.snfders_dershaftasi) == 0 || bc.snfders_dershaftasi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Haftası Giriniz";
                        return sonuc;
                    }



                    // Reads the sod_alanvarmi flag for this school and class pair from
                    // REEL_SINIF_OKUL_DUZEYLERI; it decides whether a field is mandatory for the
                    // relation being saved.
                    cmd.CommandText = "select sod_alanvarmi from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@okulguid and sod_sinifguid=@sinifguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getguid(bc.snfders_sinifduzeyiguid));
                    cmd.Parameters.AddWithValue("@okulguid", Tools.getguid(bc.snfders_okulduzeyiguid));
                    // ExecuteScalar returns the first column of the first row, so if several
                    // school-level rows matched, only the first one's flag would be used.
                    var sonuc1 = Tools.getbool(cmd.ExecuteScalar());

                    // A field guid is required only when the school-level row says the class has
                    // fields; otherwise a null snfders_alanguid is accepted and stored through
                    // Tools.getguid.
                    if (sonuc1 == true)
                    {
                        if (bc.snfders_alanguid == null)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Alan Seçmelisiniz";
                            return sonuc;
                        }
                    }

                    // Create and last-update stamps are both set to the same moment and the same
                    // session user, because a new row has not been edited yet.
                    main.snfders_createdate = DateTime.Now;
                    main.snfders_createuser = o.session.userid;
                    main.snfders_lastupdate = DateTime.Now;
                    main.snfders_lastupuser = o.session.userid;
                    // The external source code is stored in the column snfders_diskaynakkodu,
                    // which ListeleLocal and AnaTabloListelelocal later filter on with their adi
                    // argument.
                    main.snfders_diskaynakkodu = Tools.getstring(bc.snfders_diskaynakkod);
                    main.snfders_akademikyil = Tools.getstring(bc.snfders_akademikyil);
                    main.snfders_sube = Tools.getstring(bc.snfders_subekod);
                    main.snfders_dersguid = Tools.getguid(bc.snfders_dersguid);
                    main.snfders_bransguid = Tools.getguid(bc.snfders_bransguid);
                    main.snfders_okulduzeyiguid = Tools.getguid(bc.snfders_okulduzeyiguid);
                    main.snfders_sinifduzeyiguid = Tools.getguid(bc.snfders_sinifduzeyiguid);
                    main.snfders_ongorulenhaftaderssayisi = Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi);
                    main.snfders_dershaftasi = Tools.getdeci(bc.snfders_dershaftasi);
                    main.snfders_alanguid = Tools.getguid(bc.snfders_alanguid);
                    // The row's guid is generated here on the client, so it is known before Insert
                    // runs and is the key that SilLocal, Guncellelocal and GuncelleDetaylocal
                    // later look rows up by.
                    main.snfders_guid = Guid.NewGuid();
                    // Insert returns its own DefaultReturn, which replaces sonuc, so on failure
                    // the message below is prefixed onto whatever Insert reported.
                    sonuc = main.Insert(cmd);
                    if (!sonuc.Basarili)
                    {
                        // The rollback undoes anything Insert wrote on this transaction before the
                        // failure is returned to the caller.
                        trans.Rollback();
                        sonuc.Sonuc = "Kaydetme Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    // Commit happens only after the success message is set; if Commit itself
                    // throws, the catch below overwrites sonuc with the exception text and
                    // Basarili false.
                    trans.Commit();
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                // The full exception text, including its stack trace, is returned in Sonuc rather
                // than a user-facing message.
                sonuc.Sonuc = hata.ToString();
            }
            return sonuc;
        }




        /// <summary>
        /// Dispatches the filtered listing; the kod and adi filters are consumed by ListeleLocal in
        /// local mode.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.ListeleLocal(kod, adi);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/Listele", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Returns matching relations joined with their course rows from REEL_DERSLER as a
        /// JSON-serialized DataTable, oldest first by creation date.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // Here the connection is opened inside the using block and the try sits within it, so
            // exceptions are caught before the connection is disposed.
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Each filter has the form "column like @p or @p=''", so a parameter whose
                    // value is an empty string disables that filter and, if both are empty, every
                    // row is returned. The inner join drops relations whose course guid has no row
                    // in REEL_DERSLER.
                    cmd.CommandText = @"select * from REEL_SINIF_DERS_ILISKILERI i with(nolock) 

inner join REEL_DERSLER d with(nolock) on i.snfders_dersguid=d.ders_guid where (snfders_kodu like @kodu  or @kodu='' ) and (snfders_diskaynakkodu like @ders_diskaynakkodu or @ders_diskaynakkodu ='') order by snfders_createdate";
                    cmd.Parameters.Clear();
                    // Both search values pass through Tools.mysearch before being bound, and the
                    // same bound values are used both for the like pattern and for the
                    // empty-string test.
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    // The adi argument is matched against the external source code column, not
                    // against any name column.
                    cmd.Parameters.AddWithValue("@ders_diskaynakkodu", Tools.mysearch(adi));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill opens no new connection because the command's connection is already
                    // open; all joined columns from both tables end up in the DataTable.
                    da.Fill(dt);

                    sonuc.Basarili = true;
                    // Sonuc carries the serialized table, so callers must parse JSON from Sonuc
                    // when Basarili is true and read it as an error message otherwise.
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for the unordered variant of the listing; local mode calls
        /// AnaTabloListelelocal with the same kod and adi filters.
        /// </summary>
        public DefaultReturn AnaTabloListele(string kod, string adi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.AnaTabloListelelocal(kod, adi);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/AnaTabloListele", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Same join and filters as ListeleLocal, but the query has no order by clause, so SQL
        /// Server may return rows in any order.
        /// </summary>
        public DefaultReturn AnaTabloListelelocal(string kod, string adi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"select * from REEL_SINIF_DERS_ILISKILERI i with(nolock) 

inner join REEL_DERSLER d with(nolock) on i.snfders_dersguid=d.ders_guid where (snfders_kodu like @kodu  or @kodu='' ) and (snfders_diskaynakkodu like @ders_diskaynakkodu or @ders_diskaynakkodu ='') 

";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@ders_diskaynakkodu", Tools.mysearch(adi));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for reading a single relation by its code.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.ReadDataLocal(kod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/ReadData", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Loads one relation by snfders_kodu and returns the entity itself serialized to JSON, so
        /// the payload has the entity's property names rather than raw column names.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock)  where snfders_kodu=@snfders_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_kodu", Tools.getstring(kod));

                    // ReadData returns true when a row was found; if several rows shared the same
                    // code, which one fills the entity depends on ReadData.
                    if (main.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.tojson(main);
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        // The not-found message starts with the requested code, and the error code
                        // set below lets callers tell this case apart from an exception, which
                        // leaves Hatakodu untouched.
                        sonuc.Sonuc = kod + " kodlu Ders Kaydı Bulunamadı!";
                        sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okul_Mudur_Kaydibulunamadi;
                    }
                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for deleting one relation identified by its guid string.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.SilLocal(guid);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/Sil", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Deletes a single relation without a transaction: the row is found by guid, then removed
        /// by its numeric id.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_guid=@snfders_guid";
                    cmd.Parameters.Clear();
                    // The guid arrives as a string and is converted with Tools.getguid before
                    // binding, matching how the insert path stores snfders_guid.
                    cmd.Parameters.AddWithValue("@snfders_guid", Tools.getguid(guid));
                    // Only a found row is deleted; when no row matches, Basarili keeps whatever
                    // value a new DefaultReturn starts with and the message below is chosen from
                    // that.
                    if (main.ReadData(cmd))
                    {
                        // Delete takes the integer id loaded by ReadData, converted through
                        // Tools.Tamsayi, and its boolean result becomes the outcome flag directly.
                        sonuc.Basarili = main.Delete(cmd, Tools.Tamsayi(main.snfders_id));
                    }

                    // The message is picked only from the flag, so a missing row and a failed
                    // delete both produce "Silinemedi" when the flag is false.
                    if (sonuc.Basarili == true)
                    {
                        sonuc.Sonuc = "Sınıf Düzeyi-Ders İlişkisi Silindi";
                    }
                    else
                    {
                        sonuc.Sonuc = "Sınıf Düzeyi-Ders İlişkisi Silinemedi";
                    }

                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }
        /// <summary>
        /// Dispatcher for deleting every relation of one school level, class level, academic year
        /// and şube at once.
        /// </summary>
        public DefaultReturn SilGenel(string okulduzeyi, string sinifduzeyi, string akademikyil, string sube)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.SilGenellocal(okulduzeyi, sinifduzeyi, akademikyil, sube);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/SilGenel", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes all relations matching the four arguments one row at a time and stops at the
        /// first failed delete; with no transaction, rows removed before a failure stay removed.
        /// </summary>
        public DefaultReturn SilGenellocal(string okulduzeyi, string sinifduzeyi, string akademikyil, string sube)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // First collects every matching row into a DataTable so the loop below has a
                    // fixed list of guids, even though the shared command text is overwritten on
                    // each pass.
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_okulduzeyiguid=@snfders_okulduzeyiguid and snfders_sinifduzeyiguid=@snfders_sinifduzeyiguid and snfders_akademikyil=@snfders_akademikyil and snfders_sube=@snfders_sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_okulduzeyiguid", Tools.getguid(okulduzeyi));
                    cmd.Parameters.AddWithValue("@snfders_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@snfders_akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@snfders_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // When no row matches, the loop is skipped, Sonuc stays unset and Basarili
                    // keeps its starting value from the new DefaultReturn.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A fresh entity is bound to cmd on each pass so a row's values never
                            // leak into the next one.
                            REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                            // The command text and parameters must be rebuilt on every pass
                            // because the previous pass's ReadData and Delete used the same
                            // command object.
                            cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_guid=@snfders_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@snfders_guid", Tools.getguid(dt.Rows[i]["snfders_guid"]));
                            // If a listed row can no longer be read, no delete runs and the check
                            // below sees the flag left from the previous row, or the starting
                            // value on the first row.
                            if (main.ReadData(cmd))
                            {
                                sonuc.Basarili = main.Delete(cmd, Tools.Tamsayi(main.snfders_id));
                            }

                            // With three matching rows where the second delete fails, the first
                            // row is gone, the method returns "Silinemedi" at the second, and the
                            // third row is never attempted.
                            if (sonuc.Basarili == true)
                            {
                                sonuc.Basarili = true;
                                sonuc.Sonuc = "Sınıf Düzeyi-Ders İlişkisi Silindi";
                            }
                            else
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Sınıf Düzeyi-Ders İlişkisi Silinemedi";
                                return sonuc;
                            }
                        }
                    }


                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for the full update; in remote mode the Baseclass travels as JSON like in
        /// Kaydet.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.Guncellelocal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return sonuc;
        }
        /// <summary>
        /// Updates an existing relation including its school and class level; only the fields
        /// assigned below change, so values such as the creation stamp and code keep what the row
        /// already held.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                    main.Temizle();
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    // The existing row is loaded by bc.snfders_guid into main before validation,
                    // so main.Update writes back the stored row with only the assigned fields
                    // replaced.
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_guid=@snfders_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_guid", Tools.getguid(bc.snfders_guid));
                    main.ReadData(cmd);

                    // Validation order here differs from KaydetLokal: branch, course and both
                    // weekly numbers are checked before school and class level, so the first
                    // reported message can differ for the same input.
                    if (bc.snfders_diskaynakkod == "" || bc.snfders_diskaynakkod == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Dış Kaynak Kodunu Giriniz";
                        return sonuc;
                    }

                    if (bc.snfders_bransguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Branş Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_dersguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Seçiniz";
                        return sonuc;
                    }

                    if (Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi) == 0 || bc.snfders_ongorulenhaftaderssayisi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Öngörülen Hafta Ders Sayısını Giriniz";
                        return sonuc;
                    }

                    if (Tools.getdeci(bc.snfders_dershaftasi) == 0 || bc.snfders_dershaftasi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Haftası Giriniz";
                        return sonuc;
                    }

                    if (bc.snfders_okulduzeyiguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Okul Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_sinifduzeyiguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sınıf Seçiniz";
                        return sonuc;
                    }

                    // Academic year and şube must not be null, but they are only checked here and
                    // never assigned to main, so their stored values are kept.
                    if (bc.snfders_akademikyil == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Akademik Yıl Geçersiz";
                        return sonuc;
                    }


                    if (bc.snfders_subekod == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Şube Geçersiz";
                        return sonuc;
                    }


                    // Only the last-update stamp and user are refreshed; the create stamp loaded
                    // from the row stays as it was.
                    main.snfders_lastupdate = DateTime.Now;
                    main.snfders_lastupuser = o.session.userid;
                    main.snfders_okulduzeyiguid = Tools.getguid(bc.snfders_okulduzeyiguid);
                    main.snfders_sinifduzeyiguid = Tools.getguid(bc.snfders_sinifduzeyiguid);
                    main.snfders_diskaynakkodu = Tools.getstring(bc.snfders_diskaynakkod);
                    main.snfders_dersguid = Tools.getguid(bc.snfders_dersguid);
                    main.snfders_bransguid = Tools.getguid(bc.snfders_bransguid);
                    main.snfders_ongorulenhaftaderssayisi = Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi);
                    main.snfders_dershaftasi = Tools.getdeci(bc.snfders_dershaftasi);
                    // The field guid is written without the sod_alanvarmi check that KaydetLokal
                    // performs, so a null field guid is stored through Tools.getguid whatever the
                    // school-level flag says.
                    main.snfders_alanguid = Tools.getguid(bc.snfders_alanguid);
                    // Update returns a DefaultReturn that replaces sonuc; on failure its message
                    // is prefixed with "Güncelleme Hatası: " after the rollback.
                    sonuc = main.Update(cmd);
                    if (!sonuc.Basarili)
                    {
                        trans.Rollback();
                        sonuc.Sonuc = "Güncelleme Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    trans.Commit();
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
        /// Dispatcher for the detail update, which changes the course-related values but not the
        /// school or class placement.
        /// </summary>
        public DefaultReturn GuncelleDetay(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.GuncelleDetaylocal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/GuncelleDetay", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// Same flow as Guncellelocal, but school level and class level are neither validated nor
        /// assigned, so the relation keeps its placement while its course, branch, weekly numbers,
        /// field and external code change.
        /// </summary>
        public DefaultReturn GuncelleDetaylocal(Baseclass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_DERS_ILISKILERI main = new REEL_SINIF_DERS_ILISKILERI(cmd);
                    main.Temizle();
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_guid=@snfders_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_guid", Tools.getguid(bc.snfders_guid));
                    // Loading the stored row first is what preserves the school level, class
                    // level, academic year and şube, since none of them are set before Update.
                    main.ReadData(cmd);

                    if (bc.snfders_diskaynakkod == "" || bc.snfders_diskaynakkod == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Dış Kaynak Kodunu Giriniz";
                        return sonuc;
                    }

                    if (bc.snfders_bransguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Branş Seçiniz";
                        return sonuc;
                    }

                    if (bc.snfders_dersguid == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Seçiniz";
                        return sonuc;
                    }

                    // Same zero-or-null rule as the other write paths: a weekly lesson count of 0
                    // is rejected just like a missing one.
                    if (Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi) == 0 || bc.snfders_ongorulenhaftaderssayisi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Öngörülen Hafta Ders Sayısını Giriniz";
                        return sonuc;
                    }

                    if (Tools.getdeci(bc.snfders_dershaftasi) == 0 || bc.snfders_dershaftasi == null)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Ders Haftası Giriniz";
                        return sonuc;
                    }
                    main.snfders_lastupdate = DateTime.Now;
                    main.snfders_lastupuser = o.session.userid;
                    main.snfders_diskaynakkodu = Tools.getstring(bc.snfders_diskaynakkod);
                    main.snfders_dersguid = Tools.getguid(bc.snfders_dersguid);
                    main.snfders_bransguid = Tools.getguid(bc.snfders_bransguid);
                    main.snfders_ongorulenhaftaderssayisi = Tools.getdeci(bc.snfders_ongorulenhaftaderssayisi);
                    main.snfders_dershaftasi = Tools.getdeci(bc.snfders_dershaftasi);
                    main.snfders_alanguid = Tools.getguid(bc.snfders_alanguid);
                    // The write uses the transaction begun above; Commit runs only after Update
                    // reports success.
                    sonuc = main.Update(cmd);
                    if (!sonuc.Basarili)
                    {
                        trans.Rollback();
                        sonuc.Sonuc = "Güncelleme Hatası: " + sonuc.Sonuc;
                        return sonuc;
                    }
                    sonuc.Sonuc = "Kayıt Başarılı";
                    sonuc.Basarili = true;
                    trans.Commit();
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
        /// Dispatcher listing the courses linked to one class level.
        /// </summary>
        public DefaultReturn SinifaGoreDersListele(string sinifguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.SinifaGoreDersListelelocal(sinifguid);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/SinifaGoreDersListele", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// Returns REEL_DERSLER rows, not relation rows, for every course linked to the given class
        /// level in any school or şube.
        /// </summary>
        public DefaultReturn SinifaGoreDersListelelocal(string sinifguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Because the filter is "ders_guid in (subquery)", a course linked to the
                    // class level many times, for example in three şubeler, still appears only
                    // once in the result.
                    cmd.CommandText = @"select * from REEL_DERSLER with(nolock) where ders_guid in(
select snfders_dersguid from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_sinifduzeyiguid =@snfders_sinifduzeyiguid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_sinifduzeyiguid", Tools.getguid(sinifguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;

        }

        /// <summary>
        /// Dispatcher listing every relation that uses a given course.
        /// </summary>
        public DefaultReturn DerseGoreDersOzellikleri(string dersguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = this.DerseGoreDersOzelliklerilocal(dersguid);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1076/DerseGoreDersOzellikleri", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the raw relation rows for one course guid as JSON, one row per school level,
        /// class level, field and şube combination the course is linked to.
        /// </summary>
        public DefaultReturn DerseGoreDersOzelliklerilocal(string dersguid)
        {
            DefaultReturn sonuc = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select * from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_dersguid=@snfders_dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snfders_dersguid", Tools.getguid(dersguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hata.ToString();
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Input shape for the insert and update paths; guid values arrive as strings and are
        /// converted with Tools.getguid, and the two weekly numbers are nullable so a missing value
        /// can be told from zero.
        /// </summary>
        public class Baseclass
        {
            public string snfders_diskaynakkod { get; set; }
            public string snfders_bransguid { get; set; }
            public string snfders_okulduzeyiguid { get; set; }
            public string snfders_sinifduzeyiguid { get; set; }
            public string snfders_dersguid { get; set; }
            /// <summary>
            /// Planned weekly lesson count; the write paths reject null and zero.
            /// </summary>
            public decimal? snfders_ongorulenhaftaderssayisi { get; set; }
            /// <summary>
            /// Course-week value; like the weekly count, null and zero are rejected on every write
            /// path.
            /// </summary>
            public decimal? snfders_dershaftasi { get; set; }
            /// <summary>
            /// Key of an existing relation, used by the update paths to load the row; KaydetLokal
            /// ignores it and generates a new guid.
            /// </summary>
            public string snfders_guid { get; set; }
            public string snfders_akademikyil { get; set; }
            /// <summary>
            /// Şube code, stored in the table column snfders_sube.
            /// </summary>
            public string snfders_subekod { get; set; }
            /// <summary>
            /// Field guid; required on insert only when the school-level row's sod_alanvarmi flag
            /// is true.
            /// </summary>
            public string snfders_alanguid { get; set; }
            public string snfders_okulduzeyiguideski { get; set; }
            public string snfders_sinifduzeyiguideski { get; set; }


        }
    }
}
