/*
 * Serves the yearly lesson plan screens: it fills achievement and subtopic card lists, saves,
 * lists, clears and deletes plan rows, reads plan dates, and records changes against a scheduled
 * lesson slot. Each operation comes as a pair, where the entry method reads the session's
 * local-run flag and either calls its Local twin or forwards to a remote endpoint under
 * session.apipath. The Local methods open their own SqlConnection from o.connectionstring, switch
 * to o.session.masterdb, and run a query, a stored procedure or an entity call. They report
 * through a DefaultReturn whose Basarili flag and Sonuc text hold the JSON of a result table, a
 * message, or the exception text. Wherever a query needs the branch code and academic year, they
 * come from session.reelist, while the other scope codes come from the nested parameter classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DalleDex.Evvavo.YillikPlan;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using TeldaRia;

namespace ZallaNix.Evvavo.YillikPlan
{
    /// <summary>
    /// Model for the yearly plan module; it gets its Oturum (o) and session from BaseModel and
    /// keeps no state of its own between calls, so each method can be called independently.
    /// </summary>
    public class mdl_16_yillikplan : BaseModel
    {
        /// <summary>
        /// One plan line as sent by the client: its unit, topic, subtopic and achievement codes and
        /// names, its place in the teaching order and its duration, all held as strings.
        /// </summary>
        public class YillikPlan
        {
            public string yp_id { get; set; }
            public string yp_isleme_sirasi { get; set; }
            public string yp_unitekodu { get; set; }
            public string yp_uniteadi { get; set; }
            public string yp_konukodu { get; set; }
            public string yp_konuadi { get; set; }
            public string yp_altkonukodu { get; set; }
            public string yp_altkonuadi { get; set; }
            public string yp_kazanimkodu { get; set; }
            public string yp_kazanimadi { get; set; }
            /// <summary>
            /// Stored unchanged as yp_isleme_suresi when the line is saved.
            /// </summary>
            public string yp_isleme_suresi { get; set; }
        }

        /// <summary>
        /// Input for the change methods: the lesson slot is identified by class code, day and hour,
        /// and the remaining fields describe the change that is stored for the plan line resolved
        /// from that slot.
        /// </summary>
        public class YillikPlanDegisikleri
        {
            /// <summary>
            /// Class code that goes with the day and hour to locate the lesson slot; it is sent
            /// positionally, so its place in each procedure call matters.
            /// </summary>
            public string ypd_sinif_kodu { get; set; }
            public string ypd_ders_gunu { get; set; }
            public string ypd_ders_saati { get; set; }
            /// <summary>
            /// Copied into the ypd_degisiklik_turu column, not a column with the same name.
            /// </summary>
            public string ypd_degisiklik_tipi { get; set; }
            public string ypd_degisiklik_adi { get; set; }
            public string ypd_degisiklik_sebebi { get; set; }
            public string ypd_degisiklik_suresi{ get; set; }
        }

        /// <summary>
        /// Scope of one class's plan for one course plus a list of plan lines; it is the input for
        /// saving, listing, clearing, deleting and date lookup.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            /// <summary>
            /// Course code that, together with the school level, grade and section codes, limits
            /// every plan query that takes this class.
            /// </summary>
            public string derskodu { get; set; }
            /// <summary>
            /// Used only to build the "plan already exists" message in YpKaydetLocal.
            /// </summary>
            public string dersadi { get; set; }

            /// <summary>
            /// Plan lines to save in YpKaydetLocal; YpSilLocal and YpGetirGuidLocal read only the
            /// yp_id of the first element, so they need at least one element.
            /// </summary>
            public List<YillikPlan> ds { get; set; }
        }

        /// <summary>
        /// Filter for KazanimDoldur: the class and course scope, narrowed by unit, topic and
        /// subtopic codes, all passed straight to the achievement procedure.
        /// </summary>
        public class MainClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public bool sinifsubevarmi { get; set; }
            public string sinifsubekodu { get; set; }
            public string derskodu { get; set; }
            public string unitekodu { get; set; }
            public string konukodu { get; set; }
            public string altkonukodu { get; set; }
        }
        
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel; every method reads o.connectionstring,
        /// o.session and session from there.
        /// </summary>
        public mdl_16_yillikplan(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Returns the achievement list for the given unit, topic and subtopic scope, either from
        /// the local database or from the remote service.
        /// </summary>
        public DefaultReturn KazanimDoldur(mdl_16_yillikplan.MainClass parameters)
        {
            var db = new DefaultReturn();
            // When the session's local-run flag is set, the database is queried directly;
            // otherwise the remote API is called.
            if (Tools.getbool(o.session.localdencalis))
            {
                db = KazanimDoldurLocal(parameters);
            }
            else
            {
                // The remote call receives the endpoint path, an empty string list, the session
                // and this class's type name.
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/KazanimDoldur", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        
        /// <summary>
        /// Runs the achievement procedure and treats both an empty result and a first cell that
        /// reads as empty as "no data".
        /// </summary>
        public DefaultReturn KazanimDoldurLocal(mdl_16_yillikplan.MainClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                // The using block disposes the connection even when an exception jumps to the
                // catch below.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The connection string's default database is left right away; every statement
                    // in this class runs in the session's master database.
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedure is called with positional arguments, so the order of the names
                    // here must match the procedure's own parameter order, and every name must be
                    // added below.
                    cmd.CommandText = "exec reelistsp_kazanimdoldur @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@sinif_sube_kodu,@ders_kodu,@unite_kodu,@konu_kodu,@altkonu_kodu";
                    // Clear is kept so that the command can be reused without a duplicate
                    // parameter name error.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinif_sube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                    cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(parameters.unitekodu));
                    cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(parameters.konukodu));
                    cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(parameters.altkonukodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Zero rows means nothing matched the scope.
                    if (dt.Rows.Count != 0)
                    {
                        
                        // A row can come back whose first cell is DBNull or empty;
                        // DBNull.Value.ToString() gives an empty string, so for example a single
                        // row with a NULL first column still yields Basarili false and the no-data
                        // message.
                        if (dt.Rows[0][0].ToString() != "")
                        {
                            
                            db.Basarili = true;
                            // The whole table, with all rows and columns, is serialized into Sonuc
                            // for the caller.
                            db.Sonuc=Tools.tojson(dt);
                        }
                        else
                        {
                            db.Basarili = false;
                            db.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }
                    else
                    {
                        db.Basarili = false;
                        db.Sonuc = "Veri Bulunmamaktadır!";
                    }

                    conn.Close();
                }
            }
            catch (Exception x)
            {
                // The full exception text, including the stack trace, becomes the result message
                // instead of being rethrown.
                db.Sonuc = x.ToString();
                db.Basarili=false;
            }
            return db;
        }
        /// <summary>
        /// Builds the card list for the plan-building screen, choosing between the subtopic-aware
        /// and the plain procedure.
        /// </summary>
        public DefaultReturn YpGeciciOlustur(mdl_16_yillikplan.MainClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpGeciciOlusturLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpGeciciOlustur", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Checks first whether subtopic introduction cards exist for the scope, then runs the
        /// matching join procedure on the same command and applies the same "no data" rules as
        /// KazanimDoldurLocal.
        /// </summary>
        public DefaultReturn YpGeciciOlusturLocal(mdl_16_yillikplan.MainClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // Only the existence of rows matters here; the card contents are not returned
                    // to the caller.
                    cmd.CommandText = "select * from REEL_ALT_KONU_TANITIM_KARTI where altkonu_subekodu=@sube_kodu and altkonu_akademikyil=@akademikyil and altkonu_okulduzeykodu=@okulduzeykodu and altkonu_sinifduzeykodu=@sinifduzeykodu and altkonu_derskodu=@derskodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzeykodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzeykodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@derskodu", Tools.getstring(parameters.derskodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Example: zero subtopic cards for the branch, year, level, grade and course
                    // gives reelistsp_joinkartlarlistesi; one or more cards gives
                    // reelistsp_joinkartlarlistesialtkonuvar, and both take the same five
                    // positional arguments.
                    if (dt.Rows.Count == 0)
                    {
                        cmd.CommandText = "exec reelistsp_joinkartlarlistesi @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@ders_kodu";
                        // The parameters from the card query must be removed before the
                        // procedure's set is added, because the command object is reused.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                        SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                        DataTable dt2 = new DataTable();
                        da2.Fill(dt2);

                        if (dt2.Rows.Count != 0)
                        {
                            if (dt2.Rows[0][0].ToString() != "")
                            {
                                db.Basarili = true;
                                db.Sonuc = Tools.tojson(dt2);
                            }
                            else
                            {
                                db.Basarili = false;
                                db.Sonuc = "Veri Bulunmamaktadır!";
                            }
                        }
                        else
                        {
                            db.Basarili = false;
                            db.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }
                    else
                    {
                        // Same arguments as the other branch; only the procedure differs, so a
                        // change to the argument list has to be made in both places.
                        cmd.CommandText = "exec reelistsp_joinkartlarlistesialtkonuvar @sube_kodu,@akademikyil,@okul_duzey_kodu,@sinif_duzey_kodu,@ders_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okul_duzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinif_duzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                        SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                        DataTable dt2 = new DataTable();
                        da2.Fill(dt2);

                        if (dt2.Rows.Count != 0)
                        {
                            if (dt2.Rows[0][0].ToString() != "")
                            {
                                db.Basarili = true;
                                db.Sonuc = Tools.tojson(dt2);
                            }
                            else
                            {
                                db.Basarili = false;
                                db.Sonuc = "Veri Bulunmamaktadır!";
                            }
                        }
                        else
                        {
                            db.Basarili = false;
                            db.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }



                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Saves the given plan lines for the class and course, locally inside a transaction or
        /// through the remote service.
        /// </summary>
        public DefaultReturn YpKaydet(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpKaydetLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpKaydet", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Inside one serializable transaction, each line is checked with
        /// reelistsp_yillikplankayitvarmi and inserted through REEL_YILLIK_PLAN only if the check
        /// returns no rows.
        /// </summary>
        public DefaultReturn YpKaydetLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // One entity is bound to the command and reused for every line; all its fields
                    // are assigned again before each Insert, so no values carry over from the
                    // previous line.
                    REEL_YILLIK_PLAN plan = new REEL_YILLIK_PLAN(cmd);
                    DataTable dt = new DataTable();
                    // Serializable isolation holds range locks from each existence check until the
                    // commit, so another save for the same scope cannot slip a row in between a
                    // check and its insert.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.Serializable);
                    // Both the procedure call and the entity insert run through this command, so
                    // attaching the transaction here puts every statement in the loop inside it.
                    cmd.Transaction = tr;

                    // db is overwritten on each pass, so the value returned describes the last
                    // line processed; a null ds throws inside the try and ends up as the exception
                    // text.
                    foreach (var item in parameters.ds)
                    {
                        // The check gets the full key of the line: scope codes plus order, unit,
                        // topic, subtopic, achievement and duration, passed in this positional
                        // order.
                        cmd.CommandText = "exec reelistsp_yillikplankayitvarmi @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@ders_kodu,@islenis_sirasi,@unite_kodu,@konu_kodu,@altkonu_kodu,@kazanim_kodu,@isleme_suresi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(parameters.derskodu));
                        cmd.Parameters.AddWithValue("@islenis_sirasi", Tools.Tamsayi(item.yp_isleme_sirasi));
                        cmd.Parameters.AddWithValue("@unite_kodu", Tools.getstring(item.yp_unitekodu));
                        cmd.Parameters.AddWithValue("@konu_kodu", Tools.getstring(item.yp_konukodu));
                        cmd.Parameters.AddWithValue("@altkonu_kodu", Tools.getstring(item.yp_altkonukodu));
                        cmd.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(item.yp_kazanimkodu));
                        cmd.Parameters.AddWithValue("@isleme_suresi", Tools.getstring(item.yp_isleme_suresi));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);

                        // No rows from the check means the line is not stored yet and may be
                        // inserted.
                        if (dt.Rows.Count == 0)
                        {
                            // A new GUID string identifies each inserted plan row.
                            plan.yp_guid = Tools.getstring(System.Guid.NewGuid());
                            plan.yp_subekodu = Tools.getstring(session.reelist.subekodu);
                            plan.yp_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            plan.yp_okulduzeykodu = Tools.getstring(parameters.okulduzeykodu);
                            plan.yp_sinifduzeykodu = Tools.getstring(parameters.sinifduzeykodu);
                            plan.yp_sinifsubekodu = Tools.getstring(parameters.sinifsubekodu);
                            plan.yp_derskodu = Tools.getstring(parameters.derskodu);
                            plan.yp_isleme_sirasi = Tools.Tamsayi(item.yp_isleme_sirasi);
                            plan.yp_unitekodu = Tools.getstring(item.yp_unitekodu);
                            plan.yp_konukodu = Tools.getstring(item.yp_konukodu);
                            plan.yp_altkonukodu = Tools.getstring(item.yp_altkonukodu);
                            plan.yp_kazanimkodu = Tools.getstring(item.yp_kazanimkodu);
                            plan.yp_isleme_suresi = Tools.getstring(item.yp_isleme_suresi);

                            // Insert returns a DefaultReturn, which becomes this method's result
                            // for the line.
                            db = plan.Insert(cmd);
                            if (!db.Basarili)
                            {
                                // A failed insert rolls back every line inserted earlier in this
                                // call and returns at once, so the caller receives the insert's
                                // own error.
                                tr.Rollback();
                                return db;
                            }
                            db.Sonuc = "Yıllık Plan Başarıyla Eklenmiştir!";
                        }
                        else
                        {
                            // A line that already exists is not inserted; the message names the
                            // course by code and name, and the loop goes on with the next line.
                            db.Basarili = false;
                            db.Sonuc = "Ders Kodu:" + parameters.derskodu + " Ders Adi:" + parameters.dersadi + " olan dersin zaten yıllık planı mevcuttur.Lütfen kaydetmek istediğiniz yıllık planı kontrol ediniz!";
                        }
                    }
                    // Reached only when no insert failed; lines that already existed do not stop
                    // the commit of the others.
                    tr.Commit();
                }
            }
            catch (Exception x)
            {
                // If an exception escapes before Commit, disposing the connection at the end of
                // the using block ends the open transaction without committing it.
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Entry point for plan rows imported from a spreadsheet, shaped as ExcellYillikPlan,
        /// dispatched locally or to the remote endpoint like the other operations.
        /// </summary>
        public DefaultReturn ExcellYpKaydet(List<mdl_16_yillikplan.ExcellYillikPlan> parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = ExcellYpKaydetLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/ExcellYpKaydet", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        public DefaultReturn ExcellYpKaydetLocal(List<mdl_16_yillikplan.ExcellYillikPlan> parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    REEL_YILLIK_PLAN plan = new REEL_YILLIK_PLAN(cmd);

                    foreach (var item in parameters)
                    {
                    }
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Lists the stored plan for a class and course.
        /// </summary>
        public DefaultReturn YpListele(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpListeleLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpListele", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Runs the list procedure and returns the table as JSON whatever its row count, so an
        /// empty plan still comes back as a success.
        /// </summary>
        public DefaultReturn YpListeleLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // The six arguments are positional and in scope order: branch, year, school
                    // level, grade, section, course.
                    cmd.CommandText = "exec reelistsp_yillikplanlistele  @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@derskodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@derskodu", Tools.getstring(parameters.derskodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Unlike KazanimDoldurLocal there is no row check here, and zero rows become
                    // an empty JSON table with Basarili true.
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Lists the part of the plan the procedure reports as already taught, with the same
        /// arguments as YpListele.
        /// </summary>
        public DefaultReturn YpListeleGerceklesen(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpListeleGerceklesenLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpListeleGerceklesen", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Runs the "taught" procedure with the same six positional arguments as YpListeleLocal and
        /// returns the table as JSON, empty or not.
        /// </summary>
        public DefaultReturn YpListeleGerceklesenLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // The command shape matches the other two list methods; only the procedure
                    // name differs.
                    cmd.CommandText = "exec reelistsp_yillikplanlistelegerceklesen  @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@derskodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@derskodu", Tools.getstring(parameters.derskodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Lists the part of the plan the procedure reports as still remaining, with the same
        /// arguments as YpListele.
        /// </summary>
        public DefaultReturn YpListeleKalan(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpListeleKalanLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpListeleKalan", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Runs the "remaining" procedure with the same six positional arguments and returns its
        /// table as JSON; an empty result is still a success.
        /// </summary>
        public DefaultReturn YpListeleKalanLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.CommandText = "exec reelistsp_yillikplanlistelekalan  @sube_kodu,@akademikyil,@okulduzey_kodu,@sinifduzey_kodu,@sinifsube_kodu,@derskodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@derskodu", Tools.getstring(parameters.derskodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Removes every stored plan row for a class and course.
        /// </summary>
        public DefaultReturn YpTemizle(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpTemizleLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpTemizle", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Deletes plan rows directly with a parameterized statement and reports success without
        /// looking at how many rows were removed.
        /// </summary>
        public DefaultReturn YpTemizleLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // The section test also matches rows saved with an empty section code; for
                    // example, a call for section "A" removes rows stored with "A" and rows stored
                    // with a blank section for the same branch, year, level, grade and course.
                    cmd.CommandText = "delete REEL_YILLIK_PLAN where yp_subekodu=@sube_kodu and yp_akademikyil=@akademikyil and yp_okulduzeykodu=@okulduzey_kodu and yp_sinifduzeykodu=@sinifduzey_kodu and (yp_sinifsubekodu=@sinifsube_kodu or yp_sinifsubekodu='') and yp_derskodu=@derskodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@okulduzey_kodu", Tools.getstring(parameters.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzey_kodu", Tools.getstring(parameters.sinifduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifsube_kodu", Tools.getstring(parameters.sinifsubekodu));
                    cmd.Parameters.AddWithValue("@derskodu", Tools.getstring(parameters.derskodu));
                    // The affected-row count is ignored, so deleting zero rows still returns the
                    // success message.
                    cmd.ExecuteNonQuery();
                      
                    conn.Close();
                    db.Basarili = true;
                    db.Sonuc = "Seçilen Dersin Yıllık Planı Temizlendi!!";

                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Deletes a plan start-date record identified by the first plan line's id.
        /// </summary>
        public DefaultReturn YpSil(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpSilLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpSil", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Deletes one REEL_YILLIK_PLAN_BASLANGICLARI record by GUID through the entity's Delete
        /// call, which returns the success flag directly.
        /// </summary>
        public DefaultReturn YpSilLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // The entity is bound to the command, and its Delete call below receives the
                    // same command and the GUID.
                    REEL_YILLIK_PLAN_BASLANGICLARI plan = new REEL_YILLIK_PLAN_BASLANGICLARI(cmd);
                    DataTable dt = new DataTable();
                    // Only ds[0] is read; an empty list throws ArgumentOutOfRangeException here,
                    // which the catch turns into the error text.
                    plan.ypb_guid = Tools.getstring(parameters.ds[0].yp_id);
                    db.Basarili = plan.Delete(cmd,Tools.getstring(plan.ypb_guid));
                    if (!db.Basarili)
                    {
                        db.Sonuc = "Yıllık Plan Tarihi Silerken Bir Hata Oluştu!";
                        // Returning from inside the using block still disposes the connection.
                        return db;
                    }
                    db.Sonuc = "Yıllık Plan Tarihi Başarıyla Silinmiştir!";

                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Reads the start and end dates stored under the GUID taken from the first plan line.
        /// </summary>
        public DefaultReturn YpGetirGuid(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpGetirGuidLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpGetirGuid", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Looks up the date columns for the GUID in ds[0].yp_id and returns them as a JSON table,
        /// including an empty one when nothing matches.
        /// </summary>
        public DefaultReturn YpGetirGuidLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    // CONVERT(date, ...) strips the time part, so only calendar dates reach the
                    // JSON.
                    cmd.CommandText = "select CONVERT(date,ypb_bitistarihi ) as ypb_bitistarihi,CONVERT(date,ypb_baslangictarihi ) as ypb_baslangictarihi from REEL_YILLIK_PLAN where ypb_guid=@ypb_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ypb_guid", Tools.getstring(parameters.ds[0].yp_id));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }
        
        /// <summary>
        /// Records a change (type, name, reason, duration) against the plan line scheduled for a
        /// given class, day and lesson hour.
        /// </summary>
        public DefaultReturn YpDegisiklikleri(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpDegisiklikleriLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpDegisiklikleri", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Resolves the lesson slot to a plan row, then either inserts a new change record or
        /// replaces the one already stored for the same plan line; these steps are not wrapped in a
        /// transaction.
        /// </summary>
        public DefaultReturn YpDegisiklikleriLocal(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    // Both entities share the one command, so each step below sets its own text
                    // and parameters before running.
                    REEL_YILLIK_PLAN plan = new REEL_YILLIK_PLAN(cmd);
                    REEL_YILLIK_PLAN_DEGISIKLIKLERI degisiklik = new REEL_YILLIK_PLAN_DEGISIKLIKLERI(cmd);


                    // Argument order here is day, hour, class code; the procedure returns the plan
                    // row for that slot, with its GUID in the first column.
                    cmd.CommandText = "exec reelistsp_yillikplankalan_dersprogramientegre @ders_gunu,@ders_saati,@ders_sinif_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ders_gunu", Tools.getstring(parameters.ypd_ders_gunu));
                    cmd.Parameters.AddWithValue("@ders_saati", Tools.getstring(parameters.ypd_ders_saati));
                    cmd.Parameters.AddWithValue("@ders_sinif_kodu", Tools.getstring(parameters.ypd_sinif_kodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // No row means the slot does not map to any plan line, which leads to the
                    // "define the course" message at the end.
                    if (dt.Rows.Count != 0)
                    {
                        // Only the first row is used; if the procedure returns several, the rest
                        // are ignored.
                        plan.yp_guid = Tools.getstring(dt.Rows[0][0]);
                        // ReadData loads the plan row by GUID so its scope and content codes can
                        // be copied into the change record.
                        plan.ReadData(cmd, plan.yp_guid);

                        // A change is keyed by branch, year, scope codes, teaching order and
                        // achievement code, so at most one is expected per plan line and
                        // achievement; the first column of a match is used as its GUID.
                        cmd.CommandText = "select * from REEL_YILLIK_PLAN_DEGISIKLIKLERI where ypd_subekodu=@sube_kodu and ypd_akademikyil=@akademik_yil and ypd_okulduzeykodu=@okulduzey and ypd_sinifduzeykodu=@sinifduzey and ypd_sinifsubekodu=@sinif_sube_kodu and ypd_derskodu=@ders_kodu and ypd_isleme_sirasi=@isleme_sirasi and ypd_kazanimkodu=@kazanim_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sube_kodu", Tools.getstring(session.reelist.subekodu));
                        cmd.Parameters.AddWithValue("@akademik_yil", Tools.getstring(session.reelist.akademikyil));
                        cmd.Parameters.AddWithValue("@okulduzey", Tools.getstring(plan.yp_okulduzeykodu));
                        cmd.Parameters.AddWithValue("@sinifduzey", Tools.getstring(plan.yp_sinifduzeykodu));
                        cmd.Parameters.AddWithValue("@sinif_sube_kodu", Tools.getstring(plan.yp_sinifsubekodu));
                        cmd.Parameters.AddWithValue("@ders_kodu", Tools.getstring(plan.yp_derskodu));
                        cmd.Parameters.AddWithValue("@isleme_sirasi", Tools.getstring(plan.yp_isleme_sirasi));
                        cmd.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(plan.yp_kazanimkodu));
                        DataTable dt2 = new DataTable();
                        SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                        da2.Fill(dt2);

                        // Example: the first change for a line takes this branch and ends with
                        // "Değişiklikler Kayıt Edilmiştir!"; a second change for the same line
                        // takes the else branch and ends with "Değişiklikler Güncellenmiştir!".
                        if (dt2.Rows.Count == 0)
                        {
                            // Every stored change gets a new GUID, including replacements, so a
                            // change's GUID is not stable across updates.
                            degisiklik.ypd_guid = Tools.getstring(System.Guid.NewGuid());
                            degisiklik.ypd_subekodu = Tools.getstring(session.reelist.subekodu);
                            degisiklik.ypd_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            degisiklik.ypd_okulduzeykodu = Tools.getstring(plan.yp_okulduzeykodu);
                            degisiklik.ypd_sinifduzeykodu = Tools.getstring(plan.yp_sinifduzeykodu);
                            degisiklik.ypd_sinifsubekodu = Tools.getstring(plan.yp_sinifsubekodu);
                            degisiklik.ypd_derskodu = Tools.getstring(plan.yp_derskodu);
                            degisiklik.ypd_isleme_sirasi = Tools.Tamsayi(plan.yp_isleme_sirasi);
                            degisiklik.ypd_unitekodu = Tools.getstring(plan.yp_unitekodu);
                            degisiklik.ypd_konukodu = Tools.getstring(plan.yp_konukodu);
                            degisiklik.ypd_altkonukodu = Tools.getstring(plan.yp_altkonukodu);
                            degisiklik.ypd_kazanimkodu = Tools.getstring(plan.yp_kazanimkodu);
                            // The change type from the input lands in ypd_degisiklik_turu; the
                            // other descriptive fields are copied one to one.
                            degisiklik.ypd_degisiklik_turu = Tools.getstring(parameters.ypd_degisiklik_tipi);
                            degisiklik.ypd_degisiklik_adi = Tools.getstring(parameters.ypd_degisiklik_adi);
                            degisiklik.ypd_degisiklik_sebebi = Tools.getstring(parameters.ypd_degisiklik_sebebi);
                            degisiklik.ypd_degisiklik_suresi = Tools.getstring(parameters.ypd_degisiklik_suresi);
                            // Insert's DefaultReturn becomes the result; on failure it is returned
                            // unchanged.
                            db = degisiklik.Insert(cmd);
                            if (!db.Basarili)
                            {
                                return db;
                            }

                            db.Sonuc = "Değişiklikler Kayıt Edilmiştir!";
                        }
                        else
                        {
                            // An update is done as delete then insert: the existing change is
                            // removed by the GUID read from the first column of the lookup.
                            cmd.CommandText = "delete REEL_YILLIK_PLAN_DEGISIKLIKLERI where ypd_guid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid", Tools.getstring(dt2.Rows[0][0]));
                            // ExecuteNonQuery returns the number of rows deleted, and that count
                            // is passed through Tools.getbool to become the success flag.
                            db.Basarili = Tools.getbool(cmd.ExecuteNonQuery());
                            if (!db.Basarili)
                            {
                                return db;
                            }

                            // The same fields as in the insert branch are filled again, so the
                            // replacement holds the latest input and current plan values.
                            degisiklik.ypd_guid = Tools.getstring(System.Guid.NewGuid());
                            degisiklik.ypd_subekodu = Tools.getstring(session.reelist.subekodu);
                            degisiklik.ypd_akademikyil = Tools.getstring(session.reelist.akademikyil);
                            degisiklik.ypd_okulduzeykodu = Tools.getstring(plan.yp_okulduzeykodu);
                            degisiklik.ypd_sinifduzeykodu = Tools.getstring(plan.yp_sinifduzeykodu);
                            degisiklik.ypd_sinifsubekodu = Tools.getstring(plan.yp_sinifsubekodu);
                            degisiklik.ypd_derskodu = Tools.getstring(plan.yp_derskodu);
                            degisiklik.ypd_isleme_sirasi = Tools.Tamsayi(plan.yp_isleme_sirasi);
                            degisiklik.ypd_unitekodu = Tools.getstring(plan.yp_unitekodu);
                            degisiklik.ypd_konukodu = Tools.getstring(plan.yp_konukodu);
                            degisiklik.ypd_altkonukodu = Tools.getstring(plan.yp_altkonukodu);
                            degisiklik.ypd_kazanimkodu = Tools.getstring(plan.yp_kazanimkodu);
                            degisiklik.ypd_degisiklik_turu = Tools.getstring(parameters.ypd_degisiklik_tipi);
                            degisiklik.ypd_degisiklik_adi = Tools.getstring(parameters.ypd_degisiklik_adi);
                            degisiklik.ypd_degisiklik_sebebi = Tools.getstring(parameters.ypd_degisiklik_sebebi);
                            degisiklik.ypd_degisiklik_suresi = Tools.getstring(parameters.ypd_degisiklik_suresi);
                            db = degisiklik.Insert(cmd);
                            if (!db.Basarili)
                            {
                                return db;
                            }
                            db.Sonuc = "Değişiklikler Güncellenmiştir!";
                        }

                    }
                    else
                    {
                        // Message for the case where the slot lookup found no plan row; Basarili
                        // is set false.
                        db.Sonuc = "Böyle Bir Dış Kaynak Koduna Ait Veri Bulunmamaktadır.Lütfen dersi tanımlayınız...";
                        db.Basarili = false;
                    }
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Entry point for updating a plan, dispatched locally or to the remote YpGuncelle endpoint
        /// like the other operations.
        /// </summary>
        public DefaultReturn YpGuncelle(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpGuncelleLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpGuncelle", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        public DefaultReturn YpGuncelleLocal(mdl_16_yillikplan.BaseClass parameters)
        {
            var db = new DefaultReturn();
            try
            {
                
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }

        /// <summary>
        /// Returns what the "one hour left" change procedure reports for a class, day and lesson
        /// hour.
        /// </summary>
        public DefaultReturn YpDegisiklikleriKalanBirSaat(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpDegisiklikleriKalanBirSaatLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpDegisiklikleriKalanBirSaat", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Runs reelistsp_yillikplandegisiklik_kalanbirsaat and returns its table as JSON, empty or
        /// not, without writing anything.
        /// </summary>
        public DefaultReturn YpDegisiklikleriKalanBirSaatLocal(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            try
            {
                
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    REEL_YILLIK_PLAN plan = new REEL_YILLIK_PLAN(cmd);
                    REEL_YILLIK_PLAN_DEGISIKLIKLERI degisiklik = new REEL_YILLIK_PLAN_DEGISIKLIKLERI(cmd);

                    // Argument order here is class code, day, hour, unlike
                    // reelistsp_yillikplankalan_dersprogramientegre, which takes class code last;
                    // the values are matched by position.
                    cmd.CommandText = "exec reelistsp_yillikplandegisiklik_kalanbirsaat @ders_sinif_kodu,@ders_gunu,@ders_saati";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ders_sinif_kodu", Tools.getstring(parameters.ypd_sinif_kodu));
                    cmd.Parameters.AddWithValue("@ders_gunu", Tools.getstring(parameters.ypd_ders_gunu));
                    cmd.Parameters.AddWithValue("@ders_saati", Tools.getstring(parameters.ypd_ders_saati));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Success is reported for any result table, including an empty one.
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }
        
        /// <summary>
        /// Returns the plan row that comes next for the teacher's lesson slot given by class, day
        /// and hour.
        /// </summary>
        public DefaultReturn YpOgretmenSiradakiKonu(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                db = YpOgretmenSiradakiKonuLocal(parameters);
            }
            else
            {
                db = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlan/YpOgretmenSiradakiKonu", new List<string>(), session, GetType().Name);
            }
            return db;
        }
        /// <summary>
        /// Runs the same slot procedure that YpDegisiklikleriLocal uses to resolve a plan line, but
        /// returns its whole table as JSON instead of writing a change.
        /// </summary>
        public DefaultReturn YpOgretmenSiradakiKonuLocal(mdl_16_yillikplan.YillikPlanDegisikleri parameters)
        {
            var db = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();

                    REEL_YILLIK_PLAN plan = new REEL_YILLIK_PLAN(cmd);
                    REEL_YILLIK_PLAN_DEGISIKLIKLERI degisiklik = new REEL_YILLIK_PLAN_DEGISIKLIKLERI(cmd);
                    

                    // Same procedure and argument order (day, hour, class code) as in
                    // YpDegisiklikleriLocal; changing one call means checking the other.
                    cmd.CommandText = "exec reelistsp_yillikplankalan_dersprogramientegre @ders_gunu,@ders_saati,@ders_sinif_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ders_gunu", Tools.getstring(parameters.ypd_ders_gunu));
                    cmd.Parameters.AddWithValue("@ders_saati", Tools.getstring(parameters.ypd_ders_saati));
                    cmd.Parameters.AddWithValue("@ders_sinif_kodu", Tools.getstring(parameters.ypd_sinif_kodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty table is still returned with Basarili true, so callers must check
                    // the rows themselves.
                    db.Basarili = true;
                    db.Sonuc = Tools.tojson(dt);
                    conn.Close();
                }
            }
            catch (Exception x)
            {
                db.Sonuc = x.ToString();
                db.Basarili = false;
            }
            return db;
        }




        /// <summary>
        /// One row of a spreadsheet plan import: it carries the branch, year and scope codes itself
        /// instead of taking them from the session, plus a code and a completion-time value for
        /// each level from course down to achievement.
        /// </summary>
        public class ExcellYillikPlan
        {
            public string sube_kodu { get; set; }
            public string akademikyil { get; set; }
            public string okul_duzey_kodu { get; set; }
            public string sinif_duzey_kodu { get; set; }
            public string sinif_sube_kodu { get; set; }
            public string ders_kodu { get; set; }
            /// <summary>
            /// Each level (course, unit, topic, subtopic, achievement) has its own *_bitim_suresi
            /// value, kept as a string like the codes.
            /// </summary>
            public string ders_bitim_suresi { get; set; }
            public string unite_kodu { get; set; }
            public string unite_bitim_suresi { get; set; }
            public string konu_kodu { get; set; }
            public string konu_bitim_suresi { get; set; }
            public string altkonu_kodu { get; set; }
            public string altkonu_bitim_suresi { get; set; }
            public string kazanim_kodu { get; set; }
            public string kazanim_bitim_suresi { get; set; }
        }
    }
}
