/*
 * Loads and saves teachers' homework-checking data, and each operation can run either directly
 * against SQL Server or through a remote API. Every public operation is a pair: a dispatcher reads
 * the session flag localdencalis and either calls its Lokal twin or forwards the endpoint name to
 * StaticClasses.GetApiSonuc2. The Lokal list methods open a connection, switch to the session's
 * master database and run one stored procedure. Most of them pass the branch code and academic
 * year from the session plus a teacher name or id from the caller, and return the rows as JSON
 * inside a DefaultReturn. OdevKontrolKaydetLokal is the only writer: inside one serializable
 * transaction it makes sure a completed-homework record exists for each submitted assignment, then
 * inserts or replaces the per-student check records. No Lokal method lets an exception escape;
 * each one catches it and reports the error text in Sonuc with Basarili set to false.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Ogretmen
{
    /// <summary>
    /// Holds no state of its own; the o and session members it reads come from BaseModel. o.session
    /// supplies the local/remote flag and the master database name, while session supplies the API
    /// base path and the branch and academic year codes in reelist.
    /// </summary>
    public class mdl_1025_ogretmenodev : BaseModel
    {
        /// <summary>
        /// Only hands both objects to the base class, so they must be set up before any method here
        /// is called.
        /// </summary>
        public mdl_1025_ogretmenodev(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Dispatcher for the list of homework that has not yet been checked. The return value is
        /// whichever DefaultReturn the chosen branch produced, and the one created first is
        /// discarded on both paths.
        /// </summary>
        public DefaultReturn OdevListeleKontrolEdilmeyen(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            // Tools.getbool turns the session flag into the choice: true runs the SQL locally,
            // anything else goes to the remote API.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevListeleKontrolEdilmeyenLokal(parameters);
            }
            else
            {
                // The remote call receives the endpoint path, an empty string list, the session
                // and this class's name; the parameters argument is not part of this call.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevListeleKontrolEdilmeyen", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Runs reelistsp_ogretmenodevlistelekontroledilmeyen for the session's branch and year,
        /// filtered by the caller's teacher name, and returns the rows as JSON.
        /// </summary>
        public DefaultReturn OdevListeleKontrolEdilmeyenLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // The stored procedures are looked up in the database named by
                    // o.session.masterdb, whatever database the connection string opens first.
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    // A timeout of 0 tells ADO.NET to wait for the procedure without any time
                    // limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogretmenodevlistelekontroledilmeyen @sube_kodu,@akademikyil,@ogretmen_adi";
                    cmd.Parameters.Clear();
                    // Branch code and academic year come from the logged-in session, not from
                    // parameters, so a caller can only choose the teacher name.
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogretmen_adi", Tools.getstring(parameters.odev_ogretmen_adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result also sets Basarili to false, the same as an error. A caller
                    // can tell "no rows" apart from a failure only by the message text in Sonuc.
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        // The whole DataTable is serialized, so the JSON columns are exactly the
                        // columns the procedure returns.
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                // The full exception text, stack trace included, becomes the result message.
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for homework that has already been checked. It uses the same local/remote
        /// switch as the unchecked list.
        /// </summary>
        public DefaultReturn OdevListeleKontrolEdilen(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevListeleKontrolEdilenLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevListeleKontrolEdilen", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Same flow as the unchecked list, but it calls reelistsp_ogretmenodevlistelekontroledilen
        /// with the same three parameters.
        /// </summary>
        public DefaultReturn OdevListeleKontrolEdilenLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Only the procedure name separates this method from the unchecked variant;
                    // the parameters, the empty-result handling and the JSON shape are the same.
                    cmd.CommandText = "exec reelistsp_ogretmenodevlistelekontroledilen @sube_kodu,@akademikyil,@ogretmen_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogretmen_adi", Tools.getstring(parameters.odev_ogretmen_adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for the full homework list of the teacher.
        /// </summary>
        public DefaultReturn OdevListeleTum(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevListeleTumLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevListeleTum", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Runs reelistsp_ogretmenodevlisteletum with the session branch, the session year and the
        /// teacher name, and returns one table as JSON.
        /// </summary>
        public DefaultReturn OdevListeleTumLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogretmenodevlisteletum @sube_kodu,@akademikyil,@ogretmen_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogretmen_adi", Tools.getstring(parameters.odev_ogretmen_adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for the combined overview, whose local form returns several result sets at
        /// once.
        /// </summary>
        public DefaultReturn OdevListeleGenel(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevListeleGenelLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevListeleGenel", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Unlike the other list methods, this one fills a DataSet so that every result set the
        /// procedure returns is kept.
        /// </summary>
        public DefaultReturn OdevListeleGenelLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogretmenodevlistele_genel @sube_kodu,@akademikyil,@ogretmen_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogretmen_adi", Tools.getstring(parameters.odev_ogretmen_adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // Filling a DataSet creates one DataTable for each SELECT result the procedure
                    // returns, in the order they are produced.
                    da.Fill(ds);
                    // Requires at least three result sets, because indexes 0, 1 and 2 are read
                    // directly; with fewer, the access throws and the catch reports it. Success
                    // needs rows in any one of them: row counts of 0, 0 and 2 still give Basarili
                    // true.
                    if (ds.Tables[0].Rows.Count != 0 || ds.Tables[1].Rows.Count != 0 || ds.Tables[2].Rows.Count != 0)
                    {
                        c.Basarili = true;
                        // The entire DataSet is serialized, including any of the three tables that
                        // came back empty.
                        c.Sonuc = Tools.tojson(ds);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for the homework list limited to the current day, going by the procedure
        /// name.
        /// </summary>
        public DefaultReturn OdevListeleBugun(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevListeleBugunLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevListeleBugun", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Runs reelistsp_ogretmenodevlistelebugun with the same branch, year and teacher-name
        /// parameters as the other lists.
        /// </summary>
        public DefaultReturn OdevListeleBugunLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogretmenodevlistelebugun @sube_kodu,@akademikyil,@ogretmen_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@ogretmen_adi", Tools.getstring(parameters.odev_ogretmen_adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for the list of students to check for a single assignment.
        /// </summary>
        public DefaultReturn OdevKontrolOgrenciListesi(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevKontrolOgrenciListesiLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevKontrolOgrenciListesi", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Uses only parameters.odev_id and ignores the session branch and year. The procedure
        /// reelistsp_odevkontrolsiniflistesi receives the id as its single parameter.
        /// </summary>
        public DefaultReturn OdevKontrolOgrenciListesiLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_odevkontrolsiniflistesi @id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", Tools.getstring(parameters.odev_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        // The empty-result message here says that the class has no students,
                        // instead of the generic "no data" text.
                        c.Basarili = false;
                        c.Sonuc = "Sınıfa Ait Öğrenci Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for saving check results. The input is a list of per-student entries rather
        /// than a single filter object.
        /// </summary>
        public DefaultReturn OdevKontrolKaydet(List<OdevKontrol> parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevKontrolKaydetLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevKontrolKaydet", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Saves homework checks inside one serializable transaction. Entries are grouped by
        /// assignment guid. For each group the assignment is read, a completed-homework record is
        /// inserted if none exists, and then every student entry in the group gets a check record.
        /// An existing check record is handled by deleting the assignment's records and inserting
        /// again.
        /// </summary>
        public DefaultReturn OdevKontrolKaydetLokal(List<OdevKontrol> parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    // The three table helpers all share the same SqlCommand as cmd. Every later
                    // step rewrites CommandText and Parameters, so each query must be fully set up
                    // right before it runs.
                    REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN odev = new REEL_VERILEN_ODEVLER_TABLOSU_OGRETMEN(cmd);
                    REEL_ODEV_KONTROL_TABLOSU odevkontrol = new REEL_ODEV_KONTROL_TABLOSU(cmd);
                    REEL_YAPILAN_ODEVLER_TABLOSU yapilanodev = new REEL_YAPILAN_ODEVLER_TABLOSU(cmd);
                    // SqlClient rejects a command run on a connection with an open local
                    // transaction unless its Transaction property is set. Setting it on the shared
                    // cmd covers every query and insert below, including those the helpers make.
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = transaction;
                    // GroupBy keeps the order in which each key first appears: entries with guids
                    // A, A, B give group A with two entries, then group B with one.
                    var parents = parameters.GroupBy(s => s.odev_guid).ToArray();
                    foreach (var row in parents)
                    {
                        // ReadData fills the odev helper with the teacher's assignment row for
                        // this guid. Each later query and insert copies its branch, year, level,
                        // class, course, source and test values from there.
                        odev.guid = Tools.getstring(row.Key);
                        odev.ReadData(cmd,odev.guid);
                        // Checks whether the completed-homework table already holds a record
                        // matching these eight keys of the assignment.
                        cmd.CommandText = "exec reelistsp_yapilanodevtablosunda_kayit_varmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_kodu,@test_adi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(odev.odev_sube_kodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(odev.odev_akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(odev.odev_okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(odev.odev_sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(odev.odev_sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(odev.odev_derskodu));
                        cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(odev.odev_kaynakkodu));
                        cmd.Parameters.AddWithValue("@test_adi", Tools.getstring(odev.odev_kaynaktest));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // Only when no match exists is a new completed-homework record built. The
                        // same yapilanodev object is reused for every group, and each field is set
                        // again before the insert.
                        if (dt.Rows.Count == 0)
                        {
                            yapilanodev.guid = Tools.getstring(Guid.NewGuid());
                            yapilanodev.odev_verilen_guid = Tools.getstring(odev.guid);
                            yapilanodev.odev_sube_kodu = Tools.getstring(odev.odev_sube_kodu);
                            yapilanodev.odev_akademikyil = Tools.getstring(odev.odev_akademikyil);
                            yapilanodev.odev_okulduzeykodu = Tools.getstring(odev.odev_okulduzeykodu);
                            yapilanodev.odev_sinifduzeykodu = Tools.getstring(odev.odev_sinifduzeykodu);
                            yapilanodev.odev_sinifsubekodu = Tools.getstring(odev.odev_sinifsubekodu);
                            yapilanodev.odev_derskodu = Tools.getstring(odev.odev_derskodu);
                            yapilanodev.odev_kaynakkodu = Tools.getstring(odev.odev_kaynakkodu);
                            yapilanodev.odev_kaynaktest = Tools.getstring(odev.odev_kaynaktest);
                            yapilanodev.odev_kaynaksorusayisi = Tools.getstring(odev.odev_kaynaksorusayisi);
                            yapilanodev.odev_kaynaksayfaaraligi = Tools.getstring(odev.odev_kaynaksayfaaraligi);
                            // New records are always marked as done, with a fixed note and the
                            // current local time as the check date.
                            yapilanodev.odev_yapıldı = true;
                            yapilanodev.odev_yapıldı_aciklama = "Kontrol Edildi.";
                            yapilanodev.odev_verilis_tarihi = Tools.getdate(odev.odev_verilis_tarihi);
                            yapilanodev.odev_kontrol_tarihi = DateTime.Now;
                            c = yapilanodev.Insert(cmd);
                            // A failed insert rolls back everything this call has written so far
                            // and returns the insert's own result, so the caller sees that
                            // insert's failure message.
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                        }
                        // Walks the whole input list and keeps only entries whose guid equals the
                        // current group key. The effect is the same as visiting the group's own
                        // members, at the cost of groups times entries comparisons.
                        foreach (var row2 in parameters)
                        {
                            if (row.Key == row2.odev_guid)
                            {
                                cmd.CommandTimeout = 0;
                                // Looks for an existing check record for this student under the
                                // same eight assignment keys plus the student id.
                                cmd.CommandText = "exec reelistsp_odevkontroltablosunda_kayit_varmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@kaynak_kodu,@test_adi,@ogrenci_id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(odev.odev_sube_kodu));
                                cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(odev.odev_akademikyil));
                                cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(odev.odev_okulduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(odev.odev_sinifduzeykodu));
                                cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(odev.odev_sinifsubekodu));
                                cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(odev.odev_derskodu));
                                cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(odev.odev_kaynakkodu));
                                cmd.Parameters.AddWithValue("@test_adi", Tools.getstring(odev.odev_kaynaktest));
                                cmd.Parameters.AddWithValue("@ogrenci_id", Tools.getstring(row2.odev_ogrenciid));
                                SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                                DataTable dt2 = new DataTable();
                                da2.Fill(dt2);
                                // No check record yet: the student's personal assigned-homework
                                // guid is looked up before inserting.
                                if (dt2.Rows.Count == 0)
                                {
                                    cmd.CommandTimeout = 0;
                                    cmd.CommandText = "exec reelistsp_verilenodevguidgetir @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@sinifogr_kodu,@ders_kodu,@kaynak_kodu,@test_adi";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(odev.odev_sube_kodu));
                                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(odev.odev_akademikyil));
                                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(odev.odev_okulduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(odev.odev_sinifduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(odev.odev_sinifsubekodu));
                                    cmd.Parameters.AddWithValue("@sinifogr_kodu", Tools.getstring(row2.odev_ogrenciid));
                                    cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(odev.odev_derskodu));
                                    cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(odev.odev_kaynakkodu));
                                    cmd.Parameters.AddWithValue("@test_adi", Tools.getstring(odev.odev_kaynaktest));
                                    SqlDataAdapter dat = new SqlDataAdapter(cmd);
                                    DataTable datable = new DataTable();
                                    dat.Fill(datable);
                                    // A row is found only if the student received this assignment.
                                    // Its first column of the first row becomes the record's
                                    // verilen guid, and the teacher assignment guid is stored
                                    // alongside it.
                                    if (datable.Rows.Count!=0)
                                    {
                                        odevkontrol.odev_kontrol_guid = Tools.getstring(Guid.NewGuid());
                                        odevkontrol.odev_kontrol_verilen_guid = Tools.getstring(datable.Rows[0][0]);
                                        odevkontrol.odev_kontrol_ogretmen_verilen_guid = Tools.getstring(odev.guid);
                                        odevkontrol.odev_kontrol_sube_kodu = Tools.getstring(odev.odev_sube_kodu);
                                        odevkontrol.odev_kontrol_akademikyil = Tools.getstring(odev.odev_akademikyil);
                                        odevkontrol.odev_kontrol_okulduzeykodu = Tools.getstring(odev.odev_okulduzeykodu);
                                        odevkontrol.odev_kontrol_sinifduzeykodu = Tools.getstring(odev.odev_sinifduzeykodu);
                                        odevkontrol.odev_kontrol_sinifsubekodu = Tools.getstring(odev.odev_sinifsubekodu);
                                        odevkontrol.odev_kontrol_sinifogrkodu = Tools.getstring(row2.odev_ogrenciid);
                                        odevkontrol.odev_kontrol_derskodu = Tools.getstring(odev.odev_derskodu);
                                        odevkontrol.odev_kontrol_kaynakkodu = Tools.getstring(odev.odev_kaynakkodu);
                                        odevkontrol.odev_kontrol_kaynaktest = Tools.getstring(odev.odev_kaynaktest);
                                        odevkontrol.odev_kontrol_kaynaksorusayisi = Tools.getstring(odev.odev_kaynaksorusayisi);
                                        odevkontrol.odev_kontrol_kaynaksayfaaraligi = Tools.getstring(odev.odev_kaynaksayfaaraligi);
                                        // The check type goes through Tools.Tamsayi before it is
                                        // stored, and the note is copied from the entry as given.
                                        odevkontrol.odev_kontrol_tipi = Tools.Tamsayi(row2.odev_kontrol_tipi);
                                        odevkontrol.odev_kontrol_aciklama = Tools.getstring(row2.oodev_kontrol_aciklama);
                                        c = odevkontrol.Insert(cmd);
                                        if (!c.Basarili)
                                        {
                                            transaction.Rollback();
                                            return c;
                                        }
                                        // The message is overwritten for each student, so the
                                        // caller receives only the message of the last step that
                                        // ran.
                                        c.Sonuc = "Ödev Kontrol Başarıyla Eklenmiştir!";
                                    }
                                    else
                                    {
                                        // The student had no assigned-homework row, so no record
                                        // is written. Only Sonuc changes, and Basarili keeps
                                        // whatever value c had from the previous step.
                                        c.Sonuc = "Ödev Kontrol Başarıyla Eklenmiştir! Bu ödev verildiğinde kayıtlı olmayan öğrenciler bu kontrole tabi değildir. Bilginize!";
                                    }
                                    
                                }
                                else
                                {
                                    // A record already exists, so every check record for this
                                    // teacher assignment guid is deleted, for all students and not
                                    // only this one. Any later student of the same group who had a
                                    // record then finds none at the existence check and takes the
                                    // insert branch above.
                                    cmd.CommandText = "delete REEL_ODEV_KONTROL_TABLOSU where odev_kontrol_ogretmen_verilen_guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", Tools.getstring(odev.guid));
                                    // The affected-row count from ExecuteNonQuery becomes Basarili
                                    // through Tools.getbool, and a false result rolls back and
                                    // returns.
                                    c.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                                    if (!c.Basarili)
                                    {
                                        transaction.Rollback();
                                        return c;
                                    }
                                    cmd.CommandTimeout = 0;
                                    cmd.CommandText = "exec reelistsp_verilenodevguidgetir @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@sinifogr_kodu,@ders_kodu,@kaynak_kodu,@test_adi";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(odev.odev_sube_kodu));
                                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(odev.odev_akademikyil));
                                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(odev.odev_okulduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(odev.odev_sinifduzeykodu));
                                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(odev.odev_sinifsubekodu));
                                    cmd.Parameters.AddWithValue("@sinifogr_kodu", Tools.getstring(row2.odev_ogrenciid));
                                    cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(odev.odev_derskodu));
                                    cmd.Parameters.AddWithValue("@kaynak_kodu", Tools.getstring(odev.odev_kaynakkodu));
                                    cmd.Parameters.AddWithValue("@test_adi", Tools.getstring(odev.odev_kaynaktest));
                                    SqlDataAdapter da3 = new SqlDataAdapter(cmd);
                                    DataTable dt3 = new DataTable();
                                    da3.Fill(dt3);
                                    odevkontrol.odev_kontrol_guid = Tools.getstring(Guid.NewGuid());
                                    // Reads the first cell with no row check, so this path expects
                                    // the lookup to return a row. With none, the index access
                                    // throws and the outer catch reports the exception.
                                    odevkontrol.odev_kontrol_verilen_guid = Tools.getstring(dt3.Rows[0][0]);
                                    odevkontrol.odev_kontrol_ogretmen_verilen_guid = Tools.getstring(odev.guid);
                                    odevkontrol.odev_kontrol_sube_kodu = Tools.getstring(odev.odev_sube_kodu);
                                    odevkontrol.odev_kontrol_akademikyil = Tools.getstring(odev.odev_akademikyil);
                                    odevkontrol.odev_kontrol_okulduzeykodu = Tools.getstring(odev.odev_okulduzeykodu);
                                    odevkontrol.odev_kontrol_sinifduzeykodu = Tools.getstring(odev.odev_sinifduzeykodu);
                                    odevkontrol.odev_kontrol_sinifsubekodu = Tools.getstring(odev.odev_sinifsubekodu);
                                    odevkontrol.odev_kontrol_sinifogrkodu = Tools.getstring(row2.odev_ogrenciid);
                                    odevkontrol.odev_kontrol_derskodu = Tools.getstring(odev.odev_derskodu);
                                    odevkontrol.odev_kontrol_kaynakkodu = Tools.getstring(odev.odev_kaynakkodu);
                                    odevkontrol.odev_kontrol_kaynaktest = Tools.getstring(odev.odev_kaynaktest);
                                    odevkontrol.odev_kontrol_kaynaksorusayisi = Tools.getstring(odev.odev_kaynaksorusayisi);
                                    odevkontrol.odev_kontrol_kaynaksayfaaraligi = Tools.getstring(odev.odev_kaynaksayfaaraligi);
                                    odevkontrol.odev_kontrol_tipi = Tools.Tamsayi(row2.odev_kontrol_tipi);
                                    odevkontrol.odev_kontrol_aciklama = Tools.getstring(row2.oodev_kontrol_aciklama);
                                    c = odevkontrol.Insert(cmd);
                                    if (!c.Basarili)
                                    {
                                        transaction.Rollback();
                                        return c;
                                    }
                                    // Marks the result as an update rather than a first insert,
                                    // and the final message again comes from the last student
                                    // processed.
                                    c.Sonuc = "Ödev Kontrol Verileri Güncellenmiştir!";
                                }
                            }
                        }
                    }
                    // Commits only after every group and student is processed, so nothing is
                    // committed by this method until the end. Each failing insert or delete before
                    // that point rolls back and returns early.
                    transaction.Commit();
                    con.Close();
                }
            }
            catch (Exception r)
            {
                // Exceptions from any query or lookup end up here, with the exception text as the
                // result.
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Dispatcher for the class list of an assignment that has already been checked.
        /// </summary>
        public DefaultReturn OdevKontrolEdilenSinifListesi(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OdevKontrolEdilenSinifListesiLokal(parameters);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/OgretmenOdev/OdevKontrolEdilenSinifListesi", new List<string>(), session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Sends parameters.odev_id as the only argument of reelistsp_ogretmenodevkontrolguncelle
        /// and returns the resulting rows as JSON.
        /// </summary>
        public DefaultReturn OdevKontrolEdilenSinifListesiLokal(BaseClass parameters)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelistsp_ogretmenodevkontrolguncelle @yapılan_odev_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yapılan_odev_guid", Tools.getstring(parameters.odev_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                    con.Close();
                }
            }
            catch (Exception r)
            {
                c.Sonuc = r.ToString();
                c.Basarili = false;
            }
            return c;
        }
        /// <summary>
        /// Shared input for the list and lookup methods. The teacher name filters the list queries,
        /// and odev_id is used by the two methods that take a single assignment or record id.
        /// </summary>
        public class BaseClass
        {
            public string odev_ogretmen_adi { get; set; }
            public string odev_id { get; set; }
        }
        /// <summary>
        /// One student's check entry for save. odev_guid ties it to the teacher's assignment and
        /// decides its group, odev_ogrenciid identifies the student in every lookup, and the type
        /// and note fields are written to the check record.
        /// </summary>
        public class OdevKontrol
        {
            public string odev_sinifadi { get; set; }
            public string odev_ogrenciid { get; set; }
            /// <summary>
            /// Stored through Tools.Tamsayi as the check record's type.
            /// </summary>
            public int odev_kontrol_tipi { get; set; }
            public string oodev_kontrol_aciklama { get; set; }
            public string odev_guid { get; set; }
        }
    }
}
