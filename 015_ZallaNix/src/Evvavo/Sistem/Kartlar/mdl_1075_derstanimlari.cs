/*
 * Handles the course records in table REEL_DERSLER: creating and updating them, reading one by
 * code, deleting one, and producing several filtered course lists. Each public method checks
 * o.session.localdencalis. When it is true, the method calls its local twin, which queries SQL
 * Server directly; otherwise it calls StaticClasses.GetApiSonuc2 with a path under
 * session.apipath. Every local twin opens its own connection and switches to the database named in
 * o.session.masterdb. It reports through a DefaultReturn, where Basarili carries success and Sonuc
 * carries a message, exception text or the JSON form of the rows read. The nested Baseclass
 * carries the input for saving and updating.
 */
namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using ReelClassLibrary.ORTAK.SISTEM;
    using ZallaNix.OrtakTanimlar;
    using DalleDex.Evvavo.Sistem.Kartlar;
    using TeldaRia;
    using TeldaRia.Utilities;

    /// <summary>
    /// The members o and session that every method reads are not declared in this class; the
    /// constructor hands both to BaseModel.
    /// </summary>
    public class mdl_1075_derstanimlari : BaseModel
    {
        public mdl_1075_derstanimlari(Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session) { }

        /// <summary>
        /// Uses the local save when o.session.localdencalis is true. Otherwise it sends bc,
        /// serialized to JSON as the only list element, to the api_1075/Kaydet endpoint and returns
        /// that call's DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/Kaydet", new List<string> { Tools.tojson(bc) }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Inserts a new course after checks run in this order: code present, name present,
        /// sequence number non-zero, branch present, sequence number free in that branch, code
        /// unused. The first check that fails decides the message. For example, a missing code
        /// together with a missing name yields "Ders Kodunu Giriniz" only. Any exception becomes
        /// Basarili false with the full exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    // Table names in the queries below are resolved in the database named by
                    // masterdb, not in the one the connection string opens.
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_DERSLER t = new REEL_DERSLER(scmd);
                    // Resets the record object before the lookups below reuse it as their reader.
                    t.Temizle();
                    // ADO.NET requires every command run on a connection with a pending local
                    // transaction to have its Transaction property set, or ExecuteReader and
                    // related calls throw InvalidOperationException. So the command is bound to
                    // the transaction right away.
                    SqlTransaction scmt = scon.BeginTransaction(IsolationLevel.ReadCommitted);
                    scmd.Transaction = scmt;
                    // The validation returns happen inside the using block. Disposing the
                    // connection there also ends the transaction that was just begun, because SQL
                    // Server rolls back uncommitted work when the connection closes.
                    if (bc.ders_kod == "" || bc.ders_kod == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Kodunu Giriniz";
                        return c;
                    }

                    if (bc.ders_adi == "" || bc.ders_adi == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Adını Giriniz";
                        return c;
                    }

                    // Rejects both a null sequence number and any value that Tools.Tamsayi turns
                    // into 0, so 0 cannot be used as a sequence number.
                    if (Tools.Tamsayi(bc.ders_sirano) == 0 || bc.ders_sirano == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Giriniz";
                        return c;
                    }

                    // The branch is checked in its string form through Tools.getstring, so a null
                    // or empty branch id stops the save here, before any Guid conversion.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ders_bransguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Branş Seçiniz";
                        return c;
                    }

                    // Sequence numbers only need to be unique within a branch. For example, number
                    // 3 may exist in two different branches, but a second course with 3 in the
                    // same branch is refused with "Sıra No Tanımlı".
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_sirano=@ders_sirano and ders_bransguid=@ders_bransguid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ders_sirano", Tools.Tamsayi(bc.ders_sirano));
                    scmd.Parameters.AddWithValue("@ders_bransguid", Tools.getguid(bc.ders_bransguid));
                    // ReadData reports whether the query returned a row; any hit counts as a
                    // conflict.
                    if (t.ReadData(scmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Tanımlı";
                        return c;
                    }

                    // Course codes are checked across all branches, not per branch as the sequence
                    // number is.
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_kodu=@ders_kodu";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(bc.ders_kod));
                    if (t.ReadData(scmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Kodu Tanımlı";
                        return c;
                    }

                    // A new row gets the same user and the same local time, read separately, for
                    // both its creation stamps and its last-update stamps.
                    t.ders_createdate = DateTime.Now;
                    t.ders_createuser = o.session.userid;
                    t.ders_lastupdate = DateTime.Now;
                    t.ders_lastupuser = o.session.userid;
                    // Code and name are stored upper-cased with ToUpper, which follows the current
                    // culture. Under a Turkish culture, for example, "i" becomes "İ".
                    t.ders_kodu = Tools.getstring(bc.ders_kod).ToUpper();
                    t.ders_adi = Tools.getstring(bc.ders_adi).ToUpper();
                    t.ders_bransguid = Tools.getguid(bc.ders_bransguid);
                    // The row id is generated here, so any ders_guid the caller put in bc is
                    // ignored on insert.
                    t.ders_guid = Guid.NewGuid();
                    t.ders_odevlendirilecek = Tools.getbool(bc.ders_odevlendirilecek);
                    t.ders_sirano = Tools.Tamsayi(bc.ders_sirano);
                    // Insert returns its own DefaultReturn, which replaces c. Its Sonuc is kept as
                    // the detail after the "Kaydetme Hatası: " prefix when the insert fails.
                    c = t.Insert(scmd);
                    if (!c.Basarili)
                    {
                        scmt.Rollback();
                        c.Sonuc = "Kaydetme Hatası: " + c.Sonuc;
                        return c;
                    }

                    // The success message is set before Commit. If Commit throws, the catch below
                    // overwrites it with the exception text.
                    c.Sonuc = "Kayıt Başarılı";
                    c.Basarili = true;
                    scmt.Commit();
                }
            }
            catch (Exception ex)
            {
                // Catches failures from opening the connection, switching database, running
                // queries or committing, and reports them as text instead of rethrowing.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Routes the list request the same way as Kaydet. The remote branch calls the
        /// api_1075/Listele path with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLocal(kod, adi);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/Listele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Lists courses filtered by code and name with LIKE, sorted by branch and then by sequence
        /// number, and returns the table as JSON.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Each filter is switched off when its parameter equals ''. Because the same
                    // Tools.mysearch result is both the LIKE pattern and the value compared with
                    // '', a filter is dropped only when mysearch returns an empty string.
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where (ders_kodu like @kodu  or @kodu='' ) and (ders_adi like @adi or @adi ='') order by ders_bransguid,ders_sirano";

                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    scmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));

                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    // The adapter uses the already open connection and fills one DataTable with
                    // the full result. The DataTable is then serialized whole into Sonuc.
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case is turned into the "Ders Tanımlamalısınız" prompt with the
                    // TABLO error code instead of the raw exception text.
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes a single-course lookup by code to the local reader or to the api_1075/ReadData
        /// path.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ReadDataLocal(kod);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/ReadData", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Looks up one course by exact code. On a hit, it returns the JSON of the record object
        /// filled by ReadData rather than a table.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_DERSLER t = new REEL_DERSLER(scmd);
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock)  where ders_kodu=@ders_kodu";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(kod));
                    // A miss returns a message naming the code and sets Hatakodlari.TABLO, so
                    // callers see the same error code for a missing row as the list methods use
                    // for a missing table.
                    if (t.ReadData(scmd))
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(t);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = kod + " kodlu Ders Kaydı Bulunamadı!";
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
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

        /// <summary>
        /// Routes deletion by course guid to the local delete or to the api_1075/Sil path.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLocal(guid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/Sil", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Deletes a course only when no row in REEL_UNITELER refers to it through unite_ders_guid.
        /// It looks the course up by guid and deletes it by the numeric ders_id read from that row.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI si = new REEL_SINIIF_SUBELERI(scmd);
                    REEL_UNITELER unt = new REEL_UNITELER(scmd);
                    scmd.CommandText = "select * from REEL_UNITELER with(nolock) where unite_ders_guid=@unite_ders_guid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@unite_ders_guid", Tools.getguid(guid));
                    // Any unit still pointing at this course blocks the delete and returns the
                    // "used in a unit" message.
                    if (!unt.ReadData(scmd))
                    {
                        REEL_DERSLER d = new REEL_DERSLER(scmd);
                        scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                        scmd.Parameters.Clear();
                        scmd.Parameters.AddWithValue("@ders_guid", Tools.getguid(guid));
                        // When no course matches the guid, Delete is not called. Basarili then
                        // keeps the value a new DefaultReturn starts with, and that value decides
                        // which message follows.
                        if (d.ReadData(scmd))
                        {
                            // Delete reports success as a bool, which becomes Basarili directly.
                            // The next branch turns it into "Ders Silindi" or "Ders Silinemedi".
                            c.Basarili = d.Delete(scmd, Tools.Tamsayi(d.ders_id));
                        }

                        if (c.Basarili)
                        {
                            c.Sonuc = "Ders Silindi";
                        }
                        else
                        {
                            c.Sonuc = "Ders Silinemedi";
                        }
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Silmek İstediğiniz Ders Ünite de Kullanılmıştır ...";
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

        /// <summary>
        /// Routes an update the same way as Kaydet. The remote branch sends bc as JSON to the
        /// api_1075/Guncelle path.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = Guncellelocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/Guncelle", new List<string> { Tools.tojson(bc) }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Updates an existing course identified by bc.ders_guid. The sequence-number conflict
        /// check runs first, then the stored row is loaded, then name, sequence number and branch
        /// are validated. Unlike KaydetLokal, this path does not check ders_kod for emptiness or
        /// for duplicates.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_DERSLER t = new REEL_DERSLER(scmd);
                    t.Temizle();
                    SqlTransaction scmt = scon.BeginTransaction(IsolationLevel.ReadCommitted);
                    scmd.Transaction = scmt;
                    // Excludes the course's own row with ders_guid <> so that saving it unchanged
                    // is allowed. For example, if course A has number 2 in branch X, saving A with
                    // 2 passes, but moving A to 3 when course B already holds 3 in X fails.
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_sirano=@ders_sirano and ders_guid <> @ders_guid and ders_bransguid=@ders_bransguid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ders_sirano", Tools.Tamsayi(bc.ders_sirano));
                    scmd.Parameters.AddWithValue("@ders_guid", Tools.getguid(bc.ders_guid));
                    scmd.Parameters.AddWithValue("@ders_bransguid", Tools.getguid(bc.ders_bransguid));
                    if (t.ReadData(scmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Tanımlı";
                        return c;
                    }

                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ders_guid", Tools.getguid(bc.ders_guid));
                    // Loads the stored row into t, so that Update works from the row's existing
                    // values. The fields not assigned below, such as the creation stamps, stay as
                    // read.
                    t.ReadData(scmd);

                    if (bc.ders_adi == "" || bc.ders_adi == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Adını Giriniz";
                        return c;
                    }

                    if (Tools.Tamsayi(bc.ders_sirano) == 0 || bc.ders_sirano == null)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sıra No Giriniz";
                        return c;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.ders_bransguid)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Branş Seçiniz";
                        return c;
                    }

                    // Only the last-update stamps change; the creation stamps read above are left
                    // as they were.
                    t.ders_lastupdate = DateTime.Now;
                    t.ders_lastupuser = o.session.userid;
                    t.ders_adi = Tools.getstring(bc.ders_adi).ToUpper();
                    t.ders_kodu = Tools.getstring(bc.ders_kod).ToUpper();
                    t.ders_sirano = Tools.Tamsayi(bc.ders_sirano);
                    t.ders_bransguid = Tools.getguid(bc.ders_bransguid);
                    t.ders_odevlendirilecek = Tools.getbool(bc.ders_odevlendirilecek);
                    // Update's DefaultReturn replaces c. On failure the transaction is rolled back
                    // and its Sonuc is prefixed with "Güncelleme Hatası: ".
                    c = t.Update(scmd);
                    if (!c.Basarili)
                    {
                        scmt.Rollback();
                        c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                        return c;
                    }

                    c.Sonuc = "Kayıt Başarılı";
                    c.Basarili = true;
                    scmt.Commit();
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
        /// Routes the per-branch course list to the local query or to the
        /// api_1075/BransagoreDersleriListele path.
        /// </summary>
        public DefaultReturn BransagoreDersleriListele(string bransguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = BransagoreDersleriListelelocal(bransguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/BransagoreDersleriListele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Lists all courses of one branch as JSON. Since every row shares the filtered branch, the
        /// ordering is effectively by sequence number alone.
        /// </summary>
        public DefaultReturn BransagoreDersleriListelelocal(string bransguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_bransguid=@ders_bransguid order by ders_bransguid,ders_sirano";
                    scmd.Parameters.Clear();
                    // The branch id is passed as a string through Tools.getstring here, while the
                    // other methods convert branch ids with Tools.getguid.
                    scmd.Parameters.AddWithValue("@ders_bransguid", Tools.getstring(bransguid));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the class-and-branch course list to the local stored-procedure call or to the
        /// api_1075/SinifVeBransagoreDersleriListele path.
        /// </summary>
        public DefaultReturn SinifVeBransagoreDersleriListele(string bransguid, List<string> sinifguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifVeBransagoreDersleriListelelocal(bransguid, sinifguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/SinifVeBransagoreDersleriListele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Joins the class ids into one comma-separated string and passes it, with the branch guid,
        /// to a stored procedure. It returns that procedure's result as JSON.
        /// </summary>
        public DefaultReturn SinifVeBransagoreDersleriListelelocal(string bransguid, List<string> sinifguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string sinifler = "";
                    // Builds the list with a trailing comma, which the next line strips. For
                    // example, ["a","b"] becomes "a,b,", then "a,b".
                    foreach (string item in sinifguid)
                    {
                        sinifler = sinifler + item + ",";
                    }

                    // An empty sinifguid list leaves an empty string, so Remove(-1) throws
                    // ArgumentOutOfRangeException. The catch below reports it as Basarili false
                    // with the exception text.
                    sinifler = sinifler.Remove(sinifler.Length - 1);
                    scmd.CommandText = "exec reelistsp_1075_coklusinifvebransagoredersler @sinifguid,@brans";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@sinifguid", Tools.getstring(sinifler));
                    scmd.Parameters.AddWithValue("@brans", Tools.getguid(bransguid));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the multi-branch course list to the local call or to the
        /// api_1075/CokluBransagoreDersleriListele path.
        /// </summary>
        public DefaultReturn CokluBransagoreDersleriListele(List<string> bransguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = CokluBransagoreDersleriListelelocal(bransguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/CokluBransagoreDersleriListele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        public DefaultReturn CokluBransagoreDersleriListelelocal(List<string> bransguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The empty-list check comes before the join, so the Remove below always has
                    // at least the trailing comma to strip. A list with one empty string still
                    // passes this check and yields an empty parameter.
                    if (bransguid.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Branş Seçiniz";
                        return c;
                    }

                    string branslar = "";
                    foreach (string item in bransguid)
                    {
                        branslar = branslar + item + ",";
                    }

                    branslar = branslar.Remove(branslar.Length - 1);
                    // The branch ids reach the procedure as one comma-separated string. For
                    // example, two ids g1 and g2 arrive as "g1,g2".
                    scmd.CommandText = "exec reelistsp_1075_bransagoredersler @ns,@ctrl,@userid,@branslar";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ns", "");
                    scmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType().Name));
                    scmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    scmd.Parameters.AddWithValue("@branslar", Tools.getstring(branslar));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the multi-branch, class and school-level course list to the local call or to the
        /// api_1075/CokluBransaVeSinifagoreDersleriListele path.
        /// </summary>
        public DefaultReturn CokluBransaVeSinifagoreDersleriListele(List<string> bransguid, List<string> sinifguid, List<string> okulguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = CokluBransaVeSinifagoreDersleriListelelocal(bransguid, sinifguid, okulguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/CokluBransaVeSinifagoreDersleriListele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Flattens three id lists into comma-separated strings and passes them with the caller
        /// context to a stored procedure. It returns the procedure's result as JSON.
        /// </summary>
        public DefaultReturn CokluBransaVeSinifagoreDersleriListelelocal(List<string> bransguid, List<string> sinifguid, List<string> okulguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Only the branch list gets a friendly message when empty. An empty class or
                    // school list reaches Remove(-1), which throws, and the catch reports the
                    // exception text.
                    if (bransguid.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Branş Seçiniz";
                        return c;
                    }

                    string branslar = "";
                    foreach (string item in bransguid)
                    {
                        branslar = branslar + item + ",";
                    }

                    branslar = branslar.Remove(branslar.Length - 1);
                    string siniflar = "";
                    foreach (string item in sinifguid)
                    {
                        siniflar = siniflar + item + ",";
                    }

                    siniflar = siniflar.Remove(siniflar.Length - 1);
                    string okullar = "";
                    foreach (string item in okulguid)
                    {
                        okullar = okullar + item + ",";
                    }

                    okullar = okullar.Remove(okullar.Length - 1);
                    // The school ids are sent as @okulduzeyguid in the same comma-joined form as
                    // the branch and class ids.
                    scmd.CommandText = "exec reelistsp_1075_bransavesinifagoredersler @ns,@ctrl,@userid,@branslar,@siniflar,@okulduzeyguid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@ns", "");
                    scmd.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType().Name));
                    scmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    scmd.Parameters.AddWithValue("@branslar", Tools.getstring(branslar));
                    scmd.Parameters.AddWithValue("@siniflar", Tools.getstring(siniflar));
                    scmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getstring(okullar));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the class, branch, section and school course list to the local call or to the
        /// api_1075/SinifBransSubeyeVeOkulagoreDersleriListele path.
        /// </summary>
        public DefaultReturn SinifBransSubeyeVeOkulagoreDersleriListele(string bransguid, List<string> sinifguid, string sube, List<string> okulguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifBransSubeyeVeOkulagoreDersleriListelelocal(bransguid, sinifguid, sube, okulguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/SinifBransSubeyeVeOkulagoreDersleriListele", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Joins the class and school id lists with commas and calls a stored procedure with them,
        /// the branch guid and the section code. It returns the result as JSON.
        /// </summary>
        public DefaultReturn SinifBransSubeyeVeOkulagoreDersleriListelelocal(string bransguid, List<string> sinifguid, string sube, List<string> okulguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string sinifler = "";
                    string okullar = "";
                    // Both lists must be non-empty. An empty one makes its Remove call throw
                    // ArgumentOutOfRangeException, which ends up as exception text in Sonuc.
                    foreach (string item in sinifguid)
                    {
                        sinifler = sinifler + item + ",";
                    }

                    sinifler = sinifler.Remove(sinifler.Length - 1);
                    foreach (string item in okulguid)
                    {
                        okullar = okullar + item + ",";
                    }

                    okullar = okullar.Remove(okullar.Length - 1);
                    scmd.CommandText = "exec reelistsp_1075_coklusinifbransSubeVeOkulagoredersler @sinifguid,@brans,@sube,@okulguid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@sinifguid", Tools.getstring(sinifler));
                    scmd.Parameters.AddWithValue("@brans", Tools.getguid(bransguid));
                    scmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    scmd.Parameters.AddWithValue("@okulguid", Tools.getstring(okullar));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the per-class course list to the local query or to the api_1075/SinifaGoreDersler
        /// path.
        /// </summary>
        public DefaultReturn SinifaGoreDersler(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SinifaGoreDerslerlocal(sinifguid, akademikyil, sube);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/SinifaGoreDersler", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Returns the name and guid of each homework-enabled course linked to the given class
        /// level, section and academic year, ordered by sequence number.
        /// </summary>
        public DefaultReturn SinifaGoreDerslerlocal(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The join can yield one row per matching relation row. Grouping by name, guid
                    // and sequence number collapses these, so a course linked twice for the same
                    // class, section and year is listed once. Including ders_sirano in the GROUP
                    // BY is what lets the ORDER BY use it.
                    scmd.CommandText = @"select ders_adi,ders_guid from REEL_DERSLER with(nolock) 

inner join REEL_SINIF_DERS_ILISKILERI with(nolock) on snfders_dersguid=ders_guid

where snfders_sinifduzeyiguid = @sinifduzeyi

and snfders_sube=@sube and snfders_akademikyil=@akademikyil
and ders_odevlendirilecek=1
group by  ders_adi,ders_guid,ders_sirano

 order by ders_sirano
";
                    scmd.Parameters.Clear();
                    // Parameter @sinifduzeyi takes the class-level guid, matched against
                    // snfders_sinifduzeyiguid.
                    scmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(sinifguid));
                    scmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Routes the teacher-based course list to the local procedure call or to the
        /// api_1075/OgretmenlereGoreDersler path.
        /// </summary>
        public DefaultReturn OgretmenlereGoreDersler(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OgretmenlereGoreDerslerlocal(sinifguid, akademikyil, sube);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/OgretmenlereGoreDersler", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Passes section, academic year, class-level guid and user id to a stored procedure and
        /// returns its rows as JSON.
        /// </summary>
        public DefaultReturn OgretmenlereGoreDerslerlocal(string sinifguid, string akademikyil, string sube)
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    scmd.CommandText = "exec reelsp_1075_OgretmenlereGoreDersler @subekodu, @akademikyil, @sinifduzeyiguid, @userid";
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    scmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scmd.Parameters.AddWithValue("@sinifduzeyiguid", Tools.getguid(sinifguid));
                    // The user id is read from session here, whereas the other methods read
                    // o.session.userid.
                    scmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Uses the local list when o.session.localdencalis is true. The remote branch calls the
        /// api_1075/SinifaGoreDersler path.
        /// </summary>
        public DefaultReturn DersListesi()
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = DersListesiLokal();
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/SinifaGoreDersler", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Reads every course joined with its branch name into typed records through ConvertToList.
        /// The inner join drops courses whose ders_bransguid matches no row in REEL_BRANSLAR.
        /// </summary>
        public DefaultReturn DersListesiLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit for this query to
                    // finish.
                    scmd.CommandTimeout = 0;
                    scmd.CommandText = @"SELECT ders_id
                    ,ders_guid
                    ,ders_createdate
                    ,ders_createuser
                    ,ders_lastupdate
                    ,ders_lastupuser
                    ,ders_kodu
                    ,ders_adi
                    ,ders_sirano
                    ,ders_bransguid
                    ,ders_odevlendirilecek
                    ,brans_adi
                    FROM REEL_DERSLER WITH(NOLOCK)
                    INNER JOIN REEL_BRANSLAR WITH(NOLOCK) ON brans_guid = ders_bransguid";
                    scmd.Parameters.Clear();
                    // The command is handed over already set up on the open connection in
                    // masterdb.
                    DATARETURN dr = ReelClassLibrary.Methods.Tools.ConvertToList<ReelClassLibrary.Evvavo.Kartlar.REEL_DERSLER>(scmd);
                }

                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {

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
        /// Routes the homework-course list to the local query or to the
        /// api_1075/OdevlendirilecekDersler path.
        /// </summary>
        public DefaultReturn OdevlendirilecekDersler()
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevlendirilecekDerslerlocal();
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1075/OdevlendirilecekDersler", new List<string> {  }, session, GetType().Name);
            }

            return c;
        }

        /// <summary>
        /// Lists only courses whose ders_odevlendirilecek flag is 1, ordered by branch and then
        /// sequence number, as JSON. A missing table gets the same TABLO handling as the other
        /// lists.
        /// </summary>
        public DefaultReturn OdevlendirilecekDerslerlocal()
        {
            DefaultReturn c = new DefaultReturn();
            using (SqlConnection scon = new SqlConnection(o.connectionstring))
            {
                try
                {
                    scon.Open();
                    SqlCommand scmd = scon.CreateCommand();
                    scmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    scmd.CommandText = "select * from REEL_DERSLER with(nolock) where  ders_odevlendirilecek=1  order by ders_bransguid,ders_sirano";
                        scmd.Parameters.Clear();
                    SqlDataAdapter sda = new SqlDataAdapter(scmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string exs = ex.Message;
                    if (exs.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TABLO;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = ex.ToString();
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Input for saving and updating a course. ders_kod feeds the ders_kodu column. ders_sirano
        /// is nullable so that a missing number can be told apart. ders_guid is read only when
        /// updating, since inserts generate their own guid. Branch and course ids travel as strings
        /// and are converted with Tools.getguid where they are used.
        /// </summary>
        public class Baseclass
        {
            public string ders_kod { get; set; }

            public string ders_adi { get; set; }

            public int? ders_sirano { get; set; }

            public string ders_guid { get; set; }

            public string ders_bransguid { get; set; }

            public bool ders_odevlendirilecek { get; set; }
        }
    }
}
