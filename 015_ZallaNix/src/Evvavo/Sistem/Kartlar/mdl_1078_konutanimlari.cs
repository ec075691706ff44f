/*
 * Manages subject records in the REEL_KONULAR table: creating, listing, deleting and updating
 * them, and keeping their per-unit sequence numbers in order. Every public operation comes as a
 * pair. The plain method reads the session's localdencalis flag and either calls its local twin or
 * forwards the request to the apireelist/api_1078 API; where it forwards a Baseclass, it sends it
 * as JSON. Each local twin opens its own SqlConnection from o.connectionstring, switches to the
 * session's master database and runs parameterised SQL, and the write paths run inside a
 * ReadCommitted transaction. Every method reports through a DefaultReturn: Basarili is the success
 * flag, and Sonuc holds a message, a JSON table or exception text.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using DalleDex.Structure;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Konu Tanımları modülüne ilişkin Entity tablosudur.(Base)
    /// </summary>
    public class mdl_1078_konutanimlari : BaseModel
    {
        #region Class New
        /// <summary>
        /// Yönetim isteklerini kapsüller
        /// </summary>
        /// <param name="o">Sunucu Oturum Bilgilerini Tutar</param>
        /// <param name="session">İstemci Oturum Bilgileri Tutar.</param>
        public mdl_1078_konutanimlari(Oturum o, SessionUser session) : base(o, session) { }
        #endregion

        #region Kaydet() Class New
        /// <summary>
        /// Konu kaydı gerçekleştiren fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            // The localdencalis flag chooses the path: when it is true, the database is written
            // directly through KaydetLokal; otherwise the call goes to the remote service and its
            // DefaultReturn is passed back unchanged.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(bc);
            }
            else
            {
                // The request body is a one-element list holding bc serialised as JSON, and the
                // route suffix matches this method's name. GetType().Name is passed to the helper
                // as well.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region KaydetLokal() Class New
        /// <summary>
        /// Konu kaydı gerçekleştiren fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            // Inserts one new subject after validating the input and checking it for clashes.
            // Validation failures return a message in Sonuc with Basarili false, and no row is
            // written in that case.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    // Every query below runs against the database named by o.session.masterdb, not
                    // against the default database in the connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KONULAR t = new REEL_KONULAR(cmd);
                    t.Temizle();
                    // Once a local transaction is open on the connection, each command run on it
                    // must have its Transaction property set. Without the next line, SqlClient
                    // throws InvalidOperationException on the first query. If the method returns
                    // before Commit, disposing the connection at the end of the using block ends
                    // the transaction without committing it.
                    SqlTransaction transaction = baglanti.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;


                    // The required fields are checked in a fixed order: code, name, unit, course,
                    // grade level, branch, then sequence number. Only the first missing one is
                    // reported. Code and name reject both null and empty text, while the unit,
                    // course and grade-level guids are only checked for null.
                    if (bc.konu_kodu == "" || bc.konu_kodu == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Konu Kodunu Giriniz";
                        return c;
                    }
                    if (bc.konu_adi == "" || bc.konu_adi == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Konu Adını Giriniz";
                        return c;
                    }
                    if (bc.konu_uniteguid == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ünite Seçiniz";
                        return c;
                    }
                    if (bc.konu_dersguid == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Seçiniz";
                        return c;
                    }
                    if (bc.konu_sinifduzeyguid == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return c;
                    }
                    // The branch guid is checked through Tools.getstring, so both null and empty
                    // text count as missing here, unlike the guid checks above.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.konu_bransguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Branş Seçiniz";
                        return c;
                    }
                    // sirano is a nullable int in Baseclass, so this test catches a request that
                    // never supplied a sequence number.
                    if (bc.sirano == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Tanımsız";
                        return c;
                    }
                    // A subject code has to be unique within a grade level only. The same code
                    // under a different konu_sinifduzeyguid passes this check. ReadData returning
                    // true means a matching row was found.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_kodu=@konu_kodu and konu_sinifduzeyguid=@konu_sinifduzeyguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(bc.konu_kodu));
                    cmd.Parameters.AddWithValue("@konu_sinifduzeyguid", Tools.getguid(bc.konu_sinifduzeyguid));
                    if (t.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Konu Kodu Tanımlı";
                        return c;
                    }
                    // A sequence number has to be unique within a unit. The guid inequality leaves
                    // out the record carrying bc.konu_guid, so the same query also works for
                    // updates. The duplicate case is tagged with Hatakodu Tanimlimamameyab, which
                    // lets a caller tell it apart from the other failures; SiralamaDegistir is the
                    // path that inserts while shifting the existing numbers.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_sirano=@konu_sirano and konu_uniteguid=@uniteguid and konu_guid <> @konu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@konu_sirano", Tools.Tamsayi(bc.sirano));
                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getguid(bc.konu_guid));
                    cmd.Parameters.AddWithValue("@uniteguid", Tools.getguid(bc.konu_uniteguid));
                    if (t.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Tanımlı";
                        c.Hatakodu = DefaultReturn.Hatakodlari.Tanimlimamameyab;
                        return c;
                    }
                    // The created and last-updated stamps both take the current local time and the
                    // session user, because this is a brand-new row.
                    t.konu_createdate = DateTime.Now;
                    t.konu_createuser = o.session.userid;
                    t.konu_lastupdate = DateTime.Now;
                    t.konu_lastupuser = o.session.userid;
                    // Code and name are stored upper-cased. String.ToUpper() uses the current
                    // culture, so the stored form depends on the culture of the thread.
                    t.konu_kodu = Tools.getstring(bc.konu_kodu).ToUpper();
                    t.konu_adi = Tools.getstring(bc.konu_adi).ToUpper();
                    t.konu_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                    t.konu_sirano = Tools.Tamsayi(bc.sirano);
                    t.konu_uniteguid = Tools.getguid(bc.konu_uniteguid);
                    t.konu_dersguid = Tools.getguid(bc.konu_dersguid);
                    t.konu_sinifduzeyguid = Tools.getguid(bc.konu_sinifduzeyguid);
                    // This is the academic-year value that reaches the insert. It replaces the
                    // value taken from the session two assignments earlier.
                    t.konu_akademikyil = Tools.getstring(bc.konu_akademikyil);
                    t.konu_bransguid = Tools.getguid(bc.konu_bransguid);
                    // The row guid is always generated here, so any konu_guid sent by the caller
                    // is used only for the sequence check above.
                    t.konu_guid = System.Guid.NewGuid();
                    // The DefaultReturn from Insert replaces c. On failure, its Sonuc is prefixed
                    // and returned after the rollback; on success, Sonuc is overwritten with a
                    // fixed message.
                    c = t.Insert(cmd);
                    if (c.Basarili == false)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                        return c;
                    }
                    else
                    {
                        c.Sonuc = "Kayıt Başarılı";
                        c.Basarili = true;
                    }
                    // Commit runs only on the success path. The validation and duplicate returns
                    // above leave the transaction open until the connection is disposed.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from Open or ChangeDatabase, ends up here. The full
                // exception text, stack trace included, goes back in Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        #endregion

        #region Listele() Class New
        /// <summary> 
        /// Konu tablosundaki kayıtların listelendiği fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches the search either to ListeleLocal with the code and name filters, or to
            // the remote Listele route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLocal(kod, adi);
            }
            else
            {
                // The remote request is sent with an empty argument list.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/Listele", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region ListeleLocal() Class New
        /// <summary> 
        /// Konu tablosundaki kayıtların listelendiği fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            // Returns all subjects matching optional code and name filters as a JSON table. The
            // rows are sorted by sequence number, then unit, then course.
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));                    
                    // Each filter is skipped when its parameter compares equal to the empty
                    // string, and applies as a LIKE pattern otherwise. The value passed in is
                    // whatever Tools.mysearch produces from the raw text.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where (konu_kodu like @kodu  or @kodu='' ) and (konu_adi like @adi or @adi ='') order by konu_sirano,konu_uniteguid,konu_dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    // The data adapter opens no connection of its own here, because the connection
                    // is already open. Fill loads every matching row into the DataTable, which is
                    // then serialised as a whole.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case is turned into a friendly message with Hatakodu TabloYok,
                    // so the caller can tell "no table yet" apart from other failures. Any other
                    // error returns the full exception text.
                    if (hata.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Konu Tanımlamalısınız ..."; c.Basarili = false; c.Hatakodu = DefaultReturn.Hatakodlari.TabloYok;
                    }
                    else { c.Basarili = false; c.Sonuc = ex.ToString(); }
                }
            }                      
            return c;
        }
        #endregion

        #region Sil() Class New
        /// <summary> 
        /// Konu tablosundan kaydı silen fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches deletion by guid, either to SilLocal or to the remote Sil route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLocal(guid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/Sil", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region SilLocal() Class New
        /// <summary> 
        /// Konu tablosundan kaydı silen fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn SilLocal(string guid)
        {
            // Deletes one subject by guid, but only when it has no sub-topics in REEL_ALT_KONULAR.
            // The delete goes through the table object's Delete, which is called with the row's
            // konu_id, and no transaction is used.
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI t1 = new REEL_SINIIF_SUBELERI(cmd);                    
                    REEL_ALT_KONULAR t2 = new REEL_ALT_KONULAR(cmd);
                    
                    // This query runs without the nolock hint. Any sub-topic row pointing at this
                    // subject guid blocks the delete.
                    cmd.CommandText = "select * from REEL_ALT_KONULAR where altkonu_konuguid=@altkonu_konuguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(guid));
                    if (!t2.ReadData(cmd))
                    {
                        REEL_KONULAR t = new REEL_KONULAR(cmd);
                        cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_guid=@konu_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@konu_guid", Tools.getguid(guid));

                        // The row is loaded first so that its konu_id is known. If no row matches
                        // the guid, Delete is never called, and the reported outcome depends on
                        // the Basarili value a new DefaultReturn starts with.
                        if (t.ReadData(cmd))
                        {
                            // Delete returns a bool here, which becomes the success flag directly;
                            // Sonuc is then set from it below.
                            c.Basarili = t.Delete(cmd, Tools.Tamsayi(t.konu_id));
                        }
                        if (c.Basarili)
                        {
                            c.Sonuc = "Konu Silindi";
                        }
                        else
                        {
                            c.Sonuc = "Konu Silinemedi";
                        }
                    }
                    else
                    {
                        // This branch is reached when ReadData found at least one sub-topic for
                        // the subject.
                        c.Basarili = false;
                        c.Sonuc = "Silmek İstediğiniz Konuya Ait Alt Konu Kullanılmıştır.";
                        return c;
                    }
                    
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                }
            }
            return c;
        }
        #endregion

        #region Guncelle() Class New
        /// <summary>
        /// Konu güncelleneceğinde kullanılan fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches an update of an existing subject, either to Guncellelocal or to the
            // remote Guncelle route with bc as JSON.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = Guncellelocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region Guncellelocal() Class New
        /// <summary>
        /// Konu güncelleneceğinde kullanılan fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            // Updates an existing subject in place, keeping its sequence number unique within the
            // target unit. The other rows are not renumbered; SiralamaDegistirGuncelle is the path
            // that moves a subject and shifts its neighbours.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KONULAR t = new REEL_KONULAR(cmd);
                    t.Temizle();
                    SqlTransaction transaction = baglanti.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;
                    // This is the same uniqueness rule as in KaydetLokal. Excluding the record's
                    // own guid lets a subject keep its current number without clashing with
                    // itself.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_sirano=@konu_sirano and konu_uniteguid=@uniteguid and konu_guid <> @konu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@konu_sirano", Tools.Tamsayi(bc.sirano));
                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getguid(bc.konu_guid));
                    cmd.Parameters.AddWithValue("@uniteguid", Tools.getguid(bc.konu_uniteguid));
                    if (t.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Tanımlı";
                        c.Hatakodu = DefaultReturn.Hatakodlari.Tanimlimamameyab;
                        return c;
                    }
                    // Loads the stored row into t so that Update writes over that record. The
                    // return value of ReadData is not checked, so an unknown guid is not reported
                    // at this point.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_guid=@konu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getguid(bc.konu_guid));
                    t.ReadData(cmd);
                    // Only the name and the unit are validated on update, and the name is checked
                    // for null alone, so an empty name passes.
                    if (bc.konu_adi == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Konu Adını Giriniz";
                        return c;
                    }
                    if (bc.konu_uniteguid == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ünite Seçiniz";
                        return c;
                    }
                    // Every editable field is overwritten from bc, including the code and the
                    // grade level, while the created stamps loaded from the row are left as they
                    // were. Unlike KaydetLokal, the code is not checked for duplicates here.
                    t.konu_lastupdate = DateTime.Now;
                    t.konu_lastupuser = o.session.userid;
                    t.konu_adi = Tools.getstring(bc.konu_adi).ToUpper();
                    t.konu_uniteguid = Tools.getguid(bc.konu_uniteguid);
                    t.konu_sirano = Tools.Tamsayi(bc.sirano);
                    t.konu_dersguid = Tools.getguid(bc.konu_dersguid);
                    t.konu_sinifduzeyguid = Tools.getguid(bc.konu_sinifduzeyguid);
                    t.konu_kodu = Tools.getstring(bc.konu_kodu).ToUpper();
                    t.konu_akademikyil = Tools.getstring(bc.konu_akademikyil);
                    t.konu_bransguid = Tools.getguid(bc.konu_bransguid);
                    // The result of Update replaces c. Failure rolls back and prefixes the
                    // message, while success commits below with a fixed message.
                    c = t.Update(cmd);
                    if (c.Basarili == false)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                        return c;
                    }
                    else
                    {
                        c.Sonuc = "Kayıt Başarılı";
                        c.Basarili = true;
                    }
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
        #endregion

        #region UniteyeGoreKonular() Class New
        /// <summary> 
        /// Ünite Guid'ine göre Konu getirir 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn UniteyeGoreKonular(string unitekod)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches the unit lookup, either to UniteyeGoreKonularlocal or to the remote
            // route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = UniteyeGoreKonularlocal(unitekod);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/UniteyeGoreKonular", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region UniteyeGoreKonularlocal() Class New
        /// <summary> 
        /// Ünite Guid'ine göre Konu getirir 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn UniteyeGoreKonularlocal(string unitekod)
        {
            // Returns the subjects of a single unit as a JSON table, in the order of their
            // sequence numbers.
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid = @kodu  order by konu_sirano";
                    cmd.Parameters.Clear();
                    // The unit guid comes in as text and is converted through Tools.getguid before
                    // it is compared with konu_uniteguid.
                    cmd.Parameters.AddWithValue("@kodu", Tools.getguid(unitekod));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // A missing table is mapped to TabloYok in the same way as in ListeleLocal.
                    string hata = ex.Message;
                    if (hata.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Konu Tanımlamalısınız ..."; c.Basarili = false; c.Hatakodu = DefaultReturn.Hatakodlari.TabloYok;
                    }
                    else { c.Basarili = false; c.Sonuc = ex.ToString(); }
                }
            }
            return c;
        }
        #endregion

        #region SiralamaDegistir() Class New
        /// <summary>
        /// Sıra no tekrarından dolayı sıra no artırılacağında kullanılan fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn SiralamaDegistir(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches an insert that makes room for a new subject at a chosen sequence number,
            // either to the local twin or to the remote SiralamaDegistir route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SiralamaDegistirlocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/SiralamaDegistir", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region SiralamaDegistirlocal() Class New
        /// <summary>
        /// Sıra no tekrarından dolayı sıra no artırılacağında kullanılan fonksiyondur.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn SiralamaDegistirlocal(Baseclass bc)
        {
            // Inserts a new subject at position bc.sirano within its unit, pushing the existing
            // subjects at or after that position down by one. Both the shift and the insert run in
            // one transaction. Unlike KaydetLokal, no required-field or duplicate-code checks run
            // here.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KONULAR t = new REEL_KONULAR(cmd);
                    t.Temizle();
                    SqlTransaction transaction = baglanti.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;
                    // Worked example: in a unit holding numbers 1, 2 and 3, inserting at 2 turns 2
                    // and 3 into 3 and 4, which leaves 2 free for the new row. Only rows of the
                    // same unit are shifted.
                    cmd.CommandText = "update REEL_KONULAR set konu_sirano = konu_sirano + 1 where konu_uniteguid = @uniteguid and konu_sirano >=@sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@uniteguid", Tools.getguid(bc.konu_uniteguid));
                    cmd.Parameters.AddWithValue("@sirano", Tools.Tamsayi(bc.sirano));
                    cmd.ExecuteNonQuery();

                    // Apart from the shift above, the fields are filled in the same way as in
                    // KaydetLokal, with the academic year taken from bc.
                    t.konu_createdate = DateTime.Now;
                    t.konu_createuser = o.session.userid;
                    t.konu_lastupdate = DateTime.Now;
                    t.konu_lastupuser = o.session.userid;
                    t.konu_kodu = Tools.getstring(bc.konu_kodu).ToUpper();
                    t.konu_adi = Tools.getstring(bc.konu_adi).ToUpper();
                    t.konu_akademikyil = Tools.getstring(bc.konu_akademikyil);
                    t.konu_bransguid = Tools.getguid(bc.konu_bransguid);
                    t.konu_sirano = Tools.Tamsayi(bc.sirano);
                    t.konu_uniteguid = Tools.getguid(bc.konu_uniteguid);
                    t.konu_dersguid = Tools.getguid(bc.konu_dersguid);
                    t.konu_sinifduzeyguid = Tools.getguid(bc.konu_sinifduzeyguid);

                    // A new guid is generated for the inserted row, whatever konu_guid the caller
                    // sent.
                    t.konu_guid = System.Guid.NewGuid();
                    c = t.Insert(cmd);
                    if (c.Basarili == false)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                        return c;
                    }
                    else
                    {
                        c.Sonuc = "Kayıt Başarılı";
                        c.Basarili = true;
                    }
                    // The shift and the insert commit together. When Insert fails, the rollback
                    // also undoes the renumbering.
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
        #endregion

        #region SiralamaDegistirGuncelle() Class New
        /// <summary>
        /// Sıra no değiştirilmek istendiğinde kullanılan fonksiyondu.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn SiralamaDegistirGuncelle(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches a move of an existing subject to a new sequence number, either to the
            // local twin or to the remote SiralamaDegistirGuncelle route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SiralamaDegistirGuncellelocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/SiralamaDegistirGuncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region SiralamaDegistirGuncellelocal() Class New
        /// <summary>
        /// Sıra no değiştirilmek istendiğinde kullanılan fonksiyondu.
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public DefaultReturn SiralamaDegistirGuncellelocal(Baseclass bc)
        {
            // Moves an existing subject to position bc.sirano and renumbers the subjects between
            // its old and new positions, so the numbers stay contiguous. It then rewrites the
            // subject's fields. The renumbering and the update share one transaction.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KONULAR t = new REEL_KONULAR(cmd);
                    t.Temizle();
                    SqlTransaction transaction = baglanti.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;
                    cmd.CommandText = "select konu_sirano from REEL_KONULAR with(nolock) where konu_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.konu_guid));
                    // The current position is read through ExecuteScalar and converted with
                    // Tools.Tamsayi. It decides which way the neighbours have to shift.
                    int mevcutsirano = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Moving towards a higher number. Worked example: old 2, new 5 gives the range
                    // greater than 2 and up to 5, so rows 3, 4 and 5 become 2, 3 and 4, and the
                    // moved subject takes 5.
                    if (mevcutsirano < Tools.Tamsayi(bc.sirano))
                    {
                        // The renumbering is limited to bc.konu_uniteguid. It assumes that the
                        // subject's current unit and the target unit are the same.
                        cmd.CommandText = "update REEL_KONULAR set konu_sirano = konu_sirano - 1 where konu_uniteguid = @uniteguid and konu_sirano > @eskisirano and konu_sirano <=@yenisirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@uniteguid", Tools.getguid(bc.konu_uniteguid));
                        cmd.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(mevcutsirano));
                        cmd.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Moving towards a lower number, or staying put. Worked example: old 5,
                        // new 2 gives the range from 2 up to but not including 5, so rows 2, 3 and
                        // 4 become 3, 4 and 5, and the subject takes 2. When old equals new, the
                        // range is empty and nothing shifts.
                        cmd.CommandText = "update REEL_KONULAR set konu_sirano = konu_sirano + 1 where konu_uniteguid = @uniteguid and konu_sirano < @eskisirano and konu_sirano >=@yenisirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@uniteguid", Tools.getguid(bc.konu_uniteguid));
                        cmd.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(mevcutsirano));
                        cmd.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        cmd.ExecuteNonQuery();
                    }
                    // The row is reloaded after the renumbering so that t holds the record to
                    // update. The subject's own stored number is not touched by either shift,
                    // because it lies outside both ranges.
                    cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_guid=@konu_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@konu_guid", Tools.getguid(bc.konu_guid));
                    t.ReadData(cmd);
                    // These checks run after the neighbours have already been renumbered. The
                    // early return skips Commit, so the open transaction ends uncommitted when the
                    // connection is disposed.
                    if (bc.konu_adi == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Konu Adını Giriniz";
                        return c;
                    }
                    if (bc.konu_uniteguid == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ünite Seçiniz";
                        return c;
                    }
                    // The new sequence number is written onto the record itself together with the
                    // other fields from bc.
                    t.konu_lastupdate = DateTime.Now;
                    t.konu_lastupuser = o.session.userid;
                    t.konu_kodu = Tools.getstring(bc.konu_kodu).ToUpper();
                    t.konu_adi = Tools.getstring(bc.konu_adi).ToUpper();
                    t.konu_akademikyil = Tools.getstring(bc.konu_akademikyil);
                    t.konu_bransguid = Tools.getguid(bc.konu_bransguid);
                    t.konu_sirano = Tools.Tamsayi(bc.sirano);
                    t.konu_uniteguid = Tools.getguid(bc.konu_uniteguid);
                    t.konu_dersguid = Tools.getguid(bc.konu_dersguid);
                    t.konu_sinifduzeyguid = Tools.getguid(bc.konu_sinifduzeyguid);
                    // A failed Update rolls back the neighbour shifts together with the update
                    // itself.
                    c = t.Update(cmd);
                    if (c.Basarili == false)
                    {
                        transaction.Rollback();
                        c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                        return c;
                    }
                    else
                    {
                        c.Sonuc = "Kayıt Başarılı";
                        c.Basarili = true;
                    }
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
        #endregion




        #region UnitelereGoreDoldur() Class New
        /// <summary>
        /// Seçilen ünitelere göre konuları getiren fonksiyondur.
        /// </summary>
        /// <param name="uniteler"></param>
        /// <returns></returns>
        public DefaultReturn UnitelereGoreDoldur(List<string> uniteler)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches the multi-unit lookup, either to UnitelereGoreDoldurlocal with the unit
            // list or to the remote route.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = UnitelereGoreDoldurlocal(uniteler);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/UnitelereGoreDoldur", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region UnitelereGoreDoldurlocal() Class New
        /// <summary>
        /// Seçilen ünitelere göre konuları getiren fonksiyondur.
        /// </summary>
        /// <param name="uniteler"></param>
        /// <returns></returns>
        public DefaultReturn UnitelereGoreDoldurlocal(List<string> uniteler)
        {
            // Returns the subjects of several units at once by passing the units as one
            // comma-joined string to a stored procedure, which supplies the rows.
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // An empty list is rejected before the join. Without this check, the
                    // trailing-comma removal below would call Remove(-1) on an empty string and
                    // throw.
                    if (uniteler.Count==0)
                    {
                        c.Basarili = false;c.Sonuc = "Ünite Seçiniz";
                        return c;
                    }
                    // Worked example: the items "a" and "b" build "a,b," and the trailing comma is
                    // then removed, giving "a,b". The items are not trimmed or escaped, so an item
                    // containing a comma splits into more than one entry.
                    string _uniteler = "";
                    foreach (string item in uniteler) { _uniteler = _uniteler + item + ","; }
                    _uniteler = _uniteler.Remove(_uniteler.Length - 1);
                    // The procedure takes four arguments: an empty string, this class's name, the
                    // user id and the joined unit list. The result set it returns becomes the JSON
                    // table.
                    cmd.CommandText = "exec reelistsp_1078_uniteleregorekonular @ns,@ctrl,@userid,@uniteler";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType().Name));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@uniteler", Tools.getstring(_uniteler));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    if (hata.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Konu Tanımlamalısınız ..."; c.Basarili = false; c.Hatakodu = DefaultReturn.Hatakodlari.TabloYok;
                    }
                    else { c.Basarili = false; c.Sonuc = ex.ToString(); }
                }
            }                        
            return c;
        }
        #endregion



        #region ListeleSinifDersVeOgretmeneGore() Class
        /// <summary> 
        /// Konular tablosundaki kayıtların listelendiği fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn ListeleSinifDersVeOgretmeneGore(string kod, string adi)
        {
            DefaultReturn c = new DefaultReturn();
            // Dispatches the teacher-scoped search, either to the local twin with the code and
            // name filters or to the remote route.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                c = ListeleSinifDersVeOgretmeneGorelocal(kod,adi);
            }
            else
            {
                c = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1078/ListeleSinifDersVeOgretmeneGore", new List<string>() { }, session, GetType().Name);
            }
            return c;
        }
        #endregion

        #region ListeleSinifDersVeOgretmeneGorelocal() Class
        /// <summary> 
        /// Konular tablosundaki kayıtların listelendiği fonksiyondur. 
        /// </summary>
        /// <returns></returns>
        public DefaultReturn ListeleSinifDersVeOgretmeneGorelocal(string kod, string adi)
        {
            // Lists subjects limited to the grade levels and courses taught by the teacher linked
            // to the current user, using the same optional code and name filters as ListeleLocal.
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));                   
                    // The script reads user_tipkodu of the user and looks up the teacher whose
                    // ogretmen_tcno equals it. A subject qualifies when its grade level is among
                    // the grade levels of the teacher's branches, and its course is among the
                    // teacher's courses. The two lists are matched independently, not as grade and
                    // course pairs. If no teacher is found, the guid is null and no rows come
                    // back.
                    cmd.CommandText = "declare @tcno nvarchar(max)=(select top 1 user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@userid)\r\ndeclare @ogretmenguid nvarchar(max)=(select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno)\r\n\r\nselect * from REEL_KONULAR with(nolock) \r\n\r\nwhere (konu_kodu like @kodu  or @kodu='' ) and (konu_adi like @adi or @adi ='') \r\n\r\nand konu_sinifduzeyguid in ( select snfsube_sinifduzeyguid from REEL_SUBE_OGRETMENLERI with(nolock) \r\n \r\n inner join REEL_SINIIF_SUBELERI on snfsube_guid=sube_ogretmen_sube_guid\r\n where sube_ogretmen_ogretmen_guid=@ogretmenguid)\r\n\r\n AND konu_dersguid in ( select sube_ogretmen_ders_guid from REEL_SUBE_OGRETMENLERI with(nolock) \r\n \r\n inner join REEL_SINIIF_SUBELERI on snfsube_guid=sube_ogretmen_sube_guid\r\n where sube_ogretmen_ogretmen_guid=@ogretmenguid)\r\n\r\n\r\norder by konu_sirano,konu_uniteguid,konu_dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    cmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    // The user id here comes from the client session, while the other methods read
                    // o.session.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    if (hata.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Konu Tanımlamalısınız ..."; c.Basarili = false; c.Hatakodu = DefaultReturn.Hatakodlari.TabloYok;
                    }
                    else { c.Basarili = false; c.Sonuc = ex.ToString(); }
                }
            }
            return c;
        }
        #endregion


        #region Fields() Class New
        /// <summary>
        /// Üretilen tüm alanlar.
        /// </summary>
        public class Baseclass
        {
            /// <summary>
            /// Request shape shared by the insert, update and reorder methods. Guids travel as
            /// strings and are converted with Tools.getguid, and sirano is nullable so that a
            /// missing sequence number can be detected.
            /// </summary>
            public string konu_uniteguid { get; set; }
            public string konu_adi { get; set; }
            public string konu_kodu { get; set; }
            public int? sirano { get; set; }
            public string konu_guid { get; set; }
            public string konu_dersguid { get; set; }
            public string konu_sinifduzeyguid { get; set; }
            public string konu_akademikyil { get; set; }
            public string konu_bransguid { get; set; }
        }
        #endregion
    }
}
