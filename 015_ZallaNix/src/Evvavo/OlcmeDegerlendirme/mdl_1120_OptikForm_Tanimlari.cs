/*
 * Manages optical form definitions, each a header row with a list of detail rows, for the current
 * branch and academic year. Every public operation reads the session flag localdencalis to choose
 * its path. When the flag is true, it runs a local SQL Server routine against the database named
 * by masterdb. Otherwise it forwards the call to a remote api_1120 route through
 * StaticClasses.GetApiSonuc2. Each result is wrapped in a DefaultReturn: Basarili reports success,
 * and Sonuc carries JSON, a user message or exception text. Writes go through the DalleDex table
 * objects, which are bound to a single shared SqlCommand so that reads, updates and inserts all
 * reuse its text, parameters and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Model for the optical form definition screen; each operation pairs a dispatcher with a Lokal
    /// method that does the database work.
    /// </summary>
    public class mdl_1120_OptikForm_Tanimlari : BaseModel
    {
        /// <summary>
        /// Hands the session objects to BaseModel; the methods below read o.connectionstring,
        /// o.session and session from it.
        /// </summary>
        public mdl_1120_OptikForm_Tanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Lists form headers, either from the local database or from the remote Listele route,
        /// depending on the session flag.
        /// </summary>
        public DefaultReturn Listele(string optikadi)
        {
            DefaultReturn dfr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfr = ListeleLokal(optikadi);
            }
            else
            {
                // Remote branch: the route is appended to the session's apipath, and the session
                // and this type's name are passed along with it.
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Listele", new List<string>(), session, GetType().Name);
            }
            return dfr;
        }
        /// <summary>
        /// Returns, as a JSON array, the headers for the session's branch and academic year, newest
        /// lastupdate first, optionally filtered by name.
        /// </summary>
        public DefaultReturn ListeleLokal(string optikadi)
        {
            DefaultReturn dfr = new DefaultReturn();
            using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    sqlconn.Open();
                    SqlCommand sqlcomm = sqlconn.CreateCommand();
                    // Switches the open connection to the masterdb database, so the unqualified
                    // table names below resolve there rather than in the connection string's
                    // default database.
                    sqlcomm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI optik = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI(sqlcomm);
                    // When the search parameter is an empty string, the second condition is true
                    // for every row, so all headers of the branch and year are returned; otherwise
                    // the name is matched with LIKE against whatever Tools.mysearch produced.
                    sqlcomm.CommandText = "select * from REEL_OPTIKFORM_TANIMLARI with(nolock) where  optik_form_sube=@sube and optik_form_akademikyil=@akademikyil and \r\n                (optik_form_adi like @kod or @kod='') order by optik_form_lastupdate desc";
                    sqlcomm.Parameters.Clear();
                    sqlcomm.Parameters.AddWithValue("@sube", session.reelist.subekodu);
                    sqlcomm.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil);
                    sqlcomm.Parameters.AddWithValue("@kod", Tools.mysearch(optikadi));
                    SqlDataAdapter adtr = new SqlDataAdapter(sqlcomm);
                    System.Data.DataTable dttable = new System.Data.DataTable();
                    adtr.Fill(dttable);
                    // Round-trips the DataTable through JSON into the card type, so the returned
                    // JSON takes its shape from the card class rather than from the raw columns of
                    // select *.
                    List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI> ortlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI>>(Tools.tojson(dttable));
                    dfr.Basarili = true;
                    dfr.Sonuc = Tools.tojson(ortlist);
                }
                catch (Exception ex)
                {
                    dfr.Basarili = false;
                    dfr.Sonuc = ex.ToString();
                }
            }
            return dfr;
        }
        /// <summary>
        /// Loads a single form with its detail rows, either locally or through the remote Getir
        /// route.
        /// </summary>
        public DefaultReturn Getir(Guid recordguid)
        {
            DefaultReturn dfr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfr = GetirLokal(recordguid);
            }
            else
            {
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Getir", new List<string>(), session, GetType().Name);
            }
            return dfr;
        }
        /// <summary>
        /// Builds a REEL_OPTIKFORM_EVRAK whose evrak holds the header's name and guid and whose
        /// data holds that header's detail rows, then returns it serialized to JSON.
        /// </summary>
        public DefaultReturn GetirLokal(Guid recordguid)
        {
            DefaultReturn dfr = new DefaultReturn();
            using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    sqlconn.Open();
                    SqlCommand sqlcomm = sqlconn.CreateCommand();
                    sqlcomm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI optik = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI(sqlcomm);
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY optikdty = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY(sqlcomm);

                    ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_EVRAK evrak = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_EVRAK();
                    ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI ortkart = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI();
                    List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY> ortdetaylist = new List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY>();
                    sqlcomm.CommandText = "select * from REEL_OPTIKFORM_TANIMLARI with(nolock) where optik_form_guid=@optik_form_guid";
                    sqlcomm.Parameters.Clear();
                    sqlcomm.Parameters.AddWithValue("@optik_form_guid", recordguid);
                    // ReadData runs the command text just set on the shared command; a false
                    // result means no header has this guid, which leads to the not-found branch
                    // below.
                    if (optik.ReadData(sqlcomm))
                    {
                        // Only the name and guid of the header are copied into the document; no
                        // other header columns are sent back.
                        evrak.evrak = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI();
                        evrak.evrak.optik_form_adi = Tools.getstring(optik.optik_form_adi);
                        evrak.evrak.optik_form_guid = Tools.getguid(optik.optik_form_guid);
                        evrak.data = new List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY>();
                        // Detail rows are linked to their header by optikdty_optikformguid and are
                        // read in whatever order the database returns them.
                        sqlcomm.CommandText = "select * from REEL_OPTIKFORM_DETAY with(nolock) where optikdty_optikformguid=@optik_form_guid";
                        sqlcomm.Parameters.Clear();
                        sqlcomm.Parameters.AddWithValue("@optik_form_guid", recordguid);
                        SqlDataAdapter adtr = new SqlDataAdapter(sqlcomm);
                        System.Data.DataTable dttable = new System.Data.DataTable();
                        adtr.Fill(dttable);
                        // Each row is mapped column by column through the Tools converters;
                        // optikdty_testno, optikdty_baslangic and optikdty_uzunluk are read as
                        // integers.
                        for (int x = 0; x < dttable.Rows.Count; x++)
                        {
                            ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY ortdetay = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY();
                            ortdetay.optikdty_checked = Tools.getbool(dttable.Rows[x]["optikdty_checked"]);
                            ortdetay.optikdty_alanadi = Tools.getstring(dttable.Rows[x]["optikdty_alanadi"]);
                            ortdetay.optikdty_testno = Tools.Tamsayi(dttable.Rows[x]["optikdty_testno"]);
                            ortdetay.optikdty_baslangic = Tools.Tamsayi(dttable.Rows[x]["optikdty_baslangic"]);
                            ortdetay.optikdty_uzunluk = Tools.Tamsayi(dttable.Rows[x]["optikdty_uzunluk"]);
                            ortdetay.optikdty_guid = Tools.getguid(dttable.Rows[x]["optikdty_guid"]);
                            evrak.data.Add(ortdetay);
                        }
                    }
                    else
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Kayıt Bulunamadı!";
                        // Returning here leaves the using block, so the connection is still
                        // disposed.
                        return dfr;
                    }
                    dfr.Basarili = true;
                    dfr.Sonuc = Tools.tojson(evrak);
                }
                catch (Exception ex)
                {
                    dfr.Basarili = false;
                    dfr.Sonuc = ex.ToString();
                }
            }
            return dfr;
        }
        /// <summary>
        /// Saves a header together with its detail rows, either locally or through the remote
        /// Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI optik, List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY> optikdty)
        {
            DefaultReturn dfr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfr = KaydetLokal(optik, optikdty);
            }
            else
            {
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Kaydet", new List<string>(), session, GetType().Name);
            }
            return dfr;
        }
        /// <summary>
        /// Validates the rows first, then, inside a single transaction, updates the header if its
        /// guid already exists or inserts it with new detail rows if not. A row with testno 0 is
        /// treated as a field and a row with testno above 0 as a test.
        /// </summary>
        public DefaultReturn KaydetLokal(ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI optik, List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY> optikdty)
        {
            DefaultReturn dfr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand sqlcomm = sqlconn.CreateCommand();
                    // A timeout of zero lets the save wait indefinitely, however many detail rows
                    // it writes.
                    sqlcomm.CommandTimeout = 0;
                    sqlcomm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI ortkart = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI(sqlcomm);
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY ortdetay = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY(sqlcomm);
                    // The validation steps run before any transaction is opened, so a rejected
                    // input returns without touching the database.
                    if (string.IsNullOrEmpty(optik.optik_form_adi))
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Form Adını Giriniz!";
                        return dfr;
                    }
                    // At least one checked field row is required. An empty or wholly unchecked
                    // list fails here, so it never reaches the writes.
                    if (optikdty.Where(x => x.optikdty_checked == true && (x.optikdty_testno == 0)).ToList().Count == 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Forma Ait Seçili Alan Bulunamadı!";
                        return dfr;
                    }
                    // At least one checked test row is required as well.
                    if (optikdty.Where(x => x.optikdty_checked == true && (x.optikdty_testno > 0)).ToList().Count == 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Forma Ait Seçili Test Bulunamadı!";
                        return dfr;
                    }
                    // Every checked field needs a start above zero. For example, a checked field
                    // with testno 0, baslangic 0 and uzunluk 10 is rejected here.
                    if (optikdty.Where(x => x.optikdty_checked == true && (x.optikdty_testno == 0) && x.optikdty_baslangic <= 0).ToList().Count > 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Forma Ait Seçili Alanlarda Başlangıç Değerini Giriniz!";
                        return dfr;
                    }
                    // Every checked field also needs a length above zero. A field with baslangic 5
                    // and uzunluk 10, plus a test with testno 1 and baslangic 20, passes every
                    // check.
                    if (optikdty.Where(x => x.optikdty_checked == true && (x.optikdty_testno == 0) && x.optikdty_uzunluk <= 0).ToList().Count > 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Forma Ait Seçili Alanlarda Uzunluk Değerini Giriniz!";
                        return dfr;
                    }
                    // Checked tests are only tested for a start that is not zero; their length is
                    // not validated.
                    if (optikdty.Where(x => x.optikdty_checked == true && x.optikdty_testno > 0 && (x.optikdty_baslangic == 0)).ToList().Count > 0)
                    {
                        dfr.Basarili = false;
                        dfr.Sonuc = "Optik Forma Ait Seçili Testlerde Başlangıç Değerini Giriniz!";
                        return dfr;
                    }
                    SqlTransaction sqltrans = sqlconn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    // ADO.NET requires a command on a connection with a pending transaction to be
                    // enlisted in that transaction; without this assignment the reads and writes
                    // below would throw.
                    sqlcomm.Transaction = sqltrans;
                    sqlcomm.CommandText = "select * from REEL_OPTIKFORM_TANIMLARI with(nolock) where optik_form_guid=@optik_form_guid";
                    sqlcomm.Parameters.Clear();
                    sqlcomm.Parameters.AddWithValue("@optik_form_guid", optik.optik_form_guid);
                    // An existing guid selects the update path. An unknown guid, including a new
                    // form whose guid was never set, selects the insert path.
                    if (ortkart.ReadData(sqlcomm))
                    {
                        ortkart.optik_form_lastupdate = DateTime.Now;
                        ortkart.optik_form_lastupuser = session.userid;
                        ortkart.optik_form_adi = Tools.getstring(optik.optik_form_adi);
                        // dfr is overwritten by each Update or Insert, so a failure is returned as
                        // the table object reported it, after rollback.
                        dfr = ortkart.Update(sqlcomm);
                        if (!dfr.Basarili)
                        {
                            sqltrans.Rollback();
                            return dfr;
                        }
                        // On update, each incoming detail must already exist under its own
                        // optikdty_guid; a single unknown guid rolls back the header update as
                        // well.
                        foreach (ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY k in optikdty)
                        {
                            sqlcomm.CommandText = "select * from REEL_OPTIKFORM_DETAY with(nolock) where optikdty_guid=@optikdty_guid";
                            sqlcomm.Parameters.Clear();
                            sqlcomm.Parameters.AddWithValue("@optikdty_guid", k.optikdty_guid);
                            if (ortdetay.ReadData(sqlcomm))
                            {
                                // Only the checked flag, test number, start and length are written
                                // back; the field name and the parent link are kept as stored.
                                ortdetay.optikdty_checked = k.optikdty_checked;
                                ortdetay.optikdty_testno = k.optikdty_testno;
                                ortdetay.optikdty_baslangic = k.optikdty_baslangic;
                                ortdetay.optikdty_uzunluk = k.optikdty_uzunluk;
                                dfr = ortdetay.Update(sqlcomm);
                                if (!dfr.Basarili)
                                {
                                    sqltrans.Rollback();
                                    return dfr;
                                }
                            }
                            else
                            {
                                sqltrans.Rollback();
                                dfr.Basarili = false;
                                dfr.Sonuc = "Optik Form Detayı Bulunamadı!";
                                return dfr;
                            }
                        }
                    }
                    else
                    {
                        // Temizle is called before the new header's values are set on the shared
                        // object that the failed ReadData used.
                        ortkart.Temizle();
                        // The header gets a fresh guid, and its branch and academic year come from
                        // the session rather than from the incoming card.
                        ortkart.optik_form_guid = Guid.NewGuid();
                        ortkart.optik_form_createdate = DateTime.Now;
                        ortkart.optik_form_createuser = session.userid;
                        ortkart.optik_form_lastupdate = DateTime.Now;
                        ortkart.optik_form_lastupuser = session.userid;
                        ortkart.optik_form_sube = session.reelist.subekodu;
                        ortkart.optik_form_akademikyil = session.reelist.akademikyil;
                        ortkart.optik_form_adi = Tools.getstring(optik.optik_form_adi);
                        dfr = ortkart.Insert(sqlcomm);
                        if (!dfr.Basarili)
                        {
                            sqltrans.Rollback();
                            return dfr;
                        }
                        // On insert, every incoming row becomes a new detail row, whether or not
                        // it is checked, and is linked to the header guid created above.
                        foreach (ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY k in optikdty)
                        {
                            // Temizle is called on the shared detail object before each row is
                            // filled.
                            ortdetay.Temizle();
                            ortdetay.optikdty_guid = Guid.NewGuid();
                            ortdetay.optikdty_optikformguid = ortkart.optik_form_guid;
                            ortdetay.optikdty_checked = k.optikdty_checked;
                            ortdetay.optikdty_alanadi = k.optikdty_alanadi;
                            ortdetay.optikdty_testno = k.optikdty_testno;
                            ortdetay.optikdty_baslangic = k.optikdty_baslangic;
                            ortdetay.optikdty_uzunluk = k.optikdty_uzunluk;
                            dfr = ortdetay.Insert(sqlcomm);
                            if (!dfr.Basarili)
                            {
                                sqltrans.Rollback();
                                return dfr;
                            }
                        }
                    }
                    // Nothing is committed until the header and every detail have been written; on
                    // success Sonuc still holds what the last Update or Insert returned.
                    sqltrans.Commit();
                    dfr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dfr.Basarili = false;
                dfr.Sonuc = ex.ToString();
            }
            return dfr;
        }
        /// <summary>
        /// Deletes a form, either locally or through the remote Sil route.
        /// </summary>
        public DefaultReturn Sil(Guid recordguid)
        {
            DefaultReturn dfr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dfr = SilLokal(recordguid);
            }
            else
            {
                dfr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1120/Sil", new List<string>(), session, GetType().Name);
            }
            return dfr;
        }
        /// <summary>
        /// Checks that the header exists, then deletes the header and afterwards its detail rows.
        /// No transaction is used, so each delete takes effect on its own.
        /// </summary>
        public DefaultReturn SilLokal(Guid recordguid)
        {
            DefaultReturn dfr = new DefaultReturn();
            using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    sqlconn.Open();
                    SqlCommand sqlcomm = sqlconn.CreateCommand();
                    sqlcomm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI ortkart = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_TANIMLARI(sqlcomm);
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY ortdetay = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_OPTIKFORM_DETAY(sqlcomm);
                    sqlcomm.CommandText = "select * from REEL_OPTIKFORM_TANIMLARI with(nolock) where optik_form_guid=@optik_form_guid";
                    sqlcomm.Parameters.Clear();
                    sqlcomm.Parameters.AddWithValue("@optik_form_guid", recordguid);
                    if (ortkart.ReadData(sqlcomm))
                    {
                        // The header is deleted first; its details are removed next by their
                        // optikdty_optikformguid link.
                        sqlcomm.CommandText = "delete REEL_OPTIKFORM_TANIMLARI where optik_form_guid=@optik_form_guid";
                        sqlcomm.Parameters.Clear();
                        sqlcomm.Parameters.AddWithValue("@optik_form_guid", recordguid);
                        sqlcomm.ExecuteNonQuery();
                        sqlcomm.CommandText = "delete REEL_OPTIKFORM_DETAY where optikdty_optikformguid=@optik_form_guid";
                        sqlcomm.Parameters.Clear();
                        sqlcomm.Parameters.AddWithValue("@optik_form_guid", recordguid);
                        sqlcomm.ExecuteNonQuery();
                    }
                    else
                    {
                        // An unknown guid returns a failed result, and nothing is deleted.
                        dfr.Basarili = false;
                        dfr.Sonuc = "Kayıt Okunamadı!";
                        return dfr;
                    }
                    dfr.Basarili = true;
                }
                catch (Exception ex)
                {
                    // An exception thrown by either delete is returned as exception text; by then
                    // the header delete may already have taken effect.
                    dfr.Basarili = false;
                    dfr.Sonuc = ex.ToString();
                }
            }
            return dfr;
        }
    }
}
