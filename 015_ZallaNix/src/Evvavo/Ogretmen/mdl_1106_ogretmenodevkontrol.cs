/*
 * Serves a teacher's homework-check screen: it lists assignments for a class section, lists that
 * section's students for one assignment, filters and details those students, and saves each
 * student's check status. Each public method reads the flag o.session.localdencalis and then
 * either runs its "local" twin directly against SQL Server or posts to a matching route under
 * session.apipath. Every local method opens its own connection, switches to the session's master
 * database, runs one stored procedure or a batch of statements, and returns a DefaultReturn whose
 * Sonuc holds the rows as JSON or an error text. The save path is the only one that writes, and it
 * does so inside a single ReadCommitted transaction.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Dynamic;
using DalleDex.Structure;
using DalleDex.Evvavo.Odev;
using TeldaRia;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Ogretmen
{
    /// <summary>
    /// Every method builds a new DefaultReturn and fills Basarili and Sonuc; callers must check
    /// Basarili before treating Sonuc as JSON, because on failure Sonuc carries a message or a full
    /// exception text.
    /// </summary>
    public class mdl_1106_ogretmenodevkontrol : BaseModel
    {

        public mdl_1106_ogretmenodevkontrol(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        public class BaseClass
        {

            public int islemedurumu { get; set; }
            public string akademikyil { get; set; }
            public string sube { get; set; }
            public string odev_kontrolu_odevguid { get; set; }
            public string odev_aciklama { get; set; }
            public List<ds> ogrenci_guid { get; set; }
            public string sinifsubesi { get; set; }

        }
        /// <summary>
        /// Dispatches on the localdencalis flag; the remote branch sends an empty argument list, so
        /// sinifsubeguid reaches only the local branch.
        /// </summary>
        public DefaultReturn Listele(string sinifsubeguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Listelelocal(sinifsubeguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1106/Listele", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Returns the assignments of one class section for the current user, serialized from the
        /// stored procedure's result table.
        /// </summary>
        public DefaultReturn Listelelocal(string sinifsubeguid)
        {

            DefaultReturn cevap = new DefaultReturn();

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // Each local method switches to the session's master database right after
                    // opening, so the unqualified procedure and table names resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_VERILEN_ODEVLER t = new REEL_VERILEN_ODEVLER(cmd);

                    // Only the exact empty string is rejected here, and the check runs after the
                    // connection is already open; a null value passes on to the query.
                    if (sinifsubeguid == "")
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Şube Seçmelisiniz";
                        return cevap;
                    }

                    cmd.CommandText = "exec reelistsp_1106_ogretmenodevkontrollist @userid,@sinifsubeguid";
                    cmd.Parameters.Clear();
                    // The user id is passed through Tools.Tamsayi, so the procedure receives an
                    // integer parameter.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(sinifsubeguid));

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable tablo = new System.Data.DataTable();
                    da.Fill(tablo);

                    cevap.Basarili = true;
                    // Basarili is true even when the procedure returns no rows; the caller then
                    // gets the JSON of an empty table.
                    cevap.Sonuc = Tools.tojson(tablo);

                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // SQL Server reports a missing table, view or procedure with a message
                    // starting "Invalid object name"; that case becomes a short user message plus
                    // the DBViewYokYadaErisimYok code, and every other error returns the full
                    // ex.ToString() text including the stack trace.
                    if (hata.StartsWith("Invalid object name"))
                    {
                        cevap.Sonuc = "Bildirim Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.DBViewYokYadaErisimYok;
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = ex.ToString();
                    }

                }
            }

            return cevap;

        }
        /// <summary>
        /// The remote branch posts to the api_1097 route rather than an api_1106 one, again with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn OgrencileriListeleSubelereGore(string sube, string akademikyil, string sinifsube, string odevguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = OgrencileriListeleSubelereGorelocal(sube, akademikyil, sinifsube, odevguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1097/OgrencileriListeleSubelereGore", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Lists the students of a section for one assignment; sube and akademikyil go to the
        /// procedure as strings, while sinifsube and odevguid are converted with Tools.getguid.
        /// </summary>
        public DefaultReturn OgrencileriListeleSubelereGorelocal(string sube, string akademikyil, string sinifsube, string odevguid)
        {

            DefaultReturn cevap = new DefaultReturn();

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_VERILEN_ODEVLER_KONTROLU t2 = new REEL_VERILEN_ODEVLER_KONTROLU(cmd);

               

                    cmd.CommandText = "exec reelistsp_1106_ListeleSubelereGoreOgrenciler @sube,@akademikyil,@sinifsube,@odevguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sinifsube", Tools.getguid(sinifsube));
                    cmd.Parameters.AddWithValue("@odevguid", Tools.getguid(odevguid));


                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable tablo = new System.Data.DataTable();
                    da.Fill(tablo);



           

                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tablo);

                }
                catch (Exception ex)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = ex.ToString();
                }
            }

            return cevap;

        }

        /// <summary>
        /// Dispatches on localdencalis; bc and durum reach only the local branch.
        /// </summary>
        public DefaultReturn OgrenciyeGoreData(BaseClass2 bc, string durum)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = OgrenciyeGoreDatalocal(bc, durum);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1106/OgrenciyeGoreData", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Filters students by status: both student lists in bc are flattened into comma-separated
        /// strings and passed with durum to one stored procedure.
        /// </summary>
        public DefaultReturn OgrenciyeGoreDatalocal(BaseClass2 bc, string durum)
        {

            DefaultReturn cevap = new DefaultReturn();

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    string list = "";

                    string list2 = "";

                    // Example: entries with ogr_guid "g1" and "g2" build "g1,g2," and the Remove
                    // below trims it to "g1,g2".
                    foreach (ds d in bc.ogrenci_guid)
                    {
                        list += d.ogr_guid + ",";
                    }
                    // An empty list leaves list as "", so Remove(-1) throws
                    // ArgumentOutOfRangeException and the catch returns it as a failure;
                    // ogrenci_guid2 is treated the same way, and a null list throws before any
                    // query runs.
                    list = list.Remove(list.Length - 1);

                    foreach (ds1 d1 in bc.ogrenci_guid2)
                    {
                        list2 += d1.ogr_guid + ",";
                    }
                    list2 = list2.Remove(list2.Length - 1);

                    // The procedure receives the two lists as plain strings and splits them
                    // itself; durum is passed through unchanged.
                    cmd.CommandText = "exec reelistsp_1106_OgrenciyeGoreData @ogrencilist,@durum,@tumogrenciler";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrencilist", Tools.getstring(list));
                    cmd.Parameters.AddWithValue("@durum", Tools.getstring(durum));
                    cmd.Parameters.AddWithValue("@tumogrenciler", Tools.getstring(list2));


                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable tablo = new System.Data.DataTable();
                    da.Fill(tablo);

                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tablo);

                }
                catch (Exception ex)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = ex.ToString();
                }
            }

            return cevap;

        }
        public DefaultReturn OdevDetayBilgileri(string odevguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = OdevDetayBilgilerilocal(odevguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1106/OdevDetayBilgileri", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Returns the detail rows of one assignment, looked up by its guid.
        /// </summary>
        public DefaultReturn OdevDetayBilgilerilocal(string odevguid)
        {

            DefaultReturn cevap = new DefaultReturn();

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));



                    cmd.CommandText = "exec reelistsp_1106_OdevDetayBilgileri @odevguid";
                    cmd.Parameters.Clear();
 
                    cmd.Parameters.AddWithValue("@odevguid", Tools.getguid(odevguid));
 

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable tablo = new System.Data.DataTable();
                    da.Fill(tablo);

                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tablo);

                }
                catch (Exception ex)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = ex.ToString();
                }
            }

            return cevap;

        }

        /// <summary>
        /// One student entry in the first list of BaseClass2, holding only the student guid.
        /// </summary>
        public class ds
        {
            public string ogr_guid { get; set; }
        }
        /// <summary>
        /// One student row of a save request: the student guid plus the status id stored in
        /// odev_kontrolu_durum.
        /// </summary>
        public class ds2
        {
            public string ogr_guid { get; set; }
            public int odev_durumu_id { get; set; }
        }
        /// <summary>
        /// Dispatches on localdencalis; bc reaches only the local branch.
        /// </summary>
        public DefaultReturn KaydetOgrenciOdevDurumu(BaseClass3 bc)
        {

            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetOgrenciOdevDurumulocal(bc);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1106/KaydetOgrenciOdevDurumu", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Marks the assignment as checked and upserts one control row per student, all in one
        /// transaction, so either every row and the temp-table delete commit together or, on a
        /// failed Insert or Update, the transaction is rolled back.
        /// </summary>
        public DefaultReturn KaydetOgrenciOdevDurumulocal(BaseClass3 bc)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_VERILEN_ODEVLER_KONTROLU t = new REEL_VERILEN_ODEVLER_KONTROLU(cmd);

                    REEL_VERILEN_ODEVLER odev = new REEL_VERILEN_ODEVLER(cmd);

                    // t is cleared once and then reused for every student; each branch below sets
                    // the columns it writes before calling Insert or Update.
                    t.Temizle();

                    System.Data.SqlClient.SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    // From here on every command sent through cmd runs inside tr, which is what
                    // lets Rollback undo earlier rows of the batch.
                    cmd.Transaction = tr;

                    cmd.CommandText = "SELECT * FROM REEL_VERILEN_ODEVLER with(nolock) where odev_guid=@odev_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@odev_guid", Tools.getguid(bc.odev_guid));

                    // When the assignment row is found, its check flags and check time are set and
                    // saved first; when it is not found, the per-student rows are still written.
                    if (odev.ReadData(cmd))
                    {

              
                        odev.odev_tarih_durumu = true;
                        odev.odev_kontroltarihi = DateTime.Now;
                        odev.odev_kontroledilmedi = true;
                        cevap = odev.Update(cmd);
                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            cevap.Sonuc = "Kayıt Hatası: " + cevap.Sonuc;
                            return cevap;
                        }
                    }

                    // Each student row is matched on assignment guid, student guid and section
                    // guid; e.g. saving the same student twice for one assignment and section
                    // updates the first row instead of inserting a second.
                    foreach (ds2 d in bc.ds)
                    {
                        cmd.CommandText = "select * from REEL_VERILEN_ODEVLER_KONTROLU with(nolock) where odev_kontrolu_odevguid=@odev_kontrolu_odevguid and odev_kontrolu_ogrenciguid=@odev_kontrolu_ogrenciguid and odev_kontrolu_sinifsubeguid=@odev_kontrolu_sinifsubeguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@odev_kontrolu_odevguid", Tools.getguid(bc.odev_guid));
                        cmd.Parameters.AddWithValue("@odev_kontrolu_ogrenciguid", Tools.getguid(d.ogr_guid));
                        cmd.Parameters.AddWithValue("@odev_kontrolu_sinifsubeguid", Tools.getguid(bc.sinifsubesi));

                        // No matching row: a new control row gets a fresh guid, creation and
                        // last-update stamps from the session user, and the request's year, branch
                        // code, note and section.
                        if (!t.ReadData(cmd))
                        {
                            t.odev_kontrolu_createdate = DateTime.Now;
                            t.odev_kontrolu_createuser = o.session.userid;
                            t.odev_kontrolu_lastupdate = DateTime.Now;
                            t.odev_kontrolu_lastupuser = o.session.userid;
                            t.odev_kontrolu_ogrenciguid = Tools.getguid(d.ogr_guid);
                            t.odev_kontrol_akademikyil = Tools.getstring(bc.akademikyil);
                            t.odev_kontrol_subekodu = Tools.getstring(bc.sube);
                            t.odev_kontrolu_odevguid = Tools.getguid(bc.odev_guid);
                            t.odev_kontrolu_durum = Tools.Tamsayi(d.odev_durumu_id);
                            t.odev_kontrolu_teslimtarihi = DateTime.Now;
                            t.odev_kontrol_aciklama = Tools.getstring(bc.aciklama);
                            t.odev_kontrolu_sinifsubeguid = Tools.getguid(bc.sinifsubesi);
                            t.odev_kontrolu_guid = Guid.NewGuid();
                            cevap = t.Insert(cmd);

                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kayıt Hatası: " + cevap.Sonuc;
                                return cevap;
                            }
                        }
                        else
                        {
                            // Existing row: only the status, delivery time, note and last-update
                            // stamps change; creation data and keys stay as stored.
                            t.odev_kontrolu_lastupdate = DateTime.Now;
                            t.odev_kontrolu_lastupuser = o.session.userid;
                            t.odev_kontrolu_durum = Tools.Tamsayi(d.odev_durumu_id);
                            t.odev_kontrolu_teslimtarihi = DateTime.Now;
                            t.odev_kontrol_aciklama = Tools.getstring(bc.aciklama);
                            cevap = t.Update(cmd);

                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kayıt Hatası: " + cevap.Sonuc;
                                return cevap;
                            }
                        }
                       

                    }

                    // The temp table is emptied inside the same transaction, so the delete is
                    // committed only together with the student rows.
                    cmd.CommandText = "delete from TBL_1106_GECICI";
                    cmd.ExecuteNonQuery();

                    cevap.Sonuc = "Kayıt Başarılı";
                    cevap.Basarili = true;
                    // Commit runs only after every student row has succeeded; a failed Insert or
                    // Update has already returned after Rollback.
                    tr.Commit();

                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from opening the connection or from the delete,
                // ends here with the full exception text and no commit.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Save payload: the assignment and section guids, the year, branch code and note shared by
        /// all students, and the per-student rows in ds.
        /// </summary>
        public class BaseClass3
        {
            public string odev_guid { get; set; }
            public string sinifsubesi { get; set; }
            public string akademikyil { get; set; }
            public string sube { get; set; }
            public string aciklama { get; set; }
            public List<ds2> ds { get; set; }

        }
        public class ogrenci_guid
        {
            public List<string> ogr_guid { get; set; }
        }

        public class BaseClass2
        {
            public List<ds> ogrenci_guid { get; set; }
            public List<ds1> ogrenci_guid2 { get; set; }


        }
        public class ds1
        {
            public string ogr_guid { get; set; }
        }




    }
}
