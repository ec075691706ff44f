/*
 * Manages area records in the REEL_ALANLAR table of the session's master database: creating,
 * listing, reading one by code, deleting and updating. Each public method checks
 * o.session.localdencalis and either runs its matching local method against SQL Server or forwards
 * the call to an api_1073 route under session.apipath through StaticClasses.GetApiSonuc2. Every
 * result comes back as a DefaultReturn, where Basarili reports success and Sonuc carries a user
 * message, JSON data or exception text. The local create and update methods validate input, reject
 * a duplicate sequence number and commit inside a transaction. Delete first refuses any area still
 * referenced by class sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DalleDex.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// The model is built with the operation context o and the session user. The local methods read
    /// the connection string, master database and user id from o. The remote branches read the API
    /// base path from session.
    /// </summary>
    public class mdl_1073_alantanimlari:BaseModel
    {
        public mdl_1073_alantanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }


        /// <summary>
        /// Input shape for create and update; the remote branches serialize it to JSON. alan_guid
        /// identifies the existing row for update and is ignored on create, where a new Guid is
        /// generated.
        /// </summary>
        public class Baseclass
        {
            public string alan_kod { get; set; }
            public string alan_adi { get; set; }
            public int? alan_sirano { get; set; }
            public string alan_guid { get; set; }
        }

        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                // The whole Baseclass is sent as a single JSON string in the argument list, and
                // the API's DefaultReturn is returned unchanged.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1073/Kaydet",
                    new List<string> { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // All database work runs on one connection switched to the master database. Any
                // exception, including one from a failed Open or ChangeDatabase, ends in the outer
                // catch with Basarili false.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand sqlc = conn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ALANLAR ra = new REEL_ALANLAR(sqlc);
                    ra.Temizle();
                    // The transaction starts before validation. An early return below leaves it
                    // uncommitted, and disposing the connection at the end of the using block
                    // rolls it back, so nothing is written.
                    SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    sqlc.Transaction = tran;
                    if (bc.alan_kod == "" || bc.alan_kod == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Alan Kodunu Giriniz";
                        return dr;
                    }
                    if (bc.alan_adi == "" || bc.alan_adi == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Alan Adını Giriniz";
                        return dr;
                    }
                    // A sequence number of zero is rejected just like a missing one. For example,
                    // alan_sirano = 0 returns "Sıra No Giriniz" before any query runs.
                    if (Tools.Tamsayi(bc.alan_sirano) == 0 || bc.alan_sirano == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Giriniz";
                        return dr;
                    }
                    // ra.ReadData returns true when a row matches, so any existing area already
                    // holding this sequence number blocks the insert.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where alan_sirano=@alan_sirano";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@alan_sirano", Tools.Tamsayi(bc.alan_sirano));
                    if (ra.ReadData(sqlc))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Tanımlı";
                        return dr;
                    }
                    // The second uniqueness check does the same for the area code. It compares
                    // bc.alan_kod as entered, while the value is stored upper-cased further down.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where alan_kodu=@alan_kodu";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@alan_kodu", Tools.getstring(bc.alan_kod));
                    if (ra.ReadData(sqlc))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Alan Kodu Tanımlı";
                        return dr;
                    }


                    // Creation and last-update stamps get the same local time and user, so a new
                    // row starts out as unmodified.
                    ra.alan_createdate = DateTime.Now;
                    ra.alan_createuser = o.session.userid;
                    ra.alan_lastupdate = DateTime.Now;
                    ra.alan_lastupuser = o.session.userid;

                  

                    // Code and name are stored in upper case. For example, "fen" is saved as
                    // "FEN".
                    ra.alan_kodu = Tools.getstring(bc.alan_kod).ToUpper();
                    ra.alan_adi = Tools.getstring(bc.alan_adi).ToUpper();


                    ra.alan_guid = Guid.NewGuid();

                    ra.alan_sirano = Tools.Tamsayi(bc.alan_sirano);
                    // Insert reports through its own DefaultReturn. On failure its message gets a
                    // prefix, for example "X" becomes "Kaydetme Hatası: X", after the rollback.
                    dr = ra.Insert(sqlc);
                    if (!dr.Basarili)
                    {
                        tran.Rollback();
                        dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    // Commit is the only step that makes the insert permanent, and it runs only
                    // after Insert reports success.
                    tran.Commit();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                // The full exception text, stack trace included, is returned as the message.
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLocal(kod, adi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1073/Listele",
                    new List<string>{ }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand sqlc = conn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Each filter turns itself off when its parameter is an empty string, so two
                    // empty search values list every area. Rows come back ordered by sequence
                    // number.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where (alan_kodu like @kodu  or @kodu='' ) and (alan_adi like @adi or @adi ='') order by alan_sirano";
                    sqlc.Parameters.Clear();
                    // Tools.mysearch prepares each raw search value for use in the LIKE
                    // comparisons.
                    sqlc.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    sqlc.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    SqlDataAdapter da = new SqlDataAdapter(sqlc);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    // On success Sonuc holds the whole result table serialized to JSON.
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    var exmesaj = ex.Message;
                    // SQL Server reports a missing table with "Invalid object name". That case is
                    // turned into the ozelKayitYok code and a prompt to define areas, so callers
                    // can tell it apart from other failures.
                    if (exmesaj.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Alan Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.ozelKayitYok;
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


        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ReadDataLocal(kod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1073/ReadData",
                    new List<string> { }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand sqlc = conn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ALANLAR ra = new REEL_ALANLAR(sqlc);
                    // Looks up exactly one area by its code, with no LIKE matching.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock)  where alan_kodu=@alan_kodu";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@alan_kodu", Tools.getstring(kod));
                    if (ra.ReadData(sqlc))
                    {
                        dr.Basarili = true;
                        // On a match, Sonuc carries the filled REEL_ALANLAR object serialized to
                        // JSON.
                        dr.Sonuc = Tools.tojson(ra);
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = kod + " kodlu Alan Kaydı Bulunamadı!";
                        // ozelKayitYok marks "not found" so callers can tell it apart from an
                        // exception, which leaves the code unset.
                        dr.Hatakodu = DefaultReturn.Hatakodlari.ozelKayitYok;
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }



        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1073/Sil",
                    new List<string> { }, session, GetType().Name);
            }
            return dr;
        }

        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand sqlc = conn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    
                    // Deletion is blocked while any REEL_SINIIF_SUBELERI row points at this area's
                    // guid through snfsube_alanguid. Only when that lookup finds nothing does the
                    // delete path run.
                    REEL_SINIIF_SUBELERI rsrs = new REEL_SINIIF_SUBELERI(sqlc);
                    sqlc.CommandText = "select * from REEL_SINIIF_SUBELERI where snfsube_alanguid=@snfsube_alanguid";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@snfsube_alanguid", Tools.getguid(guid));
                    if (rsrs.ReadData(sqlc) == false)
                    {
                        // The same command object is reused, so the area query replaces the
                        // class-section query and its parameters.
                        REEL_ALANLAR ra = new REEL_ALANLAR(sqlc);
                        sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where alan_guid=@alan_guid";
                        sqlc.Parameters.Clear();
                        sqlc.Parameters.AddWithValue("@alan_guid", Tools.getguid(guid));
                        if (ra.ReadData(sqlc))
                        {
                            // The row is deleted by its integer alan_id, which is taken from the
                            // record just read by guid. If no area has that guid, Delete is not
                            // called and Basarili keeps the value a new DefaultReturn starts with.
                            dr.Basarili = ra.Delete(sqlc, Tools.Tamsayi(ra.alan_id));
                        }
                        // The message follows Basarili alone, so a missing area and a failed
                        // delete both give "Alan Silinemedi" when Basarili is false.
                        if (dr.Basarili)
                        {
                            dr.Sonuc = "Alan Silindi";
                        }
                        else
                        {
                            dr.Sonuc = "Alan Silinemedi";
                        }
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Silmek İstediğiniz Alan  Sınıf Şubesinde Kullanılmıştır.";
                        return dr;
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }



        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                // As in Kaydet, the Baseclass is sent as one JSON string and the API's answer is
                // passed straight back.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1073/Guncelle",
                    new List<string> { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }


        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand sqlc = conn.CreateCommand();
                    sqlc.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ALANLAR ra = new REEL_ALANLAR(sqlc);
                    ra.Temizle();
                    SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    sqlc.Transaction = tran;
                    // The duplicate check leaves out the row being updated through its own guid.
                    // Keeping an area's current sequence number is allowed, while taking another
                    // area's number is refused.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where alan_sirano=@alan_sirano and alan_guid <> @alan_guid";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@alan_sirano", Tools.Tamsayi(bc.alan_sirano));
                    sqlc.Parameters.AddWithValue("@alan_guid", Tools.getguid(bc.alan_guid));
                    if (ra.ReadData(sqlc))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Tanımlı";
                        return dr;
                    }
                    // Loads the stored row into ra so that Update writes over the existing record.
                    // Fields not set below keep their stored values, including the create stamps.
                    sqlc.CommandText = "select * from REEL_ALANLAR with(nolock) where alan_guid=@alan_guid";
                    sqlc.Parameters.Clear();
                    sqlc.Parameters.AddWithValue("@alan_guid", bc.alan_guid);
                    ra.ReadData(sqlc);
                    // Name and sequence number are validated only after the conflict check and the
                    // load. A missing name or a zero sequence number returns before any write, and
                    // the open transaction is rolled back when the connection is disposed.
                    if (bc.alan_adi == "" || bc.alan_adi == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Alan Adını Giriniz";
                        return dr;
                    }
                    if (Tools.Tamsayi(bc.alan_sirano) == 0 || bc.alan_sirano == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sıra No Giriniz";
                        return dr;
                    }

                    ra.alan_lastupdate = DateTime.Now;
                    ra.alan_lastupuser = o.session.userid;
                    ra.alan_adi = Tools.getstring(bc.alan_adi).ToUpper();
                    // The code is overwritten with the upper-cased input on every update, and no
                    // uniqueness check is made against other areas here.
                    ra.alan_kodu = Tools.getstring(bc.alan_kod).ToUpper();
                    ra.alan_sirano = Tools.Tamsayi(bc.alan_sirano);
                    // On failure, Update's message gets the "Güncelleme Hatası: " prefix after the
                    // rollback. On success the transaction is committed with the message "Kayıt
                    // Başarılı".
                    dr = ra.Update(sqlc);
                    if (!dr.Basarili)
                    {
                        tran.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tran.Commit();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

    }
}
