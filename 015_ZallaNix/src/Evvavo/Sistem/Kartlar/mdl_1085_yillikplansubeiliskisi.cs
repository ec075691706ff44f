/*
 * Manages REEL_YILLIK_PLANLAR rows and their REEL_YILLIK_PLANLAR_OZET summary rows, either
 * directly in SQL Server or by forwarding the call to a web API. Each public operation checks
 * o.session.localdencalis. When it is true, the matching Local method runs against the masterdb
 * database. Otherwise the request is handed as JSON to OrtakTanimlar.StaticClasses.GetApiSonuc2
 * under an apireelist path. KaydetLokal copies a REEL_ORTAK_YILLIK_PLAN_OZET record, and all of
 * its REEL_ORTAK_YILLIK_PLAN rows, into one new summary and one detail row per source row per
 * selected section. YeniDersEkleLocal and Guncellelocal add or change single detail rows, each
 * inside one ReadCommitted transaction. EkleLocal only builds Guncellecl preview rows and writes
 * nothing, and every outcome, error text included, returns through DefaultReturn.Basarili and
 * Sonuc.
 */
using DalleDex.Structure;
using DalleDex.Evvavo.Sistem.Kartlar;
using DalleDex.Evvavo.Ogretmen;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Model built on OrtakTanimlar.BaseModel. Every method reads the base members o (connection
    /// string, localdencalis, masterdb, userid) and session (apipath). Each public method is a thin
    /// dispatcher paired with a Local method that holds the SQL. The nested classes at the end are
    /// the request and row shapes that callers pass in and receive back as JSON.
    /// </summary>
    public class mdl_1085_yillikplansubeiliskisi : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Only forwards the session objects to the base and sets no state of its own, so one
        /// instance can serve any sequence of calls; each call opens its own connection.
        /// </summary>
        public mdl_1085_yillikplansubeiliskisi(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Entry point for importing a shared plan into section-level rows. With localdencalis true
        /// the work runs in-process through KaydetLokal. Otherwise bc is serialized with
        /// Tools.tojson and sent as the single list argument to the api_1085/Kaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(mdl_1085_yillikplansubeiliskisi.Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                // GetApiSonuc2 receives the endpoint built from session.apipath and the class name
                // from GetType().Name; its DefaultReturn is returned to the caller as the whole
                // result.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1085/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Copies the REEL_ORTAK_YILLIK_PLAN_OZET record identified by subeyplan_yillikplanguid
        /// into a new REEL_YILLIK_PLANLAR_OZET row. Then, for every section reference in every ds1
        /// group, it copies each REEL_ORTAK_YILLIK_PLAN row of that plan into REEL_YILLIK_PLANLAR,
        /// pointing at the new summary. The import is one transaction: a duplicate section, an
        /// empty group or any failed insert rolls back everything, the summary included.
        /// </summary>
        public DefaultReturn KaydetLokal(mdl_1085_yillikplansubeiliskisi.Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    // Every query and entity in this method goes through the single command com,
                    // so switching its connection to session.masterdb here decides which database
                    // all reads and writes reach.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Both entity wrappers are bound to com and receive it again in Insert.
                    // Temizle resets the detail entity, whose fields are then reassigned for every
                    // copied row.
                    REEL_YILLIK_PLANLAR REEL_YILLIK_PLANLAR = new REEL_YILLIK_PLANLAR(com);
                    REEL_YILLIK_PLANLAR_OZET REEL_YILLIK_PLANLAR_OZET = new REEL_YILLIK_PLANLAR_OZET(com);
                    REEL_YILLIK_PLANLAR.Temizle();
                    // Assigning the transaction to com enlists every later statement, lookups
                    // included; SqlCommand on a connection with an open transaction has to carry
                    // that transaction to run.
                    SqlTransaction tran = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    com.Transaction = tran;
                    // These four checks reject only null, so an empty string passes. They return
                    // before anything is written, leaving the begun transaction uncommitted until
                    // the using block disposes the connection.
                    if (bc.subeyplan_okulguid == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Okul Seçiniz";
                        return dr;
                    }
                    if (bc.subeyplan_yillikplanguid == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Yıllık Plan Seçiniz";
                        return dr;
                    }
                    if (bc.subeyplan_sinifguid == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Seçiniz";
                        return dr;
                    }
                    if (bc.subeyplan_kodu == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Seçiniz";
                        return dr;
                    }
                    // Loads the shared summary row. dt is kept for the whole method because its
                    // first row supplies the sinifduzeyi, ders and brans guids that the duplicate
                    // checks inside the section loop use.
                    com.CommandText = "SELECT * FROM REEL_ORTAK_YILLIK_PLAN_OZET with(nolock) where oplano_guid=@oplano_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@oplano_guid", Tools.getguid(bc.subeyplan_yillikplanguid));
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dt);
                    // When the shared summary exists, its level, course, brans, kodu and adi are
                    // copied into a new per-section summary. The yearly hour total, akademik yil
                    // and subekodu come from the request. yplano_ozetguid keeps the link back to
                    // the shared plan; both the duplicate check below and
                    // SubeyeGoreMaxEklenenDersSayisiLocal filter on it.
                    if (dt.Rows.Count > 0)
                    {
                        REEL_YILLIK_PLANLAR_OZET.yplano_createdate = DateTime.Now;
                        REEL_YILLIK_PLANLAR_OZET.yplano_createuser = o.session.userid;
                        REEL_YILLIK_PLANLAR_OZET.yplano_lastupdate = DateTime.Now;
                        REEL_YILLIK_PLANLAR_OZET.yplano_lastupuser = o.session.userid;
                        REEL_YILLIK_PLANLAR_OZET.yplano_sinifduzeyiguid = Tools.getguid(dt.Rows[0]["oplano_sinifduzeyiguid"]);
                        REEL_YILLIK_PLANLAR_OZET.yplano_dersguid = Tools.getguid(dt.Rows[0]["oplano_dersguid"]);
                        REEL_YILLIK_PLANLAR_OZET.yplano_bransguid = Tools.getguid(dt.Rows[0]["oplano_bransguid"]);
                        REEL_YILLIK_PLANLAR_OZET.yplano_kodu = Tools.getstring(dt.Rows[0]["oplano_kodu"]);
                        REEL_YILLIK_PLANLAR_OZET.yplano_adi = Tools.getstring(dt.Rows[0]["oplano_adi"]);
                        REEL_YILLIK_PLANLAR_OZET.yplano_ozetguid = Tools.getguid(bc.subeyplan_yillikplanguid);
                        REEL_YILLIK_PLANLAR_OZET.yplano_yillik_ders_saati = Tools.Tamsayi(bc.toplam_yillik_ders_saati);
                        REEL_YILLIK_PLANLAR_OZET.yplan_akademikyilkodu = Tools.getstring(bc.subeyplan_akademikyil);
                        REEL_YILLIK_PLANLAR_OZET.yplan_subekodu = Tools.getstring(bc.subeyplan_kodu);
                        // This fresh guid is the key every detail row inserted below stores in
                        // yplan_ozetguid, so one summary row groups the copies for all sections
                        // selected in this call.
                        REEL_YILLIK_PLANLAR_OZET.yplano_guid = Guid.NewGuid();

                        // Insert returns its own DefaultReturn. On failure the transaction is
                        // rolled back and the entity's message is returned with a prefix, so the
                        // caller sees which step failed.
                        dr = REEL_YILLIK_PLANLAR_OZET.Insert(com);
                        if (!dr.Basarili)
                        {
                            tran.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    // Each ds1 group must hold at least one entry; otherwise the transaction is
                    // rolled back even if the summary insert already succeeded. Groups are handled
                    // in order. Example: groups with 2 and 0 entries copy all rows for the first
                    // group, then reach the empty group and undo everything.
                    foreach (var item in bc.ds1)
                    {
                        if(item.snfsube_guid.Count == 0)
                        {
                            tran.Rollback();
                            dr.Sonuc = "Şube Seçiniz";
                            dr.Basarili = false;
                            return dr;
                        }
                        // item2 is a section reference whose meaning depends on bc.sanalsinifmi.
                        // When true it is a snfsube_adi to resolve; otherwise it is already a
                        // snfsube_guid string. The two branches below then run the same duplicate
                        // check and copy, differing only in that resolved value.
                        foreach (var item2 in item.snfsube_guid)
                        {
                            string snfsub = "";
                            if (bc.sanalsinifmi == true)
                            {
                                // Resolves the name to the guid of a row flagged
                                // snfsube_sanalsinifmi = 1. ExecuteScalar yields the first column
                                // of the first matching row, and Tools.getstring turns it into the
                                // string later bound to @sinifsube and stored in
                                // yplan_sinifsubeguid.
                                com.CommandText = "select snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sanalsinifmi = 1 and snfsube_adi=@adi";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@adi", item2);
                                snfsub = Tools.getstring(com.ExecuteScalar());
                                // Looks for detail rows already copied from this shared plan
                                // (yplano_ozetguid) for the same level, course, brans, akademik
                                // yil, subekodu and section. Any hit means this section was
                                // imported before. The whole import is then rolled back with the
                                // 'already imported' message instead of adding a second copy.
                                com.CommandText = @"select * from REEL_YILLIK_PLANLAR_OZET with(nolock)

inner join REEL_YILLIK_PLANLAR on yplan_ozetguid=yplano_guid

where yplano_sinifduzeyiguid=@yplano_sinifduzeyiguid and yplano_dersguid=@yplano_dersguid and yplano_bransguid=@yplano_bransguid and yplan_akademikyilkodu=@yplan_akademikyilkodu and yplan_subekodu=@yplan_subekodu and yplan_sinifsubeguid=@sinifsube
and yplano_ozetguid=@yplano_ozetguid
";
                                com.Parameters.Clear();
                                // Reads dt.Rows[0] again, so this step depends on the shared
                                // summary having been found by the first query.
                                com.Parameters.AddWithValue("@yplano_sinifduzeyiguid", Tools.getguid(dt.Rows[0]["oplano_sinifduzeyiguid"]));
                                com.Parameters.AddWithValue("@yplano_dersguid", Tools.getguid(dt.Rows[0]["oplano_dersguid"]));
                                com.Parameters.AddWithValue("@yplano_bransguid", Tools.getguid(dt.Rows[0]["oplano_bransguid"]));
                                com.Parameters.AddWithValue("@yplan_akademikyilkodu", Tools.getstring(bc.subeyplan_akademikyil));
                                com.Parameters.AddWithValue("@yplan_subekodu", Tools.getstring(bc.subeyplan_kodu));
                                com.Parameters.AddWithValue("@sinifsube", Tools.getguid(snfsub));
                                com.Parameters.AddWithValue("@yplano_ozetguid", Tools.getguid(bc.subeyplan_yillikplanguid));
                                DataTable dt1 = new DataTable();
                                SqlDataAdapter da1 = new SqlDataAdapter(com);
                                da1.Fill(dt1);
                                if (dt1.Rows.Count > 0)
                                {
                                    tran.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Daha önce yıllık plan içeri alınmıştır";
                                    return dr;
                                }
                                // Fetches the shared plan's detail rows again for every section,
                                // so the same rows are copied once per section.
                                com.CommandText = "SELECT * FROM REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_ozetguid=@oplan_ozetguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@oplan_ozetguid", Tools.getguid(bc.subeyplan_yillikplanguid));
                                DataTable dt2 = new DataTable();
                                SqlDataAdapter da2 = new SqlDataAdapter(com);
                                da2.Fill(dt2);
                                if (dt2.Rows.Count > 0)
                                {
                                    // One REEL_YILLIK_PLANLAR insert is made per source row.
                                    // Example: a shared plan with 36 rows and two resolved
                                    // sections yields 72 inserts under one summary guid, told
                                    // apart only by yplan_sinifsubeguid.
                                    for (int i = 0; i < dt2.Rows.Count; i++)
                                    {
                                        REEL_YILLIK_PLANLAR.yplan_createdate = DateTime.Now;
                                        REEL_YILLIK_PLANLAR.yplan_createuser = o.session.userid;
                                        REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                                        REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                                        REEL_YILLIK_PLANLAR.yplan_dersno = Tools.Tamsayi(dt2.Rows[i]["oplan_dersno"]);
                                        REEL_YILLIK_PLANLAR.yplan_unite = Tools.getguid(dt2.Rows[i]["oplan_unite"]);
                                        REEL_YILLIK_PLANLAR.yplan_konu = Tools.getguid(dt2.Rows[i]["oplan_konu"]);
                                        REEL_YILLIK_PLANLAR.yplan_kazanim = Tools.getguid(dt2.Rows[i]["oplan_kazanim"]);
                                        // Links the copy to the per-section summary created above,
                                        // not to the shared plan.
                                        REEL_YILLIK_PLANLAR.yplan_ozetguid = Tools.getguid(REEL_YILLIK_PLANLAR_OZET.yplano_guid);
                                        REEL_YILLIK_PLANLAR.yplan_altkonu = Tools.getguid(dt2.Rows[i]["oplan_altkonu"]);
                                        REEL_YILLIK_PLANLAR.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(dt2.Rows[i]["oplan_ogrenme_ogretmen_yontem_ve_teknikleri"]);
                                        REEL_YILLIK_PLANLAR.yplan_unitede_gecen_kavramlar = Tools.getstring(dt2.Rows[i]["oplan_unitede_gecen_kavramlar"]);
                                        REEL_YILLIK_PLANLAR.yplan_sinifsubeguid = Tools.getguid(snfsub);
                                        // yplan_aktarildi true marks the row as copied here. Each
                                        // row gets its own new yplan_guid, while the same entity
                                        // instance is reused for every insert.
                                        REEL_YILLIK_PLANLAR.yplan_aktarildi = true;
                                        REEL_YILLIK_PLANLAR.yplan_guid = Guid.NewGuid();
                                        dr = REEL_YILLIK_PLANLAR.Insert(com);
                                        if (!dr.Basarili)
                                        {
                                            tran.Rollback();
                                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                            return dr;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Non-virtual path: item2 already holds the section guid, so it
                                // goes straight into @sinifsube and later into
                                // yplan_sinifsubeguid. The check and copy are otherwise identical
                                // to the branch above.
                                com.CommandText = @"select * from REEL_YILLIK_PLANLAR_OZET with(nolock)

inner join REEL_YILLIK_PLANLAR on yplan_ozetguid=yplano_guid

where yplano_sinifduzeyiguid=@yplano_sinifduzeyiguid and yplano_dersguid=@yplano_dersguid and yplano_bransguid=@yplano_bransguid and yplan_akademikyilkodu=@yplan_akademikyilkodu and yplan_subekodu=@yplan_subekodu and yplan_sinifsubeguid=@sinifsube
and yplano_ozetguid=@yplano_ozetguid
";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@yplano_sinifduzeyiguid", Tools.getguid(dt.Rows[0]["oplano_sinifduzeyiguid"]));
                                com.Parameters.AddWithValue("@yplano_dersguid", Tools.getguid(dt.Rows[0]["oplano_dersguid"]));
                                com.Parameters.AddWithValue("@yplano_bransguid", Tools.getguid(dt.Rows[0]["oplano_bransguid"]));
                                com.Parameters.AddWithValue("@yplan_akademikyilkodu", Tools.getstring(bc.subeyplan_akademikyil));
                                com.Parameters.AddWithValue("@yplan_subekodu", Tools.getstring(bc.subeyplan_kodu));
                                com.Parameters.AddWithValue("@sinifsube", Tools.getguid(item2));
                                com.Parameters.AddWithValue("@yplano_ozetguid", Tools.getguid(bc.subeyplan_yillikplanguid));
                                DataTable dt1 = new DataTable();
                                SqlDataAdapter da1 = new SqlDataAdapter(com);
                                da1.Fill(dt1);
                                if (dt1.Rows.Count > 0)
                                {
                                    tran.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Daha önce yıllık plan içeri alınmıştır";
                                    return dr;
                                }
                                com.CommandText = "SELECT * FROM REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_ozetguid=@oplan_ozetguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@oplan_ozetguid", Tools.getguid(bc.subeyplan_yillikplanguid));
                                DataTable dt2 = new DataTable();
                                SqlDataAdapter da2 = new SqlDataAdapter(com);
                                da2.Fill(dt2);
                                if (dt2.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dt2.Rows.Count; i++)
                                    {
                                        REEL_YILLIK_PLANLAR.yplan_createdate = DateTime.Now;
                                        REEL_YILLIK_PLANLAR.yplan_createuser = o.session.userid;
                                        REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                                        REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                                        REEL_YILLIK_PLANLAR.yplan_dersno = Tools.Tamsayi(dt2.Rows[i]["oplan_dersno"]);
                                        REEL_YILLIK_PLANLAR.yplan_unite = Tools.getguid(dt2.Rows[i]["oplan_unite"]);
                                        REEL_YILLIK_PLANLAR.yplan_konu = Tools.getguid(dt2.Rows[i]["oplan_konu"]);
                                        REEL_YILLIK_PLANLAR.yplan_kazanim = Tools.getguid(dt2.Rows[i]["oplan_kazanim"]);
                                        REEL_YILLIK_PLANLAR.yplan_ozetguid = Tools.getguid(REEL_YILLIK_PLANLAR_OZET.yplano_guid);
                                        REEL_YILLIK_PLANLAR.yplan_altkonu = Tools.getguid(dt2.Rows[i]["oplan_altkonu"]);
                                        REEL_YILLIK_PLANLAR.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(dt2.Rows[i]["oplan_ogrenme_ogretmen_yontem_ve_teknikleri"]);
                                        REEL_YILLIK_PLANLAR.yplan_unitede_gecen_kavramlar = Tools.getstring(dt2.Rows[i]["oplan_unitede_gecen_kavramlar"]);
                                        REEL_YILLIK_PLANLAR.yplan_sinifsubeguid = Tools.getguid(item2);
                                        REEL_YILLIK_PLANLAR.yplan_aktarildi = true;
                                        REEL_YILLIK_PLANLAR.yplan_guid = Guid.NewGuid();
                                        dr = REEL_YILLIK_PLANLAR.Insert(com);
                                        if (!dr.Basarili)
                                        {
                                            tran.Rollback();
                                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                            return dr;
                                        }
                                    }
                                }
                            }
                            
                        }
                    }
                    // Reached only after every section of every ds1 group was checked and copied.
                    // The commit makes the summary and all detail rows visible together; if Commit
                    // throws, the catch below replaces this success result.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tran.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, one from Commit included. The full ex.ToString() text,
                // stack trace and all, becomes Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same dispatch as Kaydet. Local mode calls ListeleLocal with the three filter strings;
        /// remote mode calls api_1085/Listele through GetApiSonuc2 with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(string sinifduzeyi,string ders, string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLocal(sinifduzeyi,ders, oplanguid);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1085/Listele", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Delegates the listing to the reelistsp_1085_yillikplansubeiliskisilistele procedure. It
        /// returns the procedure's first result set as JSON in Sonuc, with Basarili true.
        /// </summary>
        public DefaultReturn ListeleLocal(string sinifduzeyi,string ders, string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // This is a positional exec: the order of the three placeholders, not their
                    // names, decides which procedure parameter gets which value. The third is
                    // filled from oplanguid.
                    com.CommandText = "exec reelistsp_1085_yillikplansubeiliskisilistele @oplano_sinifduzeyiguid,@oplano_dersguid,@yplan_guid";
                    com.Parameters.Clear();
                    // Each string is converted with Tools.getguid before binding, so the procedure
                    // receives guid values rather than text.
                    com.Parameters.AddWithValue("@oplano_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    com.Parameters.AddWithValue("@oplano_dersguid", Tools.getguid(ders));
                    com.Parameters.AddWithValue("@yplan_guid", Tools.getguid(oplanguid));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hatamesaji = ex.Message;
                    // SQL Server reports a missing table or procedure with a message starting
                    // 'Invalid object name'. That case returns a setup hint with Hatakodu
                    // VeritabaniTabloyuGormez, so callers can tell it apart from other failures,
                    // which return the full exception text.
                    if (hatamesaji.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Yıllık Plan Şube İlişkisi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniTabloyuGormez;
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
        /// Dispatches a delete by yplan_guid. Local mode runs SilLocal; remote mode calls the
        /// api_1081/Sil endpoint through GetApiSonuc2 with an empty argument list.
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
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Sil", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Deletes one REEL_YILLIK_PLANLAR row without a transaction. The row is first read by
        /// yplan_guid, then removed through Delete using the integer yplan_id that ReadData loaded.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_YILLIK_PLANLAR REEL_YILLIK_PLANLAR = new REEL_YILLIK_PLANLAR(com);
                    com.CommandText = "select * from REEL_YILLIK_PLANLAR with(nolock) where yplan_guid=@yplan_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@yplan_guid",Tools.getguid(guid));
                    // ReadData fills the entity's fields from the query and reports whether a row
                    // was found. When nothing matches, Delete is skipped, and dr.Basarili keeps
                    // the value a new DefaultReturn starts with; that value picks the message
                    // below.
                    if (REEL_YILLIK_PLANLAR.ReadData(com))
                    {
                        dr.Basarili = REEL_YILLIK_PLANLAR.Delete(com, Tools.Tamsayi(REEL_YILLIK_PLANLAR.yplan_id));
                    }
                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Yıllık Plan Silindi";
                    }
                    else
                    {
                        // hatamesaji is the entity's own error text, placed in front of the fixed
                        // failure message.
                        dr.Sonuc = REEL_YILLIK_PLANLAR.hatamesaji + " Yıllık Plan Silinemedi";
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
        /// Dispatches an edit of one detail row. Local mode runs Guncellelocal; remote mode sends
        /// bc as JSON to api_1081/Guncelle.
        /// </summary>
        public DefaultReturn Guncelle(mdl_1085_yillikplansubeiliskisi.Guncellecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Guncelle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Edits one REEL_YILLIK_PLANLAR row in a fixed order. The row is loaded first. The request
        /// is then rejected if a notification already exists for the row's current lesson number,
        /// if the new yplan_dersno exceeds the summary's yearly total, or if the
        /// unite/konu/altkonu/kazanim choice skips a level that has children. Only after these
        /// checks are the fields overwritten and Update run inside the transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(mdl_1085_yillikplansubeiliskisi.Guncellecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_YILLIK_PLANLAR REEL_YILLIK_PLANLAR = new REEL_YILLIK_PLANLAR(com);
                    REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI = new REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI(com);
                    REEL_YILLIK_PLANLAR.Temizle();
                    SqlTransaction tran = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    com.Transaction = tran;

                    com.CommandText = "select * from REEL_YILLIK_PLANLAR with(nolock) where yplan_guid=@yplan_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@yplan_guid",Tools.getguid(bc.yplan_guid));
                    // Loads the stored row into the entity, so Update writes onto it; fields not
                    // assigned further down keep their stored values.
                    REEL_YILLIK_PLANLAR.ReadData(com);
                    
                    // Required fields: yplan_dersno must be present, and yplan_konu must convert
                    // to a non-empty guid.
                    if (bc.yplan_dersno==null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ders No Giriniz";
                        return dr;
                    }
                    if(Tools.getguid(bc.yplan_konu)==Guid.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Konu Seçiniz";
                        return dr;
                    }

                    // Blocks the edit when REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI already has a
                    // row for this plan row, section and course at the lesson hour
                    // yplan_gercekdersno. The lookup uses yplan_gercekdersno, the lesson number as
                    // it stands now, while yplan_dersno is the new value to be saved.
                    com.CommandText = @"select * from REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI with(nolock)

where ypbildirimleri_yillikplanguid = @ypguid and ypbildirimleri_sinifsubeguid = @sinifsube and ypbildirimleri_dersguid = @ders and ypbildirimleri_derssaati = @derssaati";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@ypguid", Tools.getguid(bc.yplan_guid));
                    com.Parameters.AddWithValue("@sinifsube", Tools.getguid(bc.sinifsubeguid));
                    com.Parameters.AddWithValue("@ders", Tools.getguid(bc.dersguid));
                    com.Parameters.AddWithValue("@derssaati", Tools.Tamsayi(bc.yplan_gercekdersno));

                    if (REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI.ReadData(com))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Değiştirmek İstediğiniz Ders Sıra No İle İlgili Bildirim Yapılmıştır.";
                        return dr;
                    }
                    // Reads yplano_yillik_ders_saati from the summary that owns this row. Example:
                    // a total of 36 lets yplan_dersno go up to 36, and 37 is rejected.
                    com.CommandText = @"select top 1 o.yplano_yillik_ders_saati from REEL_YILLIK_PLANLAR p with(nolock) 

inner join REEL_YILLIK_PLANLAR_OZET o with(nolock) on p.yplan_ozetguid = o.yplano_guid
where yplan_guid = @yplan_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@yplan_guid",Tools.getguid(bc.yplan_guid));
                    int ogrendigidersokunankadarplanlanmis = Tools.Tamsayi(com.ExecuteScalar());
                    // bc.yplan_dersno is int? and was checked for null above, so this lifted
                    // comparison acts as a plain integer test.
                    if (ogrendigidersokunankadarplanlanmis<bc.yplan_dersno)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öngörülen Ders Sayısı Kadar Yıllık Plan Oluştaribilirsiniz";
                        return dr;
                    }
                    // The hierarchy checks follow the lookup columns: konu rows point to a unite,
                    // altkonu rows to a konu, and kazanim rows to a konu or an altkonu. Each check
                    // demands the lower level only when the chosen upper level actually has
                    // children in these tables.
                    if (bc.yplan_unite != null)
                    {
                        REEL_KONULAR REEL_KONULAR = new REEL_KONULAR(com);
                        com.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(bc.yplan_unite));

                        if (REEL_KONULAR.ReadData(com))
                        {
                            if (Tools.getguid(bc.yplan_konu) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Konu Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }
                    // A konu that has REEL_ALT_KONULAR rows requires a non-empty yplan_altkonu.
                    if (bc.yplan_konu != null)
                    {
                        REEL_ALT_KONULAR REEL_ALT_KONULAR = new REEL_ALT_KONULAR(com);
                        com.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.yplan_konu));

                        if (REEL_ALT_KONULAR.ReadData(com))
                        {
                            if (Tools.getguid(bc.yplan_altkonu) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Alt Konu Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }
                    // Applies only when no altkonu was sent at all (null): a konu with its own
                    // REEL_KAZANIMLAR rows then requires a kazanim.
                    if (bc.yplan_konu != null && bc.yplan_altkonu == null)
                    {
                        REEL_KAZANIMLAR REEL_KAZANIMLAR = new REEL_KAZANIMLAR(com);
                        com.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.yplan_konu));

                        if (REEL_KAZANIMLAR.ReadData(com))
                        {
                            if (Tools.getguid(bc.yplan_kazanim) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }
                    // When an altkonu was sent, its kazanim rows decide whether yplan_kazanim is
                    // required.
                    if (bc.yplan_altkonu != null)
                    {
                        REEL_KAZANIMLAR REEL_KAZANIMLAR = new REEL_KAZANIMLAR(com);
                        com.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.yplan_altkonu));

                        if (REEL_KAZANIMLAR.ReadData(com))
                        {
                            if (Tools.getguid(bc.yplan_kazanim) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }
                    
                    // Every hierarchy field is overwritten from the request, including those left
                    // null, so the stored selection becomes exactly what the request carries.
                    REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                    REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                    REEL_YILLIK_PLANLAR.yplan_dersno =Tools.Tamsayi(bc.yplan_dersno);
                    REEL_YILLIK_PLANLAR.yplan_unite = Tools.getguid(bc.yplan_unite);
                    REEL_YILLIK_PLANLAR.yplan_konu = Tools.getguid(bc.yplan_konu);
                    REEL_YILLIK_PLANLAR.yplan_altkonu = Tools.getguid(bc.yplan_altkonu);
                    REEL_YILLIK_PLANLAR.yplan_kazanim = Tools.getguid(bc.yplan_kazanim);
                    REEL_YILLIK_PLANLAR.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(bc.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                    REEL_YILLIK_PLANLAR.yplan_unitede_gecen_kavramlar = Tools.getstring(bc.yplan_unitede_gecen_kavramlar);
                    // Update runs with the loaded entity and com inside the transaction; a failure
                    // rolls back and returns the prefixed message.
                    dr=REEL_YILLIK_PLANLAR.Update(com);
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
        /// <summary>
        /// Dispatches adding new lesson rows to an existing summary. Local mode runs
        /// YeniDersEkleLocal; remote mode sends bc as JSON to api_1085/YeniDersEkle.
        /// </summary>
        public DefaultReturn YeniDersEkle(mdl_1085_yillikplansubeiliskisi.YeniDersEklecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YeniDersEkleLocal(bc);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1085/YeniDersEkle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Inserts the rows in bc.data under the existing summary bc.yplano_guid, either for one
        /// section or for every section of a class level. Everything runs in one transaction, so a
        /// single failed insert leaves no partial set. No hierarchy or lesson-count checks are made
        /// here.
        /// </summary>
        public DefaultReturn YeniDersEkleLocal(mdl_1085_yillikplansubeiliskisi.YeniDersEklecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_YILLIK_PLANLAR REEL_YILLIK_PLANLAR = new REEL_YILLIK_PLANLAR(com);
                    REEL_YILLIK_PLANLAR.Temizle();
                    SqlTransaction tran = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    com.Transaction = tran;

                    // With no section given, the rows go to every REEL_SINIIF_SUBELERI row whose
                    // snfsube_sinifduzeyguid equals bc.sinifguid. Example: 3 sections and 2 items
                    // give 6 inserts. No matching sections gives no inserts, and the call still
                    // reports success.
                    if (bc.subeyplan_sinifsubeguid == null)
                    {
                        com.CommandText = "select * from REEL_SINIIF_SUBELERI with(nolock) where snfsube_sinifduzeyguid=@snfsube_sinifduzeyguid";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@snfsube_sinifduzeyguid",Tools.getguid(bc.sinifguid));
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(com);
                        da.Fill(dt);
                        if (dt.Rows.Count>0)
                        {
                            // Sections form the outer loop and items the inner one, so each
                            // section receives the full item list before the next section starts.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                foreach (var item in bc.data)
                                {
                                    REEL_YILLIK_PLANLAR.yplan_createdate = DateTime.Now;
                                    REEL_YILLIK_PLANLAR.yplan_createuser = o.session.userid;
                                    REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                                    REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                                    REEL_YILLIK_PLANLAR.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                                    REEL_YILLIK_PLANLAR.yplan_unite = Tools.getguid(item.yplan_unite);
                                    REEL_YILLIK_PLANLAR.yplan_konu = Tools.getguid(item.yplan_konu);
                                    REEL_YILLIK_PLANLAR.yplan_altkonu = Tools.getguid(item.yplan_altkonu);
                                    REEL_YILLIK_PLANLAR.yplan_kazanim = Tools.getguid(item.yplan_kazanim);
                                    REEL_YILLIK_PLANLAR.yplan_ozetguid = Tools.getguid(bc.yplano_guid);
                                    REEL_YILLIK_PLANLAR.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                    REEL_YILLIK_PLANLAR.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                                    REEL_YILLIK_PLANLAR.yplan_sinifsubeguid = Tools.getguid(dt.Rows[i]["snfsube_guid"]);
                                    REEL_YILLIK_PLANLAR.yplan_guid = Guid.NewGuid();
                                    dr = REEL_YILLIK_PLANLAR.Insert(com);
                                    if (!dr.Basarili)
                                    {
                                        tran.Rollback();
                                        dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                        return dr;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The given section receives each item once, flagged yplan_aktarildi.
                        foreach (var item in bc.data)
                        {
                            REEL_YILLIK_PLANLAR.yplan_createdate = DateTime.Now;
                            REEL_YILLIK_PLANLAR.yplan_createuser = o.session.userid;
                            REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                            REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                            REEL_YILLIK_PLANLAR.yplan_createdate = DateTime.Now;
                            REEL_YILLIK_PLANLAR.yplan_createuser = o.session.userid;
                            REEL_YILLIK_PLANLAR.yplan_lastupdate = DateTime.Now;
                            REEL_YILLIK_PLANLAR.yplan_lastupuser = o.session.userid;
                            REEL_YILLIK_PLANLAR.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                            REEL_YILLIK_PLANLAR.yplan_unite = Tools.getguid(item.yplan_unite);
                            REEL_YILLIK_PLANLAR.yplan_konu = Tools.getguid(item.yplan_konu);
                            REEL_YILLIK_PLANLAR.yplan_altkonu = Tools.getguid(item.yplan_altkonu);
                            REEL_YILLIK_PLANLAR.yplan_kazanim = Tools.getguid(item.yplan_kazanim);
                            REEL_YILLIK_PLANLAR.yplan_ozetguid = Tools.getguid(bc.yplano_guid);
                            REEL_YILLIK_PLANLAR.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                            REEL_YILLIK_PLANLAR.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                            REEL_YILLIK_PLANLAR.yplan_sinifsubeguid = Tools.getguid(bc.subeyplan_sinifsubeguid);
                            REEL_YILLIK_PLANLAR.yplan_aktarildi = true;
                            REEL_YILLIK_PLANLAR.yplan_guid = Guid.NewGuid();
                            dr = REEL_YILLIK_PLANLAR.Insert(com);
                            if (!dr.Basarili)
                            {
                                tran.Rollback();
                                dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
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
        /// <summary>
        /// Dispatches building preview rows. Local mode runs EkleLocal; remote mode sends bc as
        /// JSON to api_1085/Ekle.
        /// </summary>
        public DefaultReturn Ekle(mdl_1085_yillikplansubeiliskisi.Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EkleLocal(bc);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1085/Ekle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Builds the Guncellecl rows that the selections in bc.ds expand to, without writing
        /// anything, and returns bc.data plus the new rows as JSON. Each ds item is first validated
        /// against the unite/konu/altkonu/kazanim tables. It is then expanded at its deepest chosen
        /// level: one row per kazanim if any, otherwise one per altkonu, otherwise one per konu.
        /// Each row's unite, konu and altkonu are read back from the table joins, not taken from
        /// the item's lists.
        /// </summary>
        public DefaultReturn EkleLocal(mdl_1085_yillikplansubeiliskisi.Baseclass bc)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // lst collects the rows of all items. Nothing is added to bc.data until every
                    // item has passed, so an early return leaves bc.data unchanged.
                    List<mdl_1085_yillikplansubeiliskisi.Guncellecl> lst = new List<mdl_1085_yillikplansubeiliskisi.Guncellecl>();
                    REEL_ORTAK_YILLIK_PLAN REEL_ORTAK_YILLIK_PLAN = new REEL_ORTAK_YILLIK_PLAN(com);
                    REEL_ORTAK_YILLIK_PLAN_OZET REEL_ORTAK_YILLIK_PLAN_OZET = new REEL_ORTAK_YILLIK_PLAN_OZET(com);
                    // Header checks: sinifguid and dersguid must be non-null, bransguid and
                    // akademikyil must also be non-empty after Tools.getstring, and ds must hold
                    // at least one item.
                    if (bc.sinifguid==null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Sınıf Düzeyi Seçiniz";
                        return dr;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.bransguid)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Branş Seçiniz";
                        return dr;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.akademikyil)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Akademik Yıl Seçiniz";
                        return dr;
                    }
                    if (bc.dersguid==null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ders Seçiniz";
                        return dr;
                    }
                    if (bc.ds.Count==0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ünite, Konu, Alt Konu, Kazanım Seçmelisiniz";
                        return dr;
                    }
                    foreach (var item in bc.ds)
                    {
                        // An item's yplan_dersno may not exceed toplam_yillik_ders_saati; the
                        // check is skipped when either value is null. Example: a total of 36 with
                        // dersno 40 is rejected, while dersno 36 passes.
                        if (bc.toplam_yillik_ders_saati< item.yplan_dersno && bc.toplam_yillik_ders_saati != null && item.yplan_dersno != null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Toplam Ders Saati Kadar Ders Tanımlayabilirsiniz";
                            return dr;
                        }

                        // All four lists null or empty means nothing was chosen for the item.
                        if((item.yplan_kazanim == null || item.yplan_kazanim.Count==0) && (item.yplan_altkonu==null || item.yplan_altkonu.Count == 0) && (item.yplan_konu == null || item.yplan_konu.Count == 0) && (item.yplan_unite == null || item.yplan_unite.Count == 0))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Ünite Seçmelisiniz!";
                            return dr;
                        }
                        // Reached only when some list is non-empty. With kazanim, altkonu and konu
                        // all empty, that list must be yplan_unite, so a unite chosen alone is
                        // rejected.
                        if ((item.yplan_kazanim == null || item.yplan_kazanim.Count == 0) && (item.yplan_altkonu == null || item.yplan_altkonu.Count == 0) && (item.yplan_konu == null || item.yplan_konu.Count == 0) && item.yplan_unite.Count>0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Konu Seçmelisiniz!";
                            return dr;
                        }
                        // Null lists become empty lists here, so the Count checks below run
                        // without null tests. yplan_unite is not normalised and keeps its own
                        // guard.
                        if (item.yplan_kazanim == null)
                        {
                            item.yplan_kazanim = new List<string>();
                        }
                        if (item.yplan_altkonu == null)
                        {
                            item.yplan_altkonu = new List<string>();
                        }
                        if (item.yplan_konu == null)
                        {
                            item.yplan_konu = new List<string>();
                        }
                        // Any chosen unite that has konu rows demands at least one konu.
                        if(item.yplan_unite != null && item.yplan_unite.Count > 0)
                        {
                            REEL_KONULAR REEL_KONULAR = new REEL_KONULAR(com);
                            foreach (var item1 in item.yplan_unite)
                            {
                                com.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(item1));

                                if (REEL_KONULAR.ReadData(com))
                                {
                                    if (item.yplan_konu == null || item.yplan_konu.Count == 0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Konu Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }
                        // After normalisation yplan_konu is non-null, so this block runs for every
                        // item, and an empty list simply skips the loop. Any chosen konu with
                        // altkonu rows demands at least one altkonu.
                        if (item.yplan_konu.Count>0 || item.yplan_konu!=null)
                        {
                            REEL_ALT_KONULAR REEL_ALT_KONULAR = new REEL_ALT_KONULAR(com);
                            foreach (var item1 in item.yplan_konu)
                            {
                                com.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(item1));

                                if (REEL_ALT_KONULAR.ReadData(com))
                                {
                                    if (item.yplan_altkonu==null || item.yplan_altkonu.Count==0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Alt Konu Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }  
                        }
                        // With no altkonu chosen, any konu that has kazanim rows of its own
                        // demands a kazanim.
                        if ((item.yplan_konu.Count > 0 || item.yplan_konu!=null) && (item.yplan_altkonu.Count==0 || item.yplan_altkonu == null))
                        {
                            REEL_KAZANIMLAR REEL_KAZANIMLAR = new REEL_KAZANIMLAR(com);
                            foreach (var item1 in item.yplan_konu)
                            {
                                com.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(item1));

                                if (REEL_KAZANIMLAR.ReadData(com))
                                {
                                    if (item.yplan_kazanim==null || item.yplan_kazanim.Count==0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }
                        // Runs for every item, like the konu block; any chosen altkonu with
                        // kazanim rows demands a kazanim.
                        if (item.yplan_altkonu.Count>0 || item.yplan_altkonu != null)
                        {
                            REEL_KAZANIMLAR REEL_KAZANIMLAR = new REEL_KAZANIMLAR(com);
                            foreach (var item1 in item.yplan_altkonu)
                            {
                                com.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(item1));

                                if (REEL_KAZANIMLAR.ReadData(com))
                                {
                                    if (item.yplan_kazanim==null || item.yplan_kazanim.Count==0)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }
                        // Expansion uses the deepest non-empty list, and the else-if chain makes
                        // each item expand at one level only. Example: 2 kazanim, 1 altkonu and 1
                        // konu chosen give 2 rows, one per kazanim.
                        if (item.yplan_kazanim.Count > 0)
                        {
                            // If altkonu were chosen, the kazanim lookup inner-joins
                            // REEL_ALT_KONULAR, so a kazanim without an altkonu returns no row and
                            // adds nothing. In the else branch the join leaves out altkonu, and
                            // the row's altkonu is Guid.Empty.
                            if (item.yplan_altkonu.Count!=0)
                            {
                                foreach (var item1 in item.yplan_kazanim)
                                {
                                    com.CommandText = @"select * from REEL_KAZANIMLAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid
inner join REEL_ALT_KONULAR alk with(nolock) on k.kazanim_altkonuguid = alk.altkonu_guid

where k.kazanim_guid = @guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@guid", Tools.getguid(item1));
                                    DataTable dt = new DataTable();
                                    SqlDataAdapter da = new SqlDataAdapter(com);
                                    da.Fill(dt);
                                    // A kazanim guid that finds no row is skipped without an
                                    // error.
                                    if (dt.Rows.Count>0)
                                    {
                                        mdl_1085_yillikplansubeiliskisi.Guncellecl src = new mdl_1085_yillikplansubeiliskisi.Guncellecl();
                                        src.yplan_kazanim = Tools.getstring(item1);

                                        // yplan_dersno is demanded only once a row is about to be
                                        // built, so an item whose lookups all miss never reaches
                                        // this check.
                                        if (item.yplan_dersno==null)
                                        {
                                            dr.Basarili = false;
                                            dr.Sonuc = "Ders Sıra No Giriniz";
                                            return dr;
                                        }
                                        src.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                                        src.yplan_unite = Tools.getstring(dt.Rows[0]["unite_guid"]);
                                        src.yplan_konu = Tools.getstring(dt.Rows[0]["konu_guid"]);
                                        src.yplan_altkonu = Tools.getstring(dt.Rows[0]["altkonu_guid"]);
                                        // The class-level and course names are looked up again for
                                        // every row, both keyed by the request header, so all rows
                                        // of the call get the same names.
                                        com.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                        com.Parameters.Clear();
                                        com.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                        var snfadi = Tools.getstring(com.ExecuteScalar());
                                        com.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                        com.Parameters.Clear();
                                        com.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                        var ders_adi = Tools.getstring(com.ExecuteScalar());

                                        src.ders_adi = Tools.getstring(ders_adi);
                                        src.snf_adi = Tools.getstring(snfadi);
                                        src.kodu = Tools.getstring(bc.kodu);
                                        src.adi = Tools.getstring(bc.adi);
                                        // A fresh yplan_guid is created for each preview row;
                                        // nothing here stores it, so it differs on every call.
                                        src.yplan_guid = Tools.getstring(Guid.NewGuid());
                                        src.sinifguid = Tools.getstring(bc.sinifguid);
                                        src.bransguid = Tools.getstring(bc.bransguid);
                                        src.akademikyil = Tools.getstring(bc.akademikyil);
                                        src.dersguid = Tools.getstring(bc.dersguid);
                                        src.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                        src.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                                        src.toplam_yillik_ders_saati = Tools.Tamsayi(bc.toplam_yillik_ders_saati);
                                        lst.Add(src);
                                    }
                                }
                            }
                            else
                            {
                                foreach (var item1 in item.yplan_kazanim)
                                {
                                    com.CommandText = @"select * from REEL_KAZANIMLAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid

where k.kazanim_guid = @guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@guid", Tools.getguid(item1));
                                    DataTable dt = new DataTable();
                                    SqlDataAdapter da = new SqlDataAdapter(com);
                                    da.Fill(dt);
                                    if (dt.Rows.Count>0)
                                    {
                                        mdl_1085_yillikplansubeiliskisi.Guncellecl src = new mdl_1085_yillikplansubeiliskisi.Guncellecl();
                                        src.yplan_kazanim = Tools.getstring(item1);
                                        if (item.yplan_dersno == null)
                                        {
                                            dr.Basarili = false;
                                            dr.Sonuc = "Ders Sıra No Giriniz";
                                            return dr;
                                        }
                                        src.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                                        src.yplan_unite = Tools.getstring(dt.Rows[0]["unite_guid"]);
                                        src.yplan_konu = Tools.getstring(dt.Rows[0]["konu_guid"]);
                                        src.yplan_altkonu = Tools.getstring(Guid.Empty);
                                        com.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                        com.Parameters.Clear();
                                        com.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                        var snfadi = Tools.getstring(com.ExecuteScalar());
                                        com.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                        com.Parameters.Clear();
                                        com.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                        var ders_adi = Tools.getstring(com.ExecuteScalar());

                                        src.ders_adi = Tools.getstring(ders_adi);
                                        src.snf_adi = Tools.getstring(snfadi);
                                        src.kodu = Tools.getstring(bc.kodu);
                                        src.adi = Tools.getstring(bc.adi);
                                        src.yplan_guid = Tools.getstring(Guid.NewGuid());
                                        src.sinifguid = Tools.getstring(bc.sinifguid);
                                        src.bransguid = Tools.getstring(bc.bransguid);
                                        src.akademikyil = Tools.getstring(bc.akademikyil);
                                        src.dersguid = Tools.getstring(bc.dersguid);
                                        src.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                        src.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                                        src.toplam_yillik_ders_saati = Tools.Tamsayi(bc.toplam_yillik_ders_saati);
                                        lst.Add(src);
                                    }
                                }
                            }
                        }
                        else if (item.yplan_altkonu.Count>0 && item.yplan_kazanim.Count==0)
                        {
                            foreach (var item1 in item.yplan_altkonu)
                            {
                                com.CommandText = @"select * from REEL_ALT_KONULAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.altkonu_uniteguid=U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.altkonu_konuguid=ko.konu_guid

where k.altkonu_guid=@guid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@guid", Tools.getguid(item1));
                                DataTable dt = new DataTable();
                                SqlDataAdapter da = new SqlDataAdapter(com);
                                da.Fill(dt);
                                if (dt.Rows.Count>0)
                                {
                                    mdl_1085_yillikplansubeiliskisi.Guncellecl src = new mdl_1085_yillikplansubeiliskisi.Guncellecl();
                                    src.yplan_kazanim = Tools.getstring(Guid.Empty);
                                    if (item.yplan_dersno == null)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Ders Sıra No Giriniz";
                                        return dr;
                                    }
                                    src.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                                    src.yplan_unite = Tools.getstring(dt.Rows[0]["unite_guid"]);
                                    src.yplan_konu = Tools.getstring(dt.Rows[0]["konu_guid"]);
                                    src.yplan_altkonu = Tools.getstring(item1);
                                    com.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                    var snfadi = Tools.getstring(com.ExecuteScalar());
                                    com.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                    var ders_adi = Tools.getstring(com.ExecuteScalar());

                                    src.ders_adi = Tools.getstring(ders_adi);
                                    src.snf_adi = Tools.getstring(snfadi);
                                    src.kodu = Tools.getstring(bc.kodu);
                                    src.adi = Tools.getstring(bc.adi);
                                    src.yplan_guid = Tools.getstring(Guid.NewGuid());
                                    src.sinifguid = Tools.getstring(bc.sinifguid);
                                    src.bransguid = Tools.getstring(bc.bransguid);
                                    src.akademikyil = Tools.getstring(bc.akademikyil);
                                    src.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                    src.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                                    src.dersguid = Tools.getstring(bc.dersguid);
                                    src.toplam_yillik_ders_saati = Tools.Tamsayi(bc.toplam_yillik_ders_saati);
                                    lst.Add(src);
                                }
                            }
                        }
                        else if (item.yplan_konu.Count > 0 && item.yplan_kazanim.Count == 0 && item.yplan_altkonu.Count == 0)
                        {
                            foreach (var item1 in item.yplan_konu)
                            {
                                com.CommandText = @"select * from REEL_KONULAR ko with(nolock)
inner join REEL_UNITELER U with(nolock) on ko.konu_uniteguid=U.unite_guid
where ko.konu_guid=@guid";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@guid", Tools.getguid(item1));
                                DataTable dt = new DataTable();
                                SqlDataAdapter da = new SqlDataAdapter(com);
                                da.Fill(dt);
                                if (dt.Rows.Count>0)
                                {
                                    mdl_1085_yillikplansubeiliskisi.Guncellecl src = new mdl_1085_yillikplansubeiliskisi.Guncellecl();
                                    src.yplan_kazanim = Tools.getstring(Guid.Empty);
                                    if (item.yplan_dersno == null)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Ders Sıra No Giriniz";
                                        return dr;
                                    }
                                    src.yplan_dersno = Tools.Tamsayi(item.yplan_dersno);
                                    src.yplan_unite = Tools.getstring(dt.Rows[0]["unite_guid"]);
                                    src.yplan_konu = Tools.getstring(item1);
                                    src.yplan_altkonu = Tools.getstring(Guid.Empty);
                                    com.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                    var snfadi = Tools.getstring(com.ExecuteScalar());
                                    com.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                    var ders_adi = Tools.getstring(com.ExecuteScalar());

                                    src.ders_adi = Tools.getstring(ders_adi);
                                    src.snf_adi = Tools.getstring(snfadi);
                                    src.kodu = Tools.getstring(bc.kodu);
                                    src.adi = Tools.getstring(bc.adi);
                                    src.yplan_guid = Tools.getstring(Guid.NewGuid());
                                    src.sinifguid = Tools.getstring(bc.sinifguid);
                                    src.bransguid = Tools.getstring(bc.bransguid);
                                    src.akademikyil = Tools.getstring(bc.akademikyil);
                                    src.dersguid = Tools.getstring(bc.dersguid);
                                    src.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.yplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                    src.yplan_unitede_gecen_kavramlar = Tools.getstring(item.yplan_unitede_gecen_kavramlar);
                                    src.toplam_yillik_ders_saati = Tools.Tamsayi(bc.toplam_yillik_ders_saati);
                                    lst.Add(src);
                                }
                            }
                        }
                    }
                    // Appends rather than replaces, so rows already in bc.data stay first.
                    // Example: 5 existing rows and 3 built here give 8 rows in the returned JSON.
                    bc.data.AddRange(lst);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(bc.data);
                    // Returns inside the using block, so the connection is disposed on the way
                    // out; the trailing return serves only the catch path.
                    return dr;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Dispatches the remaining-lesson check. Local mode runs
        /// SubeyeGoreMaxEklenenDersSayisiLocal; remote mode calls
        /// api_1085/SubeyeGoreMaxEklenenDersSayisi.
        /// </summary>
        public DefaultReturn SubeyeGoreMaxEklenenDersSayisi(string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SubeyeGoreMaxEklenenDersSayisiLocal(oplanguid);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1085/SubeyeGoreMaxEklenenDersSayisi", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Reports whether lessons are still missing for the shared plan oplanguid, using Basarili
        /// as the answer rather than as an error flag. The computed number travels in Sonuc as a
        /// one-row JSON table.
        /// </summary>
        public DefaultReturn SubeyeGoreMaxEklenenDersSayisiLocal(string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // oplanguid is matched against yplano_ozetguid, the link every per-section
                    // summary keeps to its shared plan. Both maxima range over all joined
                    // summaries and detail rows of that plan. Example: a yearly total of 36 and a
                    // highest dersno of 30 give 6, so Basarili is true; a highest dersno of 36
                    // gives 0, so Basarili is false.
                    com.CommandText = @"select max(yplano_yillik_ders_saati) -max(yplan_dersno) as eklenmesigerekenders from REEL_YILLIK_PLANLAR_OZET o with(nolock) 

inner join REEL_YILLIK_PLANLAR y with(nolock) on o.yplano_guid=y.yplan_ozetguid

where yplano_ozetguid=@yplan_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@yplan_guid", Tools.getguid(oplanguid));
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // An aggregate query without GROUP BY always returns one row, so Rows[0]
                    // exists even when nothing matched. In that case the value is NULL, and
                    // Tools.Tamsayi decides what it becomes.
                    if (Tools.Tamsayi(dt.Rows[0]["eklenmesigerekenders"]) > 0)
                    {
                        dr.Basarili = true;
                    }
                    else
                    {
                        dr.Basarili = false;
                    }
                    // Sonuc holds the serialized one-row table with the column
                    // eklenmesigerekenders, whichever way Basarili went.
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string hatamesaji = ex.Message;
                    // Same missing-object handling as in ListeleLocal.
                    if (hatamesaji.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Yıllık Plan Şube İlişkisi Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniTabloyuGormez;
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
        /// Request shape shared by Kaydet and Ekle. Kaydet reads the subeyplan_* fields,
        /// toplam_yillik_ders_saati, ds1 and sanalsinifmi. Ekle reads sinifguid, bransguid,
        /// akademikyil, dersguid, kodu, adi, toplam_yillik_ders_saati, ds and data. Ids travel as
        /// strings and are converted with Tools.getguid where SQL needs them.
        /// </summary>
        public class Baseclass
        {
            public string subeyplan_yillikplanguid { get; set; }
            public string subeyplan_okulguid { get; set; }
            public string subeyplan_kodu { get; set; }
            public string subeyplan_sinifguid { get; set; }
            public string subeyplan_sube { get; set; }
            public string subeyplan_akademikyil { get; set; }
            /// <summary>
            /// Nullable. KaydetLokal stores it as yplano_yillik_ders_saati; EkleLocal uses it as
            /// the upper bound for yplan_dersno and skips that check when it is null.
            /// </summary>
            public int? toplam_yillik_ders_saati { get; set; }
            public string kodu { get; set; }
            public string adi { get; set; }
            public string sinifguid { get; set; }
            public string bransguid { get; set; }
            public string akademikyil { get; set; }
            public string dersguid { get; set; }

            /// <summary>
            /// Selections expanded by EkleLocal; the list must be non-empty there.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// Rows the caller already holds. EkleLocal appends its new rows to this list and
            /// returns it, so it must not be null.
            /// </summary>
            public List<Guncellecl> data { get; set; }
            /// <summary>
            /// Groups of section references for KaydetLokal; every group needs at least one entry.
            /// </summary>
            public List<SrcSecilenSubeler> ds1 { get; set; }
            /// <summary>
            /// Chooses how KaydetLokal reads each ds1 entry. True means a snfsube_adi of a
            /// REEL_SINIIF_SUBELERI row flagged snfsube_sanalsinifmi; false means a snfsube_guid.
            /// </summary>
            public bool sanalsinifmi { get; set; }
        }
        /// <summary>
        /// One group of section references; sanalsinifmi decides whether the strings are names or
        /// guids.
        /// </summary>
        public class SrcSecilenSubeler
        {
            public List<string> snfsube_guid { get; set; }
        }
        /// <summary>
        /// One selection in EkleLocal. Each of the four lists may hold several ids, and every row
        /// expanded from the item shares its yplan_dersno and the two text fields.
        /// </summary>
        public class Src
        {
            public List<string> yplan_unite { get; set; }
            public List<string> yplan_konu { get; set; }
            public List<string> yplan_altkonu { get; set; }
            public List<string> yplan_kazanim { get; set; }
            public List<string> yplan_brans { get; set; }
            public int? yplan_dersno { get; set; }
            public string yplan_guid { get; set; }
            public string yplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string yplan_unitede_gecen_kavramlar { get; set; }
            public int? toplam_yillik_ders_saati { get; set; }
        }
        /// <summary>
        /// Flat detail row. It is the input to Guncelle and the output row of EkleLocal, where it
        /// also carries display names and the request header fields.
        /// </summary>
        public class Guncellecl
        {
            public string yplan_unite { get; set; }
            public string yplan_konu { get; set; }
            public string yplan_altkonu { get; set; }
            public string yplan_kazanim { get; set; }
            public string yplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string yplan_unitede_gecen_kavramlar { get; set; }
            public int? toplam_yillik_ders_saati { get; set; }
            public string yplano_guid { get; set; }
            public string subeyplan_sinifsubeguid { get; set; }
            public int? yplan_dersno { get; set; }
            /// <summary>
            /// Guncellelocal matches the notification table on this number, the row's lesson number
            /// before the edit; yplan_dersno is the new value.
            /// </summary>
            public int? yplan_gercekdersno { get; set; }
            /// <summary>
            /// Section guid used only for the notification lookup in Guncellelocal.
            /// </summary>
            public string sinifsubeguid { get; set; }
            public string yplan_guid { get; set; }
            public string brans_adi { get; set; }
            public string ders_adi { get; set; }
            public string snf_adi { get; set; }
            public string kodu { get; set; }
            public string adi { get; set; }
            public string sinifguid { get; set; }
            public string dersguid { get; set; }
            public string bransguid { get; set; }
            public string akademikyil { get; set; }


        }
        /// <summary>
        /// Request for YeniDersEkleLocal; the rows in data go under the existing summary
        /// yplano_guid.
        /// </summary>
        public class YeniDersEklecl
        {
            public string yplano_guid { get; set; }
            /// <summary>
            /// Null sends the rows to every section whose snfsube_sinifduzeyguid equals sinifguid;
            /// otherwise only this section gets them.
            /// </summary>
            public string subeyplan_sinifsubeguid { get; set; }
            public string sinifguid { get; set; }
            public List<YeniDersEkleclList> data { get; set; }
        }
        /// <summary>
        /// One new lesson row. Its ids are strings converted with Tools.getguid on insert, and no
        /// hierarchy checks are made for them.
        /// </summary>
        public class YeniDersEkleclList
        {
            public string yplan_konu { get; set; }
            public string yplan_altkonu { get; set; }
            public string yplan_kazanim { get; set; }
            public int? yplan_dersno { get; set; }
            public string yplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string yplan_unitede_gecen_kavramlar { get; set; }
            public string yplan_unite { get; set; }
        }
    }
}
