/*
 * Manages branş records in the REEL_BRANSLAR table: creating, updating and deleting them, reading
 * single records and listing them in several ways. Each public operation checks
 * o.session.localdencalis. When it is set, the operation runs its Local or local counterpart
 * against SQL Server; otherwise it forwards the call to the apireelist/api_1074 route under
 * session.apipath through StaticClasses.GetApiSonuc2. Every local method opens its own connection,
 * switches to the session's masterdb and reports through a DefaultReturn: Basarili marks success,
 * and Sonuc carries a message, the exception text or JSON from Tools.tojson. Writes go through a
 * REEL_BRANSLAR record object bound to the command, while listings fill a DataTable from plain
 * queries or stored procedures.
 */
namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    using ZallaNix.OrtakTanimlar;
    using DalleDex.Evvavo.Sistem.Kartlar;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Branş Tanımları Model Sınıfı
    /// </summary>
    public class mdl_1074_branstanimlari : BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel, where o supplies the connection and
        /// session flags and session supplies apipath and userid for every method below.
        /// </summary>
        public mdl_1074_branstanimlari(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Creates a new branş. In local mode KaydetLokal validates and inserts it; otherwise the
        /// whole Baseclass is serialized by Tools.tojson and sent as the single argument of
        /// api_1074/Kaydet, and that call's DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = KaydetLokal(bc);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Inserts one REEL_BRANSLAR row after checking that code, name and order number are given
        /// and that neither the order number nor the code is already in use. Any exception,
        /// including connection and SQL errors, ends in the catch below with Basarili false and the
        /// full exception text in Sonuc.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand comm = con.CreateCommand();
                    // All statements in this method run in the database named by the session's
                    // masterdb, not in the connection string's default catalog.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // t is bound to comm, so its ReadData and Insert use this command and, once
                    // the next steps run, this command's transaction.
                    REEL_BRANSLAR t = new REEL_BRANSLAR(comm);
                    t.Temizle();

                    SqlTransaction tran;
                    tran = con.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    // ADO.NET requires a command on a connection that has a pending local
                    // transaction to carry that transaction; without this assignment the reads and
                    // the Insert below would throw.
                    comm.Transaction = tran;

                    // These input checks run after the transaction has begun. An early return
                    // leaves the transaction uncommitted, and it ends when the using block
                    // disposes the connection.
                    if (bc.brans_kod == "" || bc.brans_kod == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Branş Kodunu Giriniz";
                        return r;
                    }
                    if (bc.brans_adi == "" || bc.brans_adi == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Branş Adını Giriniz";
                        return r;
                    }
                    // An order number that Tools.Tamsayi turns into 0, or a null one, counts as
                    // not given and gets the same message.
                    if (Tools.Tamsayi(bc.brans_sirano) == 0 || bc.brans_sirano == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Giriniz";
                        return r;
                    }

                    // First duplicate check: if any row already has this order number, ReadData
                    // returns true and the insert is refused. The nolock hint reads without
                    // waiting on locks held by other transactions.
                    comm.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_sirano=@brans_sirano";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@brans_sirano", Tools.Tamsayi(bc.brans_sirano));
                    if (t.ReadData(comm))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Tanımlı";
                        return r;
                    }

                    // Second duplicate check, on the code. It only runs when the order number is
                    // free, so input that clashes on both is reported as an order number clash.
                    comm.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_kodu=@brans_kodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@brans_kodu", Tools.getstring(bc.brans_kod));
                    if (t.ReadData(comm))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Branş Kodu Tanımlı";
                        return r;
                    }

                    // Creation and last-update stamps are both filled here with the current time
                    // and the session user.
                    t.brans_createdate = DateTime.Now;
                    t.brans_createuser = o.session.userid;
                    t.brans_lastupdate = DateTime.Now;
                    t.brans_lastupuser = o.session.userid;
                    // Code and name are stored in upper case. Academic year and şube come from the
                    // session's reelist settings, not from the input, and a new Guid identifies
                    // the row for later update, delete and lookup calls.
                    t.brans_kodu = Tools.getstring(bc.brans_kod).ToUpper();
                    t.brans_adi = Tools.getstring(bc.brans_adi).ToUpper();
                    t.brans_akademikyil = Tools.getstring(o.session.reelist.akademikyil);
                    t.brans_sube = Tools.getstring(o.session.reelist.subekodu);
                    t.brans_guid = Guid.NewGuid();
                    t.brans_sirano = Tools.Tamsayi(bc.brans_sirano);

                    // Insert runs on comm inside the transaction. Its DefaultReturn replaces r, so
                    // on failure Sonuc keeps Insert's own message after the prefix added below.
                    r = t.Insert(comm);
                    if (!r.Basarili)
                    {
                        tran.Rollback();
                        r.Sonuc = "Kaydetme Hatası: " + r.Sonuc;
                        return r;
                    }

                    r.Sonuc = "Kayıt Başarılı";
                    r.Basarili = true;
                    // Commit comes after Sonuc and Basarili are set; if Commit throws, the catch
                    // overwrites both with the exception text.
                    tran.Commit();

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

        /// <summary>
        /// branş listesi
        /// </summary>
        /// <param name="kod"></param>
        /// <param name="adi"></param>
        /// <returns></returns>
        public DefaultReturn Listele(string kod, string adi)
        {
            // Lists branş rows through ListeleLocal or the api_1074/Listele endpoint, depending on
            // localdencalis.
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = ListeleLocal(kod, adi);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/Listele", new List<string> {}, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Returns the matching REEL_BRANSLAR rows as JSON, ordered by brans_sirano.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Each filter switches off when its parameter is an empty string. For example,
                    // with kod empty and adi given, only the name LIKE test applies. The
                    // parameters hold whatever Tools.mysearch makes of the inputs, so any wildcard
                    // handling happens there.
                    c.CommandText = "select * from REEL_BRANSLAR with(nolock) where (brans_kodu like @kodu  or @kodu='' ) and (brans_adi like @adi or @adi ='') order by brans_sirano";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    c.Parameters.AddWithValue("@adi", Tools.mysearch(adi));

                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    // Fill leaves the already open connection open and loads every matching row
                    // before serialization.
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // SQL Server reports a table or other object that does not exist with an
                    // "Invalid object name" message. That case returns TABLOYOKHATASI and a prompt
                    // to define branşes; any other error returns the full exception text.
                    string strmethodname = e.Message;
                    bool IsExist = strmethodname.StartsWith("Invalid object name");
                    if (IsExist)
                    {
                        r.Sonuc = "Branş Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;


                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = e.ToString();
                    }

                }
            }

            return r;
        }


        public DefaultReturn OgretmenlereGoreBranslariListele(string ogretmenguio)
        {
            DefaultReturn r = new DefaultReturn();
            // Chooses between the local stored procedure call and the
            // api_1074/OgretmenlereGoreBranslariListele endpoint.
            if (Tools.getbool(o.session.localdencalis))
                r = OgretmenlereGoreBranslariListelelocal(ogretmenguio);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/OgretmenlereGoreBranslariListele", new List<string> { }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Runs reelistsp_1074_ogretmenegorebranslar with the session user's id, converted by
        /// Tools.Tamsayi, and returns its result set as JSON.
        /// </summary>
        public DefaultReturn OgretmenlereGoreBranslariListelelocal(string ogretmenguio)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    c.CommandText = "exec reelistsp_1074_ogretmenegorebranslar @userid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Maps a missing-object error the same way as ListeleLocal does.
                    string strmethodname = e.Message;
                    bool IsExist = strmethodname.StartsWith("Invalid object name");
                    if (IsExist)
                    {
                        r.Sonuc = "Branş Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;


                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = e.ToString();
                    }

                }
            }

            return r;
        }

        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn r = new DefaultReturn();
            // Reads one branş by code, either locally or through api_1074/ReadData.
            if (Tools.getbool(o.session.localdencalis))
                r = ReadDataLocal(kod);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/ReadData", new List<string> {  }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Loads the branş with the given code into a REEL_BRANSLAR object.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_BRANSLAR t = new REEL_BRANSLAR(c);

                    c.CommandText = "select * from REEL_BRANSLAR with(nolock)  where brans_kodu=@brans_kodu";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@brans_kodu", Tools.getstring(kod));

                    if (t.ReadData(c))
                    {
                        r.Basarili = true;
                        // The record object itself is serialized, so the JSON holds its properties
                        // rather than DataTable rows.
                        r.Sonuc = Tools.tojson(t);

                    }
                    else
                    {
                        // A missing row also gets TABLOYOKHATASI, with a message that names the
                        // code that was searched.
                        r.Basarili = false;
                        r.Sonuc=kod + " kodlu Alan Kaydı Bulunamadı!";
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;
                    }

                }
                catch (Exception e)
                {
                    r.Basarili = false;
                    r.Sonuc = e.ToString();
                }

            }

            return r;

        }

        public DefaultReturn Sil(string guid)
        {
            DefaultReturn r = new DefaultReturn();
            // Deletes a branş by its guid text, either locally or through api_1074/Sil.
            if (Tools.getbool(o.session.localdencalis))
                r = SilLocal(guid);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/Sil", new List<string> { }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Deletes a branş by guid only when no REEL_DERSLER row refers to it through
        /// ders_bransguid.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The lesson check runs first: if any lesson row points at this branş,
                    // ReadData returns true and the else branch refuses the delete.
                    REEL_DERSLER d = new REEL_DERSLER(c);
                    c.CommandText = "select * from REEL_DERSLER with(nolock) where ders_bransguid=@ders_bransguid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@ders_bransguid", Tools.getguid(guid));
                    if (!d.ReadData(c))
                    {
                        REEL_BRANSLAR t = new REEL_BRANSLAR(c);
                        c.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_guid=@brans_guid";
                        c.Parameters.Clear();
                        c.Parameters.AddWithValue("@brans_guid", Tools.getguid(guid));
                        if (t.ReadData(c))
                        {
                            // Delete receives the numeric brans_id of the found row, not the guid,
                            // and its bool result becomes Basarili.
                            r.Basarili = t.Delete(c, Tools.Tamsayi(t.brans_id));

                        }
                        // When no branş matches the guid, Delete is not called and Basarili keeps
                        // the value a new DefaultReturn starts with, which decides the message
                        // shown.
                        if (r.Basarili)
                        {
                            r.Sonuc = "Branş Silindi";
                        }
                        else
                            r.Sonuc="Branş Silinemedi";
                    }
                    else{
                        r.Basarili=false;
                        r.Sonuc="Silmek İstediğiniz Branşa Ait Ders Bulunmaktadır.";
                        return r;
                    }


                }
                catch (Exception e)
                {
                    r.Basarili = false;
                    r.Sonuc = e.ToString();
                }
            }

            return r;

        }

        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            // Updates a branş locally through Guncellelocal, or sends the Baseclass as JSON to
            // api_1074/Guncelle.
            if (Tools.getbool(o.session.localdencalis))
                r = Guncellelocal(bc);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/Guncelle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Updates the name, code and order number of the row identified by bc.brans_guid inside a
        /// ReadCommitted transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand comm = con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_BRANSLAR t = new REEL_BRANSLAR(comm);
                    t.Temizle();

                    SqlTransaction tran;
                    tran = con.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    comm.Transaction = tran;

                    // The order number must be unique among the other rows; excluding the row's
                    // own guid lets it keep its number. For example, with rows A(1) and B(2),
                    // changing A to 2 finds B and is refused, while saving A with 1 finds nothing.
                    comm.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_sirano=@brans_sirano and brans_guid <> @brans_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@brans_sirano", Tools.Tamsayi(bc.brans_sirano));
                    comm.Parameters.AddWithValue("@brans_guid", Tools.getguid(bc.brans_guid));
                    if (t.ReadData(comm))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Tanımlı";
                        return r;
                    }

                    // Reloads t with the stored row, so Update starts from the stored values for
                    // every field not assigned below, such as creation data, guid, academic year
                    // and şube.
                    comm.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_guid=@brans_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@brans_guid", Tools.getguid(bc.brans_guid));
                    t.ReadData(comm);



                    // Name and order number are checked only after both lookups. As in
                    // KaydetLokal, an early return leaves the transaction uncommitted until the
                    // connection is disposed.
                    if (bc.brans_adi == "" || bc.brans_adi == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Branş Adını Giriniz";
                        return r;
                    }
                    // Because this check follows the duplicate query, an order number of 0 is
                    // looked up first. If another row already has 0, it is reported as taken
                    // rather than missing.
                    if (Tools.Tamsayi(bc.brans_sirano) == 0 || bc.brans_sirano == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Giriniz";
                        return r;
                    }

                    // Apart from the edited values, only the last-update stamp and user change.
                    // The code is uppercased the same way as on insert.
                    t.brans_lastupdate = DateTime.Now;
                    t.brans_lastupuser = o.session.userid;
                    t.brans_adi = Tools.getstring(bc.brans_adi).ToUpper();
                    t.brans_kodu = Tools.getstring(bc.brans_kod).ToUpper();
                    t.brans_sirano = Tools.Tamsayi(bc.brans_sirano);

                    // Update runs on comm within the transaction; on failure the transaction is
                    // rolled back and Update's own message gets a prefix.
                    r = t.Update(comm);
                    if (!r.Basarili)
                    {
                        tran.Rollback();
                        r.Sonuc = "Güncelleme Hatası: " + r.Sonuc;
                        return r;
                    }

                    r.Sonuc = "Kayıt Başarılı";
                    r.Basarili = true;
                    tran.Commit();

                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

        public DefaultReturn SinifaGoreBranslar(List<String> sinifguid)
        {
            DefaultReturn r = new DefaultReturn();
            // Lists branşes for a set of classes, either locally or through
            // api_1074/SinifaGoreBranslar.
            if (Tools.getbool(o.session.localdencalis))
                r = SinifaGoreBranslarlocal(sinifguid);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/SinifaGoreBranslar", new List<string> { }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Passes the class guids to reelistsp_1074_sinifagorebranslar as one comma-separated
        /// string.
        /// </summary>
        public DefaultReturn SinifaGoreBranslarlocal(List<String> sinifguid)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    string sinifguiliste = "";
                    // Each guid is appended with a trailing comma that the next step removes. For
                    // ["a","b"] the string becomes "a," then "a,b," and ends as "a,b".
                    foreach (string item in sinifguid)
                    {
                        sinifguiliste += item + ",";
                    }
                    // With an empty list the string is empty, so Remove(-1) throws
                    // ArgumentOutOfRangeException, and the catch returns the exception text with
                    // Basarili false. A null list fails the same way in the foreach.
                    sinifguiliste = sinifguiliste.Remove(sinifguiliste.Length - 1);
                    c.CommandText = "exec reelistsp_1074_sinifagorebranslar @sinifguid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@sinifguid", Tools.getstring(sinifguiliste));

                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    string strmethodname = e.Message;
                    bool IsExist = strmethodname.StartsWith("Invalid object name");
                    if (IsExist)
                    {
                        r.Sonuc = "Branş Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;


                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = e.ToString();
                    }

                }
            }

            return r;
        }

        public DefaultReturn SinifaGoreBranslarTekli(string sinifguid)
        {
            DefaultReturn r = new DefaultReturn();
            // Single-class lookup, either locally or through api_1074/SinifaGoreBranslarTekli.
            if (Tools.getbool(o.session.localdencalis))
                r = SinifaGoreBranslarTeklilocal(sinifguid);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/SinifaGoreBranslarTekli", new List<string> { }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Single-class variant: the guid reaches the procedure as a value converted by
        /// Tools.getguid, not as a joined string.
        /// </summary>
        public DefaultReturn SinifaGoreBranslarTeklilocal(string sinifguid)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    c.CommandText = "exec reelistsp_1074_sinifagorebranslarTekli @sinifguid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@sinifguid", Tools.getguid(sinifguid));

                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    string strmethodname = e.Message;
                    bool IsExist = strmethodname.StartsWith("Invalid object name");
                    if (IsExist)
                    {
                        r.Sonuc = "Branş Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;


                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = e.ToString();
                    }

                }
            }

            return r;
        }

        public DefaultReturn SinifaGoreBranslarTekliOgretmen(string sinifguid,string ogretmenguid)
        {
            DefaultReturn r = new DefaultReturn();
            // Class-and-teacher lookup, either locally or through
            // api_1074/SinifaGoreBranslarTekliOgretmen.
            if (Tools.getbool(o.session.localdencalis))
                r = SinifaGoreBranslarTekliOgretmenlocal(sinifguid,ogretmenguid);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/SinifaGoreBranslarTekliOgretmen", new List<string> { }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Runs reelistsp_1074_sinifagorebranslarTekliOgretmen with a class guid and a teacher
        /// guid, both converted by Tools.getguid, and returns the rows as JSON.
        /// </summary>
        public DefaultReturn SinifaGoreBranslarTekliOgretmenlocal(string sinifguid,string ogretmenguid)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    c.CommandText = "exec reelistsp_1074_sinifagorebranslarTekliOgretmen @sinifguid,@ogretmenguid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@sinifguid", Tools.getguid(sinifguid));
                    c.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));

                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    string strmethodname = e.Message;
                    bool IsExist = strmethodname.StartsWith("Invalid object name");
                    if (IsExist)
                    {
                        r.Sonuc = "Branş Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.TABLOYOKHATASI;


                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = e.ToString();
                    }

                }
            }

            return r;
        }


        /// <summary>
        /// branş listesi
        /// </summary>
        /// <param name="arama"></param>
        /// <returns></returns>
        public DefaultReturn BransListele(string arama)
        {
            // Searches by one term; in the remote call the term is forwarded as the only argument.
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = BransListeleLocal(arama);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/BransListele", new List<string> { arama }, session, this.GetType().Name);

            return r;
        }

        /// <summary>
        /// Reads REEL_DERSLER rather than REEL_BRANSLAR, aliasing ders_guid, ders_adi and ders_kodu
        /// to brans_ column names so the JSON uses branş field names.
        /// </summary>
        public DefaultReturn BransListeleLocal(string arama)
        {  
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A CommandTimeout of 0 lets the query run with no time limit.
                    c.CommandTimeout = 0;
                    // One search term is matched against both code and name, and an empty term
                    // drops the test. Only lessons with ders_odevlendirilecek = 1 are listed,
                    // ordered by name.
                    c.CommandText = "select ders_guid as  brans_guid, ders_adi as  brans_adi, ders_kodu as  brans_kodu from REEL_DERSLER with(nolock) where (ders_kodu like @kod or ders_adi like @kod or @kod='' )  and ders_odevlendirilecek = 1 order by ders_adi";

                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@kod", Tools.mysearch(arama));

                    SqlDataAdapter dr = new SqlDataAdapter(c);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    r.Basarili = false;
                    r.Sonuc = e.ToString();
                }
            }

            return r;
        }


        /// <summary>
        /// id ye göre branş getirir
        /// </summary>
        /// <param name="bransguid"></param>
        /// <returns></returns>
        public DefaultReturn BransGetir(Guid bransguid)
        {
            // In the remote call the guid is sent as its string form.
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                r = BransGetirLocal(bransguid);
            else
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1074/BransGetir", new List<string> { bransguid.ToString() }, session, this.GetType().Name);

            return r;
        }


        /// <summary>
        /// id ye göre branş getirir
        /// </summary>
        /// <param name="bransguid"></param>
        /// <returns></returns>
        public DefaultReturn BransGetirLocal(Guid bransguid)
        {
            // Looks up one branş by guid and returns only its guid, code and name.
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand c = con.CreateCommand();
                    c.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    c.CommandTimeout = 0;
                    REEL_BRANSLAR t = new REEL_BRANSLAR(c);

                    c.CommandText = "select * from REEL_BRANSLAR with(nolock) where brans_guid=@guid";
                    c.Parameters.Clear();
                    c.Parameters.AddWithValue("@guid", bransguid);

                    // The result is copied into the ReelClassLibrary REEL_BRANSLAR type, so only
                    // these three fields reach the JSON.
                    ReelClassLibrary.Evvavo.Kartlar.REEL_BRANSLAR b = new ReelClassLibrary.Evvavo.Kartlar.REEL_BRANSLAR();
                    if (t.ReadData(c))
                    {
                        b.brans_guid = Tools.getguid(t.brans_guid);
                        b.brans_kodu = Tools.getstring(t.brans_kodu);
                        b.brans_adi = Tools.getstring(t.brans_adi);
                    }
                    else
                    {
                        // No match returns Basarili false and leaves Sonuc as a new DefaultReturn
                        // has it; no error code is set here.
                        r.Basarili = false;
                        return r;
                    }
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(b);
                }
                catch (Exception e)
                {
                    r.Basarili = false;
                    r.Sonuc = e.ToString();
                }
            }

            return r;
        }
        /// <summary>
        /// Input shape for Kaydet and Guncelle, and the object serialized for their remote calls.
        /// brans_kod is stored as brans_kodu, and brans_sirano is nullable so a value that was not
        /// sent can be checked. brans_guid is text, converted by Tools.getguid on update.
        /// </summary>
        public class Baseclass
        {
            /// <summary>
            /// branş kodu
            /// </summary>
            public string brans_kod { get; set; }
            /// <summary>
            /// brans_adi
            /// </summary>
            public string brans_adi { get; set; }
            /// <summary>
            /// branş sıra no
            /// </summary>
            public int? brans_sirano { get; set; }
            /// <summary>
            /// branş guid
            /// </summary>
            public string brans_guid { get; set; }
        }
    }
}
