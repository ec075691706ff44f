/*
 * Manages the rows of REEL_SINIF_OKUL_DUZEYLERI that link a class level (sod_sinifguid) to a
 * school level (sod_okulguid) for a branch code and academic year, with a capacity, a branch count
 * and a flag. Every public operation is a pair: a dispatcher that tests session.localdencalis and
 * either calls its local twin or calls the matching apireelist/api_1067 endpoint through
 * StaticClasses.GetApiSonuc2, and a local method that opens its own connection, switches to the
 * session's master database and runs SQL. Writes go through the REEL_SINIF_OKUL_DUZEYLERI row
 * object bound to the command, under a ReadCommitted transaction. Reads fill a DataTable and
 * return it as JSON in DefaultReturn.Sonuc. Local methods catch exceptions and report them as a
 * failed DefaultReturn instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Declares no fields of its own. Every method reads the connection string, session flags and
    /// master database from o and session, which come from BaseModel, and opens and disposes a
    /// separate connection per call.
    /// </summary>
    public class mdl_1067_sinifokulduzeytanimlari : BaseModel
    {
        public mdl_1067_sinifokulduzeytanimlari(Oturum o, SessionUser session)
            : base(o, session)
        {

        }

        /// <summary>
        /// One selected class level. KaydetLokal inserts one link row per Src and stores snf_guid
        /// as sod_sinifguid.
        /// </summary>
        public class Src
        {
            public string snf_guid { get; set; }
        }

        public class Baseclass
        {
            /// <summary>
            /// Class levels to link in KaydetLokal. An empty list is rejected with "Sınıf Seçiniz".
            /// A null list throws at Count, and the outer catch reports it as exception text.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// School level guid shared by every row KaydetLokal inserts. KaydetLokal rejects both
            /// null and empty before it reads or writes any row.
            /// </summary>
            public string od_guid { get; set; }
            /// <summary>
            /// Nullable so the insert checks can reject both a missing value and zero. It is
            /// converted with Tools.Tamsayi when stored.
            /// </summary>
            public int? kontejyan { get; set; }
            public int? sinifsubesayisi { get; set; }
            /// <summary>
            /// Copied into sod_alanvarmi on insert and on update.
            /// </summary>
            public bool alanvarmi { get; set; }
            /// <summary>
            /// Row key (sod_guid) that Guncellelocal uses to find the row to update. KaydetLokal
            /// ignores it and generates a fresh guid for each row.
            /// </summary>
            public string guid { get; set; }
            /// <summary>
            /// Together with akademikyil, the class guid and the school guid, this forms the key
            /// KaydetLokal checks for duplicates before each insert.
            /// </summary>
            public string subekodu { get; set; }
            public string akademikyil { get; set; }
        }


        /// <summary>
        /// Entry point for saving. In local mode the rows are written directly. Otherwise bc is
        /// serialized to JSON and sent as the only argument of the Kaydet endpoint, and the API's
        /// DefaultReturn is returned.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // Tools.getbool turns the session's localdencalis setting into the switch between
            // direct SQL and the remote API. Every public method below starts with the same test.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);               
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Inserts one row per entry in bc.ds inside a single transaction. Commit runs only after
        /// the loop finishes, so nothing is kept unless every entry passes validation and inserts.
        /// For example, a ds with class guids C1 and C2, school S, year Y and branch B gives two
        /// rows that share S, Y, B, the capacity and the branch count, each with its own sod_guid.
        /// Validation failures and duplicates return early with Basarili false and a message.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
        
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))

                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // All tables are in the session's master database, so the connection is
                    // switched before the row object is bound to the command.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    t.Temizle();

                    // The transaction must be set on cmd before the command runs anything.
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command carries that transaction.
                    SqlTransaction sqltr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltr;
                    // Null and empty school guids are treated alike. Returning here leaves the
                    // using block, and disposing the connection drops the uncommitted transaction.
                    if (bc.od_guid == "" || bc.od_guid == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Okul Seçiniz";

                        return dr;
                    }

                    // Checked before the loop, so an empty selection never reaches the database.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Seçiniz";
                        return dr;
                    }
                    // Each class gets a duplicate lookup and then its own insert. If a later entry
                    // is a duplicate, the loop stops after earlier inserts have run. Commit is
                    // never reached in that case, so those inserts are not kept.
                    foreach (var src in bc.ds)
                    {
                        // The lookup matches the same four columns the insert fills, so an
                        // existing row for this year, branch, class and school counts as a
                        // duplicate.
                        cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_akademikyil=@sod_akademikyil and sod_sube=@sod_sube and sod_sinifguid=@sod_sinifguid and sod_okulguid=@sod_okulguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sod_akademikyil", Tools.getstring(bc.akademikyil));
                        cmd.Parameters.AddWithValue("@sod_sube", Tools.getstring(bc.subekodu));
                        cmd.Parameters.AddWithValue("@sod_sinifguid", Tools.getguid(src.snf_guid));
                        cmd.Parameters.AddWithValue("@sod_okulguid", Tools.getguid(bc.od_guid));
                        // ReadData returns true when the query matched a row, which here means the
                        // link already exists.
                        if (t.ReadData(cmd))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Okula Ait Sınıf Daha Önce Tanımalnmıştır ...";
                            return dr;
                        }

                        // Capacity and branch count are checked inside the loop, after the first
                        // duplicate lookup. If the first class is already linked, the duplicate
                        // message is returned instead of this one. Zero and null are rejected
                        // alike.
                        if (bc.kontejyan == 0 || bc.kontejyan == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Sınıf Kontejyan Bilgisini Giriniz";
                            dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
                            return dr;
                        }

                        if (bc.sinifsubesayisi == 0 || bc.sinifsubesayisi == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Sınıf Şube Sayısını Giriniz";
                            dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
                            return dr;
                        }

                        // Create and last-update stamps both take the current time and user, so a
                        // new row starts with matching audit pairs.
                        t.sod_createdate = DateTime.Now;
                        t.sod_createuser = o.session.userid;
                        t.sod_lastupdate = DateTime.Now;
                        t.sod_lastupuser = o.session.userid;
                        t.sod_okulguid = Tools.getguid(bc.od_guid);
                        t.sod_sinifguid = Tools.getguid(src.snf_guid);
                        t.sod_akademikyil = Tools.getstring(bc.akademikyil);
                        t.sod_sube = Tools.getstring(bc.subekodu);
                        t.sod_kontejyan = Tools.Tamsayi(bc.kontejyan);
                        t.sod_sinifsubesayisi = Tools.Tamsayi(bc.sinifsubesayisi);
                        t.sod_alanvarmi = Tools.getbool(bc.alanvarmi);
                        // Each row gets a fresh sod_guid. SilLocal and Guncellelocal later look
                        // rows up by this key.
                        t.sod_guid = Guid.NewGuid();
                        // dr is replaced by Insert's result. On failure its Sonuc already holds
                        // the insert error, which is then prefixed with "Kayıt Hatası: ".
                        dr = t.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            sqltr.Rollback();
                            dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    // Reached only when every entry in ds was inserted. Commit makes all the rows
                    // visible together.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    sqltr.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a null ds or a failed Commit. The full
                // exception text becomes Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Dispatches the full listing. The remote branch calls the Listele endpoint with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/Listele", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns every link row plus two extra columns, okuladi and sinifadi. These come from
        /// correlated subqueries against the school level table and the class table. The filled
        /// DataTable is serialized to JSON.
        /// </summary>
        public DefaultReturn Listelelocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);

                    // with(nolock) on each table lets the read go ahead without waiting for locks
                    // held by writers.
                    cmd.CommandText = "select *,(select od_adi from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=sod_okulguid) as okuladi,(select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=sod_sinifguid) as sinifadi from REEL_SINIF_OKUL_DUZEYLERI with(nolock)";
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    // SQL Server reports a missing table as "Invalid object name ...". That case
                    // becomes a prompt to define school levels first, with Hatakodu set. Any other
                    // error returns its full exception text.
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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

        /// <summary>
        /// Dispatches deletion by row guid. The remote branch calls the Sil endpoint.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/Sil", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Looks up the row by sod_guid, then deletes it by the numeric sod_id that ReadData
        /// loaded. No transaction is opened, since Delete is the only write.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_guid=@sod_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sod_guid", Tools.getguid(guid));
                    // If no row matches, Delete is skipped and Basarili keeps the value the new
                    // DefaultReturn started with. That value then chooses the message below.
                    if (t.ReadData(cmd))
                    {
                        // Delete's result is stored directly in Basarili. Its argument is the
                        // sod_id read from the matched row.
                        dr.Basarili = t.Delete(cmd, Tools.Tamsayi(t.sod_id));
                    }
                    // Only Basarili chooses the message. Both branches replace Sonuc with a fixed
                    // text.
                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Okul Düzeyi-Sınıf Düzeyi İlişkisi Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Okul Düzeyi-Sınıf Düzeyi İlişkisi Silinemedi";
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

        /// <summary>
        /// Dispatches an update. Like Kaydet, the remote branch sends bc as JSON in a one-item
        /// argument list.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Loads the row by bc.guid and rewrites only capacity, branch count, flag, year and branch
        /// code. School, class, sod_guid and audit fields keep what ReadData loaded. For example,
        /// bc with guid G, kontejyan 30 and sinifsubesayisi 2 changes those two columns, plus year,
        /// branch and flag, on row G.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    t.Temizle();
                    // Attached to cmd before the lookup runs. The lookup and the update then share
                    // one transaction.
                    SqlTransaction sqltr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltr;
                    cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_guid=@sod_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sod_guid", Tools.getguid(bc.guid));
                    // The row object is filled from the matched row, so Update writes back the
                    // loaded values for every column not assigned below.
                    t.ReadData(cmd);
                    t.sod_kontejyan = Tools.Tamsayi(bc.kontejyan);
                    t.sod_sinifsubesayisi = Tools.Tamsayi(bc.sinifsubesayisi);
                    t.sod_alanvarmi = Tools.getbool(bc.alanvarmi);
                    t.sod_akademikyil = Tools.getstring(bc.akademikyil);
                    t.sod_sube = Tools.getstring(bc.subekodu);
                    

                    // Update's DefaultReturn replaces dr. On failure the transaction is rolled
                    // back and the error is prefixed with "Güncelleme Hatası: ".
                    dr = t.Update(cmd);
                    if (!dr.Basarili)
                    {
                        sqltr.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    // Overwrites whatever Update put in Sonuc with a fixed success text before
                    // committing.
                    dr.Sonuc = "Güncelleme Başarılı";
                    dr.Basarili = true;
                    sqltr.Commit();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from Open, ChangeDatabase, ReadData, Update or Commit all land here
                // as full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Dispatches the per-school, per-branch class listing. The remote branch calls the
        /// OkulaGoreSiniflar endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflar(string guid, string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OkulaGoreSiniflarlocal(guid, sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OkulaGoreSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Lists link rows for one school level and one branch code. Each row carries its class
        /// name in snf_adi, and the JSON holds every link column plus that name.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflarlocal(string guid, string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                     // top 1 makes the correlated subquery return at most one name per row.
                     cmd.CommandText = "select *,(select top 1 snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=sod_sinifguid) as snf_adi from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@sod_okulguid  and sod_sube=@sod_sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sod_okulguid", Tools.getguid(guid));
                    cmd.Parameters.AddWithValue("@sod_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    // The same missing-table mapping as in Listelelocal, but here the text asks
                    // for class levels to be defined.
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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

        /// <summary>
        /// Dispatches the teacher-specific class listing for a school level. The remote branch
        /// calls the OkulaGoreSiniflarOgretmen endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflarOgretmen(string guid, string ogretmenguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OkulaGoreSiniflarOgretmenlocal(guid, ogretmenguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OkulaGoreSiniflarOgretmen", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Finds the distinct classes a teacher teaches within one school level. The query walks
        /// from teacher-branch assignments to class branches, then to classes via
        /// snfsube_sinifduzeyguid, then to link rows of that class.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflarOgretmenlocal(string guid, string ogretmenguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Grouping by sod_sinifguid and snf_adi collapses several branches or links of
                    // the same class into one row. MAX(snf_adi) is needed in ORDER BY because of
                    // the GROUP BY, and it yields each group's own name, so rows come out in
                    // descending name order.
                    cmd.CommandText = @"SELECT snf_adi,sod_sinifguid FROM REEL_SUBE_OGRETMENLERI so

inner join REEL_SINIIF_SUBELERI s with(nolock) on so.sube_ogretmen_sube_guid=s.snfsube_guid
inner join REEL_SINIFLAR sinif with(nolock) on sinif.snf_guid=snfsube_sinifduzeyguid
inner join REEL_SINIF_OKUL_DUZEYLERI sod with(nolock) on sod.sod_sinifguid=snf_guid

where sube_ogretmen_ogretmen_guid=@ogretmenguid and sod_okulguid=@okulduzeyguid group by sod_sinifguid,snf_adi order by MAX(snf_adi) desc
";
                    cmd.Parameters.Clear();
                    // The school level guid is bound as @okulduzeyguid and matched against
                    // sod_okulguid, and the teacher guid filters the assignments.
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getguid(guid));
                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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

        /// <summary>
        /// Dispatches the multi-select listing that takes several school levels at once. The remote
        /// branch calls the OkulaGoreSiniflarCoktanSecmeli endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflarCoktanSecmeli(List<string> okulduzeyleri)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OkulaGoreSiniflarCoktanSecmelilocal(okulduzeyleri);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OkulaGoreSiniflarCoktanSecmeli", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Joins the selected school level guids into one comma-separated string and passes it as a
        /// single parameter to the stored procedure
        /// reelistsp_1067_okullaragoresiniflarcoktansecmeli. The procedure's result set is returned
        /// as JSON.
        /// </summary>
        public DefaultReturn OkulaGoreSiniflarCoktanSecmelilocal(List<string> okulduzeyleri)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // For example, [A, B, C] builds "A,B,C," and Remove then strips the trailing
                    // comma to give "A,B,C". An empty list leaves nothing to trim, so Remove gets
                    // -1 and throws ArgumentOutOfRangeException, which the catch below reports as
                    // exception text.
                    string okullar = "";
                    foreach (string x in okulduzeyleri)
                    {
                        okullar += x + ",";
                    }
                    okullar = okullar.Remove(okullar.Length - 1);
                    cmd.CommandText = "exec reelistsp_1067_okullaragoresiniflarcoktansecmeli @sod_okulguid";
                    cmd.Parameters.Clear();
                   
                    // The whole list travels as one string value, not one parameter per school
                    // level.
                    cmd.Parameters.AddWithValue("@sod_okulguid", Tools.getstring(okullar));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
      
        /// <summary>
        /// Dispatches the listing of all classes. The remote branch calls the TumSiniflar endpoint
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn TumSiniflar()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TumSiniflarlocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/TumSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns every row of the class table itself, not the link table, without any filter.
        /// </summary>
        public DefaultReturn TumSiniflarlocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    cmd.CommandText = "select * from REEL_SINIFLAR with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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

        /// <summary>
        /// Dispatches the per-branch listing across all school levels. The remote branch calls the
        /// OkulaGoreTumSiniflar endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OkulaGoreTumSiniflar(string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OkulaGoreTumSiniflarlocal(sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OkulaGoreTumSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Works like OkulaGoreSiniflarlocal but filters only by branch code. Links from every
        /// school level come back, each with its class name in snf_adi.
        /// </summary>
        public DefaultReturn OkulaGoreTumSiniflarlocal(string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    cmd.CommandText = " select *,(select top 1 snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=sod_sinifguid) as snf_adi from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_sube=@sod_sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sod_sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
        /// <summary>
        /// Dispatches the survey-based class listing. The remote branch calls the
        /// AnketlereGoreSiniflar endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn AnketlereGoreSiniflar(string anketguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = AnketlereGoreSiniflarlocal(anketguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/AnketlereGoreSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Lists the distinct class levels that have surveys in the given survey group whose start
        /// and end dates frame today. Grouping by name and guid merges several surveys on the same
        /// class into one row, ordered by name descending.
        /// </summary>
        public DefaultReturn AnketlereGoreSiniflarlocal(string anketguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Start date, end date and getdate() are each turned into text with CONVERT
                    // style 105 (dd-mm-yyyy) before comparing, and anket_grup_guid is matched
                    // against @guid.
                    cmd.CommandText = @"
select snf_adi,snf_guid from REEL_ANKET_TANIMLARI anket with(nolock)

inner join REEL_SINIFLAR snf with(nolock) on snf.snf_guid=anket_sinifduzeyi_guid

where ( CONVERT( varchar,anket.anket_baslangictarihi,105) <=(CONVERT( varchar,(select getdate()),105)) and CONVERT( varchar,anket.anket_bitistarihi,105) >= (CONVERT( varchar,(select getdate()),105))) and anket.anket_grup_guid=@guid

group by snf_adi,snf_guid 

order by snf_adi desc



";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(anketguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Sınıf Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
        /// <summary>
        /// Dispatches the per-branch, per-year class listing. The remote branch calls the
        /// SubelereGoreSiniflar endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn SubelereGoreSiniflar(string sube, string akademikyil)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SubelereGoreSiniflarlocal(sube,akademikyil);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/SubelereGoreSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Lists the distinct classes linked for one branch code and academic year. Links of the
        /// same class under different school levels fold into one row. snf_sirano is grouped so it
        /// can order the result.
        /// </summary>
        public DefaultReturn SubelereGoreSiniflarlocal(string sube , string akademikyil)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);

                    cmd.CommandText = @"
select snf_adi,snf_guid from REEL_SINIF_OKUL_DUZEYLERI with(nolock)


inner join REEL_SINIFLAR with(nolock) on snf_guid=sod_sinifguid

where sod_akademikyil=@akademikyil and sod_sube=@sube
group by snf_adi,snf_guid,snf_sirano
order by snf_sirano

";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        // A missing table here yields the school-level prompt, as in Listelelocal.
                        dr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
        /// <summary>
        /// Dispatches the listing for the signed-in teacher. The remote branch calls the
        /// OgretmeneGoreSiniflar endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OgretmeneGoreSiniflar(string akademikyil,string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgretmeneGoreSiniflarlocal(akademikyil,sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OgretmeneGoreSiniflar", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Only teacher users get a result. The stored procedure reelsp_1067_OgretmeneGoreSiniflar
        /// receives the branch code, the year and the session's numeric user id, and its rows are
        /// returned as JSON.
        /// </summary>
        public DefaultReturn OgretmeneGoreSiniflarlocal(string akademikyil,string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIF_OKUL_DUZEYLERI t = new REEL_SINIF_OKUL_DUZEYLERI(cmd);

                    // Any other user type gets a message without running a query. Returning here
                    // leaves the using block, so the connection is still disposed.
                    if (session.kullanicitipi != enumarations.KullaniciTipleri.ÖĞRETMEN)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğretmen Kullanıcı İli Giriş Yapmalısınız";
                        return dr;
                    }

                    cmd.CommandText = "exec reelsp_1067_OgretmeneGoreSiniflar @subekodu, @akademikyil,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    // The teacher is identified by the session's user id converted with
                    // Tools.Tamsayi, not by a guid argument.
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);
                    
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
        /// <summary>
        /// Dispatches the listing for an explicitly given teacher. The remote branch calls the
        /// OgretmeneGoreSiniflar2 endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn OgretmeneGoreSiniflar2(string akademikyil, string sube,string ogretmen)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgretmeneGoreSiniflar2local(akademikyil, sube,ogretmen);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1067/OgretmeneGoreSiniflar2", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Works like SubelereGoreSiniflarlocal but keeps only classes for which the given teacher
        /// guid has a branch assignment. The teacher comes from the argument, not from the session,
        /// so no user type check is made.
        /// </summary>
        public DefaultReturn OgretmeneGoreSiniflar2local(string akademikyil, string sube,string ogretmen)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The IN subquery collects class level guids from teacher assignments joined
                    // to class branches. The outer grouping then returns each qualifying class
                    // once, ordered by snf_sirano.
                    cmd.CommandText = @"


select snf_adi,snf_guid from REEL_SINIF_OKUL_DUZEYLERI with(nolock)


inner join REEL_SINIFLAR with(nolock) on snf_guid=sod_sinifguid


where sod_akademikyil=@akademikyil and sod_sube=@sube and sod_sinifguid in (select snfsube_sinifduzeyguid from REEL_SUBE_OGRETMENLERI inner join REEL_SINIIF_SUBELERI ON snfsube_guid=sube_ogretmen_sube_guid where sube_ogretmen_ogretmen_guid=@ogretmenguid)
group by snf_adi,snf_guid,snf_sirano
order by snf_sirano

";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    // The teacher guid is converted with Tools.getguid and bound as @ogretmenguid
                    // for the subquery.
                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmen));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtx);

                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool startsWithMessage = error.StartsWith("Invalid object name");
                    if (startsWithMessage)
                    {
                        dr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.YetkiYok;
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
    }
}
