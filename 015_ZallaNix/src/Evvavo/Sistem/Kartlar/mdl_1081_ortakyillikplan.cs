/*
 * Maintains shared yearly lesson plans, each made of one summary record in
 * REEL_ORTAK_YILLIK_PLAN_OZET and child rows in REEL_ORTAK_YILLIK_PLAN. The summary holds code,
 * name, academic year, class level, branch, course and annual lesson hours. Each child row points
 * back to its summary through oplan_ozetguid and ties a lesson number to a unit, topic, subtopic
 * and learning outcome. Every operation is a pair: a dispatcher that either runs the matching
 * local method or posts to an apireelist/api_1081 endpoint, and a local method that opens its own
 * connection in the session's master database. EkleLocal only expands a user's selections into
 * unsaved Guncellecl rows, which have the same shape Kaydet takes in Baseclass2.ds; the other
 * methods store, edit, copy, list or delete plans. Every result comes back in a DefaultReturn:
 * Basarili marks success, and Sonuc holds a message, an exception text or a JSON-serialized table.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Model for the shared yearly plan card. It holds no state of its own; every method builds a
    /// fresh DefaultReturn and, in local mode, a fresh SqlConnection, so calls do not depend on one
    /// another's order.
    /// </summary>
    public class mdl_1081_ortakyillikplan : BaseModel
    {
        /// <summary>
        /// Hands the session objects to BaseModel. The o and session members read throughout the
        /// class are not declared here, so they are inherited from it.
        /// </summary>
        public mdl_1081_ortakyillikplan(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }


        /// <summary>
        /// Saves a plan built from Baseclass2. When localdencalis is true it writes straight to the
        /// database through KaydetLokal. Otherwise it sends bc, serialized to JSON as the only
        /// argument, to the Kaydet endpoint and returns that endpoint's result.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass2 bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // Tools.getbool turns the session flag into a bool. Only an exact true picks the local
            // path; every other value goes to the web API.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = KaydetLokal(bc);

            }
            else
            {
                // The endpoint URL is session.apipath with the relative route appended. The class
                // name from GetType().Name is passed along with the session.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Inserts plan rows inside one ReadCommitted transaction. If mevcutguit is empty, a new
        /// summary is created first, after the required fields are checked. Otherwise the rows are
        /// attached to the existing summary whose guid mevcutguit holds. Any failing insert rolls
        /// the transaction back and returns a message prefixed with "Kaydetme Hatası: ". Exceptions
        /// are reported as text, with Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass2 bc)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit path, including the early
                // validation returns further down.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // All tables and procedures used here live in the session's master database,
                    // so the connection switches to it before any command runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Both entity objects are bound to this one command and reuse it for their own
                    // SQL. Temizle is called on each before any field is set.
                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);
                    REEL_ORTAK_YILLIK_PLAN_OZET ypo = new REEL_ORTAK_YILLIK_PLAN_OZET(cmd);
                    yp.Temizle();
                    ypo.Temizle();

                    // ADO.NET requires a command on a connection with a pending local transaction
                    // to have that transaction assigned, or it throws; hence the assignment on the
                    // next line.
                    SqlTransaction t = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = t;
                    // Only the exact empty string selects the create path. Any other value, null
                    // included, is treated as the guid of an existing summary.
                    if (bc.mevcutguit == "")
                    {

                        // Tools.getstring of the nullable total hours is tested for null or empty.
                        // The later null test on the same field repeats this check with a
                        // different message.
                        if (string.IsNullOrEmpty(Tools.getstring(bc.oplan_yillik_toplam_ders_saati)))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Yıllık Toplam Ders Saatini Girmelisiniz";
                            return dr;
                        }

                        if (bc.kodu == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Yıllık Plan Kodunu Giriniz";
                            return dr;
                        }

                        if (bc.oplan_yillik_toplam_ders_saati == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Yıllık Toplam Ders Saatini Giriniz";
                            return dr;
                        }

                        if (bc.adi == null)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Yıllık Plan Adını Giriniz";
                            return dr;
                        }

                        // The new summary gets a fresh guid. Code and name are upper-cased.
                        // Created and last-update stamps share the current time and session user,
                        // and the annual hours come from the request as an integer.
                        ypo.oplano_guid = Guid.NewGuid();
                        ypo.oplano_kodu = Tools.getstring(bc.kodu).ToUpper();
                        ypo.oplano_adi = Tools.getstring(bc.adi).ToUpper();
                        ypo.oplano_createdate = DateTime.Now;
                        ypo.oplano_createuser = o.session.userid;
                        ypo.oplano_lastupdate = DateTime.Now;
                        ypo.oplano_lastupuser = o.session.userid;
                        ypo.oplano_akademikyil = Tools.getstring(bc.akademikyil);
                        ypo.oplano_sinifduzeyiguid = Tools.getguid(bc.sinifguid);
                        ypo.oplano_bransguid = Tools.getguid(bc.bransguid);
                        ypo.oplano_dersguid = Tools.getguid(bc.dersguid);
                        ypo.oplano_yillik_ders_saati = Tools.Tamsayi(bc.oplan_yillik_toplam_ders_saati);
                        // Insert returns a DefaultReturn. On failure its Sonuc is kept and
                        // prefixed, so the caller sees the underlying reason.
                        dr = ypo.Insert(cmd);
                        if (dr.Basarili == false)
                        {
                            t.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    else
                    {
                        // Existing-summary path: the summary row is read without locks only to
                        // copy its code and name onto ypo. Nothing on the summary is updated here.
                        cmd.CommandText = @"select * from REEL_ORTAK_YILLIK_PLAN_OZET with(nolock) where oplano_guid=@oplano_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oplano_guid", Tools.getguid(bc.mevcutguit));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            ypo.oplano_kodu = Tools.getstring(dt.Rows[0]["oplano_kodu"]);
                            ypo.oplano_adi = Tools.getstring(dt.Rows[0]["oplano_adi"]);
                        }
                        // The guid is taken from the request whether or not the lookup found a
                        // row, so the child rows below always reference mevcutguit.
                        ypo.oplano_guid = Tools.getguid(bc.mevcutguit);
                    }
                    // The audit stamps are set once, before the loop, so every row inserted in
                    // this call carries the same time and user.
                    yp.oplan_createdate = DateTime.Now;
                    yp.oplan_createuser = o.session.userid;
                    yp.oplan_lastupdate = DateTime.Now;
                    yp.oplan_lastupuser = o.session.userid;

                    // Each Guncellecl in ds becomes one child row. A null ds throws here, and the
                    // catch turns that into a failure result.
                    foreach (var item in bc.ds)
                    {
                        yp.oplan_dersno = Tools.Tamsayi(item.oplan_dersno);
                        yp.oplan_unite = Tools.getguid(item.oplan_unite);
                        yp.oplan_konu = Tools.getguid(item.oplan_konu);
                        yp.oplan_altkonu = Tools.getguid(item.oplan_altkonu);
                        yp.oplan_kazanim = Tools.getguid(item.oplan_kazanim);
                        // Links the row to the summary chosen above, either the new guid or
                        // mevcutguit.
                        yp.oplan_ozetguid = Tools.getguid(ypo.oplano_guid);
                        yp.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                        yp.oplan_unitede_gecen_kavramlar = Tools.getstring(item.oplan_unitede_gecen_kavramlar);
                        // yp is reused across iterations, so each row needs a fresh guid. Every
                        // other column is overwritten from the current item before Insert.
                        yp.oplan_guid = Guid.NewGuid();
                        dr = yp.Insert(cmd);
                        if (dr.Basarili == false)
                        {
                            t.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    // The success message is set before Commit. If Commit throws, the catch
                    // replaces it with the exception text.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    t.Commit();
                }
            }
            catch (Exception Hata)
            {
                // The full exception text, including the stack trace, is returned in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Copies an existing plan into a new one for another class level, branch or course.
        /// Locally this is done by YillikPlaniKopyalalocal; remotely only the endpoint route is
        /// sent, with an empty argument list.
        /// </summary>
        public DefaultReturn YillikPlaniKopyala(string kopyalanacakyillikplan, string sinifduzeyi, string brans, string ders, string yillikplankodu, string yillikplanadi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = YillikPlaniKopyalalocal(kopyalanacakyillikplan, sinifduzeyi, brans, ders, yillikplankodu, yillikplanadi);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/YillikPlaniKopyala", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Creates a summary from the source summary kopyalanacakyillikplan. The code and name come
        /// from the arguments, upper-cased; class, branch and course come from the arguments;
        /// academic year and annual hours come from the source. Every child row of the source is
        /// then duplicated under the new summary with new guids. All of this runs in one
        /// transaction, and each failing insert rolls it back.
        /// </summary>
        public DefaultReturn YillikPlaniKopyalalocal(string kopyalanacakyillikplan, string sinifduzeyi, string brans, string ders, string yillikplankodu, string yillikplanadi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);
                    REEL_ORTAK_YILLIK_PLAN_OZET ypo = new REEL_ORTAK_YILLIK_PLAN_OZET(cmd);
                    yp.Temizle();
                    ypo.Temizle();
                    SqlTransaction t = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = t;

                    // Reads the source summary inside the transaction but with nolock. top 1 keeps
                    // only a single row even if the guid matched several.
                    cmd.CommandText = @"SELECT top 1 * FROM REEL_ORTAK_YILLIK_PLAN_OZET with(nolock) where oplano_guid=@oplanoguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplanoguid", Tools.getguid(kopyalanacakyillikplan));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // When the source summary does not exist, this block is skipped entirely and
                    // the method still commits an empty transaction and reports success.
                    if (dt.Rows.Count > 0)
                    {
                        // Example: copying a source summary with year 2023-2024 and 144 hours,
                        // using the code "abc", yields a new summary coded "ABC" with year
                        // 2023-2024 and 144 hours, under the new class, branch and course guids.
                        ypo.oplano_guid = Guid.NewGuid();
                        ypo.oplano_kodu = Tools.getstring(yillikplankodu).ToUpper();
                        ypo.oplano_adi = Tools.getstring(yillikplanadi).ToUpper();
                        ypo.oplano_createdate = DateTime.Now;
                        ypo.oplano_createuser = o.session.userid;
                        ypo.oplano_lastupdate = DateTime.Now;
                        ypo.oplano_lastupuser = o.session.userid;
                        ypo.oplano_akademikyil = Tools.getstring(dt.Rows[0]["oplano_akademikyil"]);
                        ypo.oplano_sinifduzeyiguid = Tools.getguid(sinifduzeyi);
                        ypo.oplano_bransguid = Tools.getguid(brans);
                        ypo.oplano_dersguid = Tools.getguid(ders);
                        ypo.oplano_yillik_ders_saati = Tools.Tamsayi(dt.Rows[0]["oplano_yillik_ders_saati"]);
                        dr = ypo.Insert(cmd);
                        if (dr.Basarili == false)
                        {

                            t.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }

                        // Selects the child rows by the source guid, not the new one, so the copy
                        // reads the original plan's rows.
                        cmd.CommandText = @"SELECT * FROM REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_ozetguid=@oplan_ozetguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oplan_ozetguid", Tools.getguid(kopyalanacakyillikplan));

                        DataTable dtsonuc = new DataTable();
                        SqlDataAdapter dasonuc = new SqlDataAdapter(cmd);
                        dasonuc.Fill(dtsonuc);
                        if (dtsonuc.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtsonuc.Rows.Count; i++)
                            {
                                // Audit stamps are reassigned on each row because yp is reused.
                                // Every copied row gets the current time and user, not the
                                // source's.
                                yp.oplan_createdate = DateTime.Now;
                                yp.oplan_createuser = o.session.userid;
                                yp.oplan_lastupdate = DateTime.Now;
                                yp.oplan_lastupuser = o.session.userid;
                                yp.oplan_dersno = Tools.Tamsayi(dtsonuc.Rows[i]["oplan_dersno"]);
                                yp.oplan_unite = Tools.getguid(dtsonuc.Rows[i]["oplan_unite"]);
                                yp.oplan_konu = Tools.getguid(dtsonuc.Rows[i]["oplan_konu"]);
                                yp.oplan_altkonu = Tools.getguid(dtsonuc.Rows[i]["oplan_altkonu"]);
                                yp.oplan_kazanim = Tools.getguid(dtsonuc.Rows[i]["oplan_kazanim"]);
                                // The copy is re-parented to the summary just inserted.
                                yp.oplan_ozetguid = Tools.getguid(ypo.oplano_guid);
                                yp.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(dtsonuc.Rows[i]["oplan_ogrenme_ogretmen_yontem_ve_teknikleri"]);
                                yp.oplan_unitede_gecen_kavramlar = Tools.getstring(dtsonuc.Rows[i]["oplan_unitede_gecen_kavramlar"]);
                                // A new row guid keeps the copies distinct from the source rows
                                // they were read from.
                                yp.oplan_guid = System.Guid.NewGuid();
                                dr = yp.Insert(cmd);
                                if (dr.Basarili == false)
                                {
                                    t.Rollback();
                                    dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                    return dr;
                                }
                            }
                        }
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    t.Commit();
                }
            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Lists plan rows for a class level and course, optionally narrowed by a plan guid. The
        /// remote call sends only the route, with no arguments.
        /// </summary>
        public DefaultReturn Listele(string sinifduzeyi, string ders, string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLocal(sinifduzeyi, ders, oplanguid);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Listele", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs reelistsp_1081_ortakyillikplan with the three guids and returns the resulting table
        /// as JSON in Sonuc. No transaction is opened because it only reads.
        /// </summary>
        public DefaultReturn ListeleLocal(string sinifduzeyi, string ders, string oplanguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The procedure receives the parameters by position: class level, course, then
                    // plan guid, each converted through Tools.getguid.
                    cmd.CommandText = @"exec reelistsp_1081_ortakyillikplan @oplano_sinifduzeyiguid,@oplano_dersguid,@oplan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplano_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@oplano_dersguid", Tools.getguid(ders));
                    cmd.Parameters.AddWithValue("@oplan_guid", Tools.getguid(oplanguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception Hata)
                {
                    string errorstr = Hata.Message;
                    // SQL Server reports a missing table or object with a message starting
                    // "Invalid object name". That case gets a user-facing prompt and the
                    // TabloBulunamadı code instead of the raw exception.
                    bool sonuccevap = errorstr.StartsWith("Invalid object name");
                    if (sonuccevap)
                    {
                        dr.Sonuc = "Yıllık Plan Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadı;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Hata.ToString();

                    }
                }
            }
            return dr;
        }

        /// <summary>
        /// Deletes one plan row by its guid. Locally this is done by SilLocal; remotely only the
        /// route is sent.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SilLocal(guid);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Sil", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        
        /// <summary>
        /// Deletes a single child row and, if it was the last row of its summary, the summary too.
        /// No transaction is used, so each delete stands on its own. Example: with three rows under
        /// a summary, deleting one counts two others and keeps the summary; deleting the last
        /// counts zero and removes the summary before the row.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // ypsi is constructed but not used in the steps below.
                    REEL_YILLIK_PLAN_SUBE_ILISKILERI ypsi = new REEL_YILLIK_PLAN_SUBE_ILISKILERI(cmd);

                    // Finds the summary that owns this row. ExecuteScalar returns the first column
                    // of the first row.
                    cmd.CommandText = "select oplan_ozetguid from REEL_ORTAK_YILLIK_PLAN where oplan_guid=@oplan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplan_guid", Tools.getguid(guid));
                    string ozetguit = Tools.getstring(cmd.ExecuteScalar());

                    // Counts the rows under the same summary other than the one being deleted. The
                    // row's own guid is excluded so the count means "rows left after this delete".
                    cmd.CommandText = "select COUNT(*) from REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_ozetguid=@ozetguid and oplan_guid <>@oplan_guid";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ozetguid", Tools.getguid(ozetguit));
                    cmd.Parameters.AddWithValue("@oplan_guid", Tools.getguid(guid));
                    int eslesmeler = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (eslesmeler == 0)
                    {
                        REEL_ORTAK_YILLIK_PLAN_OZET ypo = new REEL_ORTAK_YILLIK_PLAN_OZET(cmd);
                        cmd.CommandText = "select * from REEL_ORTAK_YILLIK_PLAN_OZET with(nolock) where oplano_guid=@oplano_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oplano_guid", Tools.getguid(ozetguit));
                        // ReadData is used as an existence test. When it finds the summary, Delete
                        // is given that record's oplano_id and its bool result becomes Basarili.
                        if (ypo.ReadData(cmd))
                        {
                            dr.Basarili = ypo.Delete(cmd, Tools.Tamsayi(ypo.oplano_id));
                        }
                    }

                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);
                    cmd.CommandText = "select * from REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_guid=@oplan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplan_guid", Tools.getguid(guid));
                    // The row itself is deleted only if ReadData finds it. If neither lookup finds
                    // a record, Basarili keeps the value the new DefaultReturn started with.
                    if (yp.ReadData(cmd))
                    {
                        dr.Basarili = yp.Delete(cmd, Tools.Tamsayi(yp.oplan_id));
                    }
                    // The message depends only on the final Basarili. When the summary delete
                    // succeeds but the row delete then fails, Basarili is false and the message
                    // reports failure.
                    if (dr.Basarili == true)
                    {
                        dr.Sonuc = "Ortak Yıllık Plan Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Ortak Yıllık Plan Silinemedi";
                    }
                }
                catch (Exception Hata)
                {
                    dr.Basarili = false;
                    dr.Sonuc = Hata.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Updates one plan row from a Guncellecl. Locally this is done by Guncellelocal; remotely
        /// bc is sent as JSON.
        /// </summary>
        public DefaultReturn Guncelle(Guncellecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = Guncellelocal(bc);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Loads the row by oplan_guid and checks the request. It requires a lesson number and a
        /// topic, keeps the lesson number within the class-course lesson count, and demands a
        /// subtopic or outcome wherever the chosen topic or subtopic has them. Then it updates the
        /// editable columns in a transaction. The early validation returns leave without Commit or
        /// Rollback; the using block then disposes the connection.
        /// </summary>
        public DefaultReturn Guncellelocal(Guncellecl bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);
                    yp.Temizle();
                    SqlTransaction t = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = t;

                    cmd.CommandText = "select * from REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_guid=@oplan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplan_guid", Tools.getguid(bc.oplan_guid));
                    // The ReadData result is not checked. yp keeps whatever it loaded, and only
                    // the fields assigned below change before Update.
                    yp.ReadData(cmd);

                    if (bc.oplan_dersno == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ders No Giriniz";
                        return dr;
                    }

                    // A topic is mandatory on update, even when no unit is given.
                    if (Tools.getguid(bc.oplan_konu) == Guid.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Konu Seçiniz";
                        return dr;
                    }

                    // The class-course lesson count is weeks multiplied by planned weekly lessons.
                    // Example: 36 weeks times 4 lessons gives toplam 144.
                    cmd.CommandText = "select snfders_dershaftasi*snfders_ongorulenhaftaderssayisi from REEL_SINIF_DERS_ILISKILERI with(nolock) where snfders_sinifduzeyiguid=@sinif and snfders_dersguid=@ders";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinif", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@ders", Tools.getguid(bc.dersguid));
                    int toplam = Tools.Tamsayi(cmd.ExecuteScalar());

                    // The select returns the supplied @dersno for each plan row of this class
                    // level and course, and ExecuteScalar takes the first. So var equals the
                    // requested lesson number when any such row exists. When none exists,
                    // ExecuteScalar returns null and var is whatever Tools.Tamsayi yields for
                    // null.
                    cmd.CommandText = @"select @dersno from REEL_ORTAK_YILLIK_PLAN o with(nolock) 

inner join REEL_ORTAK_YILLIK_PLAN_OZET oz with(nolock) on oz.oplano_guid = o.oplan_ozetguid
where oz.oplano_sinifduzeyiguid = @sinif and oz.oplano_dersguid = @ders";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinif", Tools.getguid(bc.sinifguid));
                    cmd.Parameters.AddWithValue("@ders", Tools.getguid(bc.dersguid));
                    cmd.Parameters.AddWithValue("@dersno", Tools.Tamsayi(bc.oplan_dersno));
                    int var = Tools.Tamsayi(cmd.ExecuteScalar());

                    // Example: with toplam 144, a request for lesson 150 is rejected, while lesson
                    // 144 passes.
                    if (var > toplam)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öngörülen Ders Sayısı Kadar Yıllık Plan Oluştaribilirsiniz";
                        return dr;
                    }

                    // If the given unit has at least one topic, a topic must be chosen.
                    if (bc.oplan_unite != null)
                    {
                        REEL_KONULAR kon = new REEL_KONULAR(cmd);
                        cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(bc.oplan_unite));
                        if (kon.ReadData(cmd))
                        {
                            if (Tools.getguid(bc.oplan_konu) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Konu Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }



                    // If the chosen topic has subtopics, a subtopic is required.
                    if (bc.oplan_konu != null)
                    {
                        REEL_ALT_KONULAR akon = new REEL_ALT_KONULAR(cmd);
                        cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(bc.oplan_konu));
                        if (akon.ReadData(cmd))
                        {
                            if (Tools.getguid(bc.oplan_altkonu) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Alt Konu Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }

                    // A topic without a subtopic must carry an outcome whenever outcomes are
                    // recorded directly under that topic.
                    if (bc.oplan_konu != null && bc.oplan_altkonu == null)
                    {
                        REEL_KAZANIMLAR kaz = new REEL_KAZANIMLAR(cmd);
                        cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.oplan_konu));
                        if (kaz.ReadData(cmd))
                        {
                            if (Tools.getguid(bc.oplan_kazanim) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }

                    // When a subtopic is given, an outcome is required if that subtopic has
                    // outcomes.
                    if (bc.oplan_altkonu != null)
                    {
                        REEL_KAZANIMLAR kaz = new REEL_KAZANIMLAR(cmd);
                        cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.oplan_altkonu));
                        if (kaz.ReadData(cmd))
                        {
                            if (Tools.getguid(bc.oplan_kazanim) == Guid.Empty)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                return dr;
                            }
                        }
                    }

                    // Only the last-update stamps and the plan content change. The creation
                    // stamps, guid and summary link stay as ReadData loaded them.
                    yp.oplan_lastupdate = DateTime.Now;
                    yp.oplan_lastupuser = o.session.userid;
                    yp.oplan_dersno = Tools.Tamsayi(bc.oplan_dersno);
                    yp.oplan_unite = Tools.getguid(bc.oplan_unite);
                    yp.oplan_konu = Tools.getguid(bc.oplan_konu);
                    yp.oplan_altkonu = Tools.getguid(bc.oplan_altkonu);
                    yp.oplan_kazanim = Tools.getguid(bc.oplan_kazanim);
                    yp.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(bc.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                    yp.oplan_unitede_gecen_kavramlar = Tools.getstring(bc.oplan_unitede_gecen_kavramlar);
                    // Update returns a DefaultReturn. On failure the transaction is rolled back
                    // and the message is prefixed with "Güncelleme Hatası: ".
                    dr = yp.Update(cmd);
                    if (dr.Basarili == false)
                    {
                        t.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    t.Commit();
                }
            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Expands form selections into preview rows. Locally this is done by EkleLocal; remotely
        /// bc is sent as JSON.
        /// </summary>
        public DefaultReturn Ekle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = EkleLocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/Ekle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;

        }

        /// <summary>
        /// Writes nothing to the database. It checks the header fields, then walks each Src
        /// selection group, validating the unit-topic-subtopic-outcome hierarchy against the lookup
        /// tables. At the deepest level chosen it turns every selected outcome, subtopic or topic
        /// into one Guncellecl row, with the parent guids resolved by joins and the class and
        /// course names attached. The rows are appended to bc.data and returned as JSON. Any failed
        /// check returns at once, and nothing from the current call is appended.
        /// </summary>
        public DefaultReturn EkleLocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Collects the generated rows so that bc.data is extended only after every
                    // group has passed validation.
                    List<Guncellecl> tablodolacak = new List<Guncellecl>();
                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);
                    REEL_ORTAK_YILLIK_PLAN_OZET ypo = new REEL_ORTAK_YILLIK_PLAN_OZET(cmd);

                    // Header checks run in a fixed order, so the first missing field decides the
                    // message: class level, then branch, academic year and course.
                    if (bc.sinifguid == null)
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
                    if (bc.dersguid == null)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ders Seçiniz";
                        return dr;
                    }


                    // At least one selection group is required. A null ds throws here and ends as
                    // a failure result through the catch.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ünite, Konu, Alt Konu, Kazanım Seçmelisiniz";
                        return dr;
                    }


                    foreach (var item in bc.ds)
                    {
                        // A lesson number above the group's total hours is rejected. Example:
                        // total 144 and lesson 150 fails. If either value is null, the lifted
                        // comparison is false and the check passes.
                        if (item.oplan_yillik_toplam_ders_saati < item.oplan_dersno)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Toplam Ders Saati Kadar Ders Tanımlayabilirsiniz";
                            return dr;
                        }
                        // A group with all four lists null or empty has nothing selected, so it is
                        // rejected asking for a unit.
                        if ((item.oplan_kazanim == null || item.oplan_kazanim.Count == 0) && (item.oplan_altkonu == null || item.oplan_altkonu.Count == 0) && (item.oplan_konu == null || item.oplan_konu.Count == 0) && (item.oplan_unite == null || item.oplan_unite.Count == 0))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Ünite Seçmelisiniz!";
                            return dr;
                        }

                        // Units without any topic, subtopic or outcome are rejected. A null unit
                        // list was already caught by the previous check when the other lists are
                        // empty.
                        if ((item.oplan_kazanim == null || item.oplan_kazanim.Count == 0) && (item.oplan_altkonu == null || item.oplan_altkonu.Count == 0) && (item.oplan_konu == null || item.oplan_konu.Count == 0) && (item.oplan_unite.Count > 0))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Konu Seçmelisiniz!";
                            return dr;
                        }
                        // Null outcome, subtopic and topic lists are replaced with empty lists, so
                        // the Count tests and loops below can read them without null checks. The
                        // unit list is not normalized.
                        if (item.oplan_kazanim == null)
                        {
                            item.oplan_kazanim = new System.Collections.Generic.List<string>();
                        }
                        if (item.oplan_altkonu == null)
                        {
                            item.oplan_altkonu = new System.Collections.Generic.List<string>();
                        }
                        if (item.oplan_konu == null)
                        {
                            item.oplan_konu = new System.Collections.Generic.List<string>();
                        }

                        // For each selected unit, a topic is required if that unit has any topics
                        // in REEL_KONULAR.
                        if (item.oplan_unite != null && item.oplan_unite.Count > 0)
                        {
                            REEL_KONULAR kon = new REEL_KONULAR(cmd);
                            foreach (var un in item.oplan_unite)
                            {

                                cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_uniteguid=@konu_uniteguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@konu_uniteguid", Tools.getguid(un));
                                if (kon.ReadData(cmd))
                                {
                                    if ((item.oplan_konu == null) || (item.oplan_konu.Count == 0))
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Konu Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }

                        // After the normalization above, this condition holds for every group. The
                        // loop then runs once per selected topic, which may be zero times.
                        if (item.oplan_konu.Count > 0 || item.oplan_konu != null)
                        {
                            REEL_ALT_KONULAR akon = new REEL_ALT_KONULAR(cmd);
                            foreach (var k in item.oplan_konu)
                            {
                                cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_konuguid=@altkonu_konuguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@altkonu_konuguid", Tools.getguid(k));
                                // If a selected topic has subtopics, the group must include at
                                // least one subtopic.
                                if (akon.ReadData(cmd))
                                {
                                    if ((item.oplan_altkonu == null) || (item.oplan_altkonu.Count == 0))
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Alt Konu Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }

                        // With an empty subtopic list, each selected topic that has outcomes
                        // directly under it requires at least one selected outcome.
                        if ((item.oplan_konu.Count > 0 || item.oplan_konu != null) && (item.oplan_altkonu.Count == 0 || item.oplan_altkonu == null))
                        {
                            REEL_KAZANIMLAR kaz = new REEL_KAZANIMLAR(cmd);
                            foreach (var k in item.oplan_konu)
                            {
                                cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_konuguid=@kazanim_konuguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(k));
                                if (kaz.ReadData(cmd))
                                {
                                    if ((item.oplan_kazanim == null) || (item.oplan_kazanim.Count == 0))
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Konuya Ait Kazanım Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }
                        // Each selected subtopic that has outcomes requires at least one selected
                        // outcome. The loop is skipped when the subtopic list is empty.
                        if (item.oplan_altkonu.Count > 0 || item.oplan_altkonu != null)
                        {
                            REEL_KAZANIMLAR kaz = new REEL_KAZANIMLAR(cmd);
                            foreach (var ak in item.oplan_altkonu)
                            {
                                cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_altkonuguid =@kazanim_altkonuguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(ak));
                                if (kaz.ReadData(cmd))
                                {
                                    if ((item.oplan_kazanim == null) || (item.oplan_kazanim.Count == 0))
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Alt Konuya Ait Kazanım Seçmelisiniz!";
                                        return dr;
                                    }
                                }
                            }
                        }

                        // Row generation picks one level. If any outcomes are selected, each
                        // outcome becomes a row; otherwise each subtopic becomes a row; otherwise
                        // each topic does. Example: a group with lesson 5, one topic and outcomes
                        // O1 and O2 yields two rows, each with lesson 5.
                        if (item.oplan_kazanim.Count > 0)
                        {
                            // When subtopics were selected, outcomes are resolved through a join
                            // that also requires a subtopic. Otherwise the next branch uses a join
                            // without the subtopic table.
                            if (item.oplan_altkonu.Count != 0)
                            {
                                foreach (var kaz in item.oplan_kazanim)
                                {
                                    // The inner joins return a row only if the outcome has a
                                    // matching unit, topic and subtopic. Their guids fill the
                                    // parent columns of the generated row.
                                    cmd.CommandText = @"select * from REEL_KAZANIMLAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid
inner join REEL_ALT_KONULAR alk with(nolock) on k.kazanim_altkonuguid = alk.altkonu_guid

where k.kazanim_guid = @guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(kaz));
                                    DataTable dtkazanim = new DataTable();
                                    SqlDataAdapter dakazanim = new SqlDataAdapter(cmd);
                                    dakazanim.Fill(dtkazanim);
                                    // An outcome the join does not find is skipped without an
                                    // error and produces no row.
                                    if (dtkazanim.Rows.Count > 0)
                                    {
                                        Guncellecl ekle = new Guncellecl();
                                        ekle.oplan_kazanim = Tools.getstring(kaz);
                                        // The lesson number is checked only once a row is about to
                                        // be built. A group whose selections all fail to resolve
                                        // returns no error for a missing number.
                                        if (item.oplan_dersno == null)
                                        {
                                            dr.Basarili = false;
                                            dr.Sonuc = "Ders Sıra No Giriniz";
                                            return dr;
                                        }
                                        ekle.oplan_dersno = Tools.Tamsayi(item.oplan_dersno);
                                        ekle.oplan_unite = Tools.getstring(dtkazanim.Rows[0]["unite_guid"]);
                                        ekle.oplan_konu = Tools.getstring(dtkazanim.Rows[0]["konu_guid"]);
                                        ekle.oplan_altkonu = Tools.getstring(dtkazanim.Rows[0]["altkonu_guid"]);
                                        // The class and course names are looked up again for every
                                        // generated row. Here the guids are passed as strings
                                        // rather than through Tools.getguid.
                                        cmd.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                        string snf = Tools.getstring(cmd.ExecuteScalar());

                                        cmd.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                        string ders = Tools.getstring(cmd.ExecuteScalar());
                                        ekle.ders_adi = Tools.getstring(ders);
                                        ekle.snf_adi = Tools.getstring(snf);

                                        ekle.kodu = Tools.getstring(bc.kodu);
                                        ekle.adi = Tools.getstring(bc.adi);
                                        // Each preview row gets its own new guid in string form.
                                        // Kaydet later gives every stored row another new guid.
                                        ekle.oplan_guid = Tools.getstring(Guid.NewGuid());
                                        ekle.sinifguid = Tools.getstring(bc.sinifguid);
                                        ekle.bransguid = Tools.getstring(bc.bransguid);
                                        ekle.akademikyil = Tools.getstring(bc.akademikyil);
                                        ekle.dersguid = Tools.getstring(bc.dersguid);
                                        ekle.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                        ekle.oplan_unitede_gecen_kavramlar= Tools.getstring(item.oplan_unitede_gecen_kavramlar);
                                        // The annual hours on every row come from the header bc,
                                        // not from the group's own total that was compared above.
                                        ekle.oplan_yillik_toplam_ders_saati = Tools.Tamsayi(bc.oplan_yillik_toplam_ders_saati);
                                        tablodolacak.Add(ekle);
                                    }

                                }

                            }
                            else
                            {
                                // Outcomes without selected subtopics: the unit and topic come
                                // from the join, and the subtopic column is set to the empty guid
                                // in string form.
                                foreach (var kaz in item.oplan_kazanim)
                                {

                                    cmd.CommandText = @"select * from REEL_KAZANIMLAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.kazanim_uniteguid = U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.kazanim_konuguid = ko.konu_guid

where k.kazanim_guid = @guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(kaz));
                                    DataTable dtkazanimsonuc = new DataTable();
                                    SqlDataAdapter dakazanim = new SqlDataAdapter(cmd);
                                    dakazanim.Fill(dtkazanimsonuc);
                                    if (dtkazanimsonuc.Rows.Count > 0)
                                    {
                                        Guncellecl ekle = new Guncellecl();
                                        ekle.oplan_kazanim = Tools.getstring(kaz);
                                        if (item.oplan_dersno == null)
                                        {
                                            dr.Basarili = false;
                                            dr.Sonuc = "Ders Sıra No Giriniz";
                                            return dr;
                                        }
                                        ekle.oplan_dersno = Tools.Tamsayi(item.oplan_dersno);
                                        ekle.oplan_unite = Tools.getstring(dtkazanimsonuc.Rows[0]["unite_guid"]);
                                        ekle.oplan_konu = Tools.getstring(dtkazanimsonuc.Rows[0]["konu_guid"]);
                                        ekle.oplan_altkonu = Tools.getstring(Guid.Empty);
                                        cmd.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                        string snf = Tools.getstring(cmd.ExecuteScalar());

                                        cmd.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                        string ders = Tools.getstring(cmd.ExecuteScalar());
                                        ekle.ders_adi = Tools.getstring(ders);
                                        ekle.snf_adi = Tools.getstring(snf);

                                        ekle.kodu = Tools.getstring(bc.kodu);
                                        ekle.adi = Tools.getstring(bc.adi);
                                        ekle.oplan_guid = Tools.getstring(Guid.NewGuid());
                                        ekle.sinifguid = Tools.getstring(bc.sinifguid);
                                        ekle.bransguid = Tools.getstring(bc.bransguid);
                                        ekle.akademikyil = Tools.getstring(bc.akademikyil);
                                        ekle.dersguid = Tools.getstring(bc.dersguid);
                                        ekle.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                        ekle.oplan_unitede_gecen_kavramlar = Tools.getstring(item.oplan_unitede_gecen_kavramlar);
                                        ekle.oplan_yillik_toplam_ders_saati = Tools.Tamsayi(bc.oplan_yillik_toplam_ders_saati);
                                        tablodolacak.Add(ekle);

                                    }

                                }
                            }

                        }

                        else if ((item.oplan_altkonu.Count > 0) && (item.oplan_kazanim.Count == 0))
                        {
                            // Reached only when no outcomes but some subtopics were selected. Each
                            // subtopic found by the join becomes a row with an empty-guid outcome.
                            foreach (var alk in item.oplan_altkonu)
                            {
                                // The subtopic's own unit and topic references are joined to fill
                                // the parent columns. A subtopic without a matching unit and topic
                                // is skipped.
                                cmd.CommandText = @"select * from REEL_ALT_KONULAR k with(nolock)
inner join REEL_UNITELER U with(nolock) on k.altkonu_uniteguid=U.unite_guid
inner join  REEL_KONULAR ko with(nolock) on k.altkonu_konuguid=ko.konu_guid

where k.altkonu_guid=@guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@guid", Tools.getguid(alk));
                                DataTable dtaltkonusonuc = new DataTable();
                                SqlDataAdapter daasonucl = new SqlDataAdapter(cmd);
                                daasonucl.Fill(dtaltkonusonuc);
                                if (dtaltkonusonuc.Rows.Count > 0)
                                {
                                    Guncellecl ekle = new Guncellecl();
                                    // No outcome was chosen at this level, so the outcome column
                                    // holds the empty guid in string form.
                                    ekle.oplan_kazanim = Tools.getstring(Guid.Empty);
                                    if (item.oplan_dersno == null)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Ders Sıra No Giriniz";
                                        return dr;
                                    }
                                    ekle.oplan_dersno = Tools.Tamsayi(item.oplan_dersno);
                                    ekle.oplan_unite = Tools.getstring(dtaltkonusonuc.Rows[0]["unite_guid"]);
                                    ekle.oplan_konu = Tools.getstring(dtaltkonusonuc.Rows[0]["konu_guid"]);
                                    ekle.oplan_altkonu = Tools.getstring(alk);
                                    cmd.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                    string snf = Tools.getstring(cmd.ExecuteScalar());

                                    cmd.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                    string ders = Tools.getstring(cmd.ExecuteScalar());
                                    ekle.ders_adi = Tools.getstring(ders);
                                    ekle.snf_adi = Tools.getstring(snf);

                                    ekle.kodu = Tools.getstring(bc.kodu);
                                    ekle.adi = Tools.getstring(bc.adi);
                                    ekle.oplan_guid = Tools.getstring(Guid.NewGuid());
                                    ekle.sinifguid = Tools.getstring(bc.sinifguid);
                                    ekle.bransguid = Tools.getstring(bc.bransguid);
                                    ekle.akademikyil = Tools.getstring(bc.akademikyil);
                                    ekle.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                    ekle.oplan_unitede_gecen_kavramlar = Tools.getstring(item.oplan_unitede_gecen_kavramlar);
                                    ekle.dersguid = Tools.getstring(bc.dersguid);
                                    ekle.oplan_yillik_toplam_ders_saati = Tools.Tamsayi(bc.oplan_yillik_toplam_ders_saati);
                                    tablodolacak.Add(ekle);
                                }

                            }

                        }

                        else if ((item.oplan_konu.Count > 0) && (item.oplan_kazanim.Count == 0) && (item.oplan_altkonu.Count == 0))
                        {
                            // Reached only when topics alone were selected. Each topic becomes a
                            // row with empty-guid subtopic and outcome, and its unit comes from
                            // the join.
                            foreach (var konu in item.oplan_konu)
                            {
                                cmd.CommandText = @"select * from REEL_KONULAR ko with(nolock)
inner join REEL_UNITELER U with(nolock) on ko.konu_uniteguid=U.unite_guid
where ko.konu_guid=@guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@guid", Tools.getguid(konu));
                                DataTable dtkonusonuc = new DataTable();
                                SqlDataAdapter dakonusonuc = new SqlDataAdapter(cmd);
                                dakonusonuc.Fill(dtkonusonuc);
                                if (dtkonusonuc.Rows.Count > 0)
                                {
                                    Guncellecl ekle = new Guncellecl();
                                    ekle.oplan_kazanim = Tools.getstring(Guid.Empty);
                                    if (item.oplan_dersno == null)
                                    {
                                        dr.Basarili = false;
                                        dr.Sonuc = "Ders Sıra No Giriniz";
                                        return dr;
                                    }
                                    ekle.oplan_dersno = Tools.Tamsayi(item.oplan_dersno);
                                    ekle.oplan_unite = Tools.getstring(dtkonusonuc.Rows[0]["unite_guid"]);
                                    // The topic guid is copied as sent, while the unit comes from
                                    // the joined REEL_UNITELER row.
                                    ekle.oplan_konu = Tools.getstring(konu);
                                    ekle.oplan_altkonu = Tools.getstring(Guid.Empty);
                                    cmd.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@snf_guid", Tools.getstring(bc.sinifguid));
                                    string snf = Tools.getstring(cmd.ExecuteScalar());

                                    cmd.CommandText = "select ders_adi from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ders_guid", Tools.getstring(bc.dersguid));
                                    string ders = Tools.getstring(cmd.ExecuteScalar());
                                    ekle.ders_adi = Tools.getstring(ders);
                                    ekle.snf_adi = Tools.getstring(snf);

                                    ekle.kodu = Tools.getstring(bc.kodu);
                                    ekle.adi = Tools.getstring(bc.adi);
                                    ekle.oplan_guid = Tools.getstring(Guid.NewGuid());
                                    ekle.sinifguid = Tools.getstring(bc.sinifguid);
                                    ekle.bransguid = Tools.getstring(bc.bransguid);
                                    ekle.akademikyil = Tools.getstring(bc.akademikyil);
                                    ekle.dersguid = Tools.getstring(bc.dersguid);
                                    ekle.oplan_ogrenme_ogretmen_yontem_ve_teknikleri = Tools.getstring(item.oplan_ogrenme_ogretmen_yontem_ve_teknikleri);
                                    ekle.oplan_unitede_gecen_kavramlar = Tools.getstring(item.oplan_unitede_gecen_kavramlar);
                                    ekle.oplan_yillik_toplam_ders_saati = Tools.Tamsayi(bc.oplan_yillik_toplam_ders_saati);
                                    tablodolacak.Add(ekle);

                                }

                            }

                        }
                    }
                    // bc.data must be non-null here, or the exception is turned into a failure
                    // result by the catch. Existing entries in bc.data are kept, and the new rows
                    // follow them.
                    bc.data.AddRange(tablodolacak);
                    dr.Basarili = true;
                    // Sonuc carries the whole bc.data list, earlier entries included, so the
                    // caller receives the full preview table.
                    dr.Sonuc = Tools.tojson(bc.data);
                    return dr;
                }
            }
            catch (Exception Hata)
            {
                dr.Basarili = false;
                dr.Sonuc = Hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Fetches the plan data list for a class level and course. Locally this is done by
        /// YillikplanDatalistLocal; remotely only the route is sent.
        /// </summary>
        public DefaultReturn YillikplanDatalist(string sinifduzeyi, string ders)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = YillikplanDatalistLocal(sinifduzeyi, ders);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/YillikplanDatalist", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs reelistsp_1081_yillikplandatalist and returns its table as JSON. A missing object
        /// is mapped to TabloBulunamadı, as in ListeleLocal.
        /// </summary>
        public DefaultReturn YillikplanDatalistLocal(string sinifduzeyi, string ders)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    cmd.CommandText = @"exec reelistsp_1081_yillikplandatalist @ns,@ctrl,@userid, @oplano_sinifduzeyiguid,@oplano_dersguid";
                    cmd.Parameters.Clear();
                    // @ns and @ctrl are passed as empty strings, and @userid is the session user
                    // converted to an integer.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@oplano_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@oplano_dersguid", Tools.getguid(ders));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception Hata)
                {
                    string errorstr = Hata.Message;
                    bool sonuccevap = errorstr.StartsWith("Invalid object name");
                    if (sonuccevap)
                    {
                        dr.Sonuc = "Yıllık Plan Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadı;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Hata.ToString();

                    }
                }
            }
            return dr;

        }

        /// <summary>
        /// Lists plan summaries for a class level and course. Locally this is done by
        /// YillikPlanOzetListLocal; remotely only the route is sent.
        /// </summary>
        public DefaultReturn YillikPlanOzetList(string sinifduzeyi, string ders)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = YillikPlanOzetListLocal(sinifduzeyi, ders);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/YillikPlanOzetList", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs reelistsp_1081_ortakyillikplanozetlist with the class level and course guids and
        /// returns the table as JSON in Sonuc. Errors are handled the same way as in ListeleLocal.
        /// </summary>
        public DefaultReturn YillikPlanOzetListLocal(string sinifduzeyi, string ders)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = @"exec reelistsp_1081_ortakyillikplanozetlist @oplano_sinifduzeyiguid,@oplano_dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oplano_sinifduzeyiguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@oplano_dersguid", Tools.getguid(ders));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception Hata)
                {
                    string errorstr = Hata.Message;
                    bool sonuccevap = errorstr.StartsWith("Invalid object name");
                    if (sonuccevap)
                    {
                        dr.Sonuc = "Yıllık Plan Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadı;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = Hata.ToString();

                    }
                }
            }
            return dr;
        }

        /// <summary>
        /// Deletes a whole plan given its summary guid. Locally this is done by
        /// OrtakYillikPlanSillocal; remotely only the route is sent.
        /// </summary>
        public DefaultReturn OrtakYillikPlanSil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = OrtakYillikPlanSillocal(guid);

            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1081/OrtakYillikPlanSil", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Deletes the summary with the given guid first and then goes to its child rows, with no
        /// transaction around the two steps. Child rows are touched only when the summary delete
        /// reported success.
        /// </summary>
        public DefaultReturn OrtakYillikPlanSillocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ORTAK_YILLIK_PLAN_OZET ypo = new REEL_ORTAK_YILLIK_PLAN_OZET(cmd);
                    REEL_ORTAK_YILLIK_PLAN yp = new REEL_ORTAK_YILLIK_PLAN(cmd);

                    cmd.CommandText = "select * from REEL_ORTAK_YILLIK_PLAN_OZET with(nolock) where oplano_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));
                    // If no summary matches the guid, Delete is not called and Basarili keeps its
                    // initial value, which then decides whether the child rows are touched.
                    if (ypo.ReadData(cmd))
                    {
                        dr.Basarili = ypo.Delete(cmd, Tools.Tamsayi(ypo.oplano_id));
                    }

                    if (dr.Basarili == true)
                    {
                        // Reads child rows by oplan_ozetguid. Delete then receives the single
                        // oplan_id that ReadData loaded into yp.
                        cmd.CommandText = "select * from REEL_ORTAK_YILLIK_PLAN with(nolock) where oplan_ozetguid=@ozeguit";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ozeguit", Tools.getguid(guid));
                        if (yp.ReadData(cmd))
                        {
                            dr.Basarili = yp.Delete(cmd, Tools.Tamsayi(yp.oplan_id));
                        }
                    }




                    // The final Basarili reflects the last delete attempted, which is the
                    // child-row delete when it ran.
                    if (dr.Basarili == true)
                    {
                        dr.Sonuc = "Ortak Yıllık Plan Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Ortak Yıllık Plan Silinemedi";
                    }
                }
                catch (Exception Hata)
                {
                    dr.Basarili = false;
                    dr.Sonuc = Hata.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Request body for Ekle. It holds the header fields shared by every generated row, the
        /// selection groups in ds, and data, the list the generated rows are appended to.
        /// </summary>
        public class Baseclass
        {
            public string sinifguid { get; set; }
            public string dersguid { get; set; }
            public string akademikyil { get; set; }
            public string bransguid { get; set; }
            public string kodu { get; set; }
            public string adi { get; set; }
            public string oplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string oplan_unitede_gecen_kavramlar { get; set; }

            /// <summary>
            /// Copied into every generated row as its annual hours. It is not validated by
            /// EkleLocal.
            /// </summary>
            public int? oplan_yillik_toplam_ders_saati { get; set; }
            /// <summary>
            /// One Src per selection group; EkleLocal requires at least one.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// Must be non-null before EkleLocal runs, since the generated rows are appended to it
            /// and the whole list is returned.
            /// </summary>
            public List<Guncellecl> data { get; set; }

        }

        /// <summary>
        /// One selection group in an Ekle request. The unit, topic, subtopic and outcome lists hold
        /// guid strings, and all of them share one lesson number and the same teaching texts.
        /// </summary>
        public class Src
        {
            /// <summary>
            /// Checked for presence and for having topics. Parent units of generated rows come from
            /// the lookups, not from this list.
            /// </summary>
            public List<string> oplan_unite { get; set; }
            public List<string> oplan_konu { get; set; }
            public List<string> oplan_altkonu { get; set; }
            /// <summary>
            /// When non-empty, each entry that the join finds becomes one generated row.
            /// </summary>
            public List<string> oplan_kazanim { get; set; }
            public List<string> oplan_brans { get; set; }
            /// <summary>
            /// Must be set when any row is generated. It is also compared against
            /// oplan_yillik_toplam_ders_saati in this group.
            /// </summary>
            public int? oplan_dersno { get; set; }
            public string oplan_guid { get; set; }

            public string oplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string oplan_unitede_gecen_kavramlar { get; set; }

            /// <summary>
            /// Used only as the upper bound for oplan_dersno in this group. Generated rows take
            /// their hours from Baseclass instead.
            /// </summary>
            public int? oplan_yillik_toplam_ders_saati { get; set; }

        }
        /// <summary>
        /// Request body for Kaydet: summary fields used when creating a new plan, the rows to
        /// insert, and the existing summary guid.
        /// </summary>
        public class Baseclass2
        {
            public string sinifguid { get; set; }
            public string bransguid { get; set; }
            public string dersguid { get; set; }
            public string kodu { get; set; }
            public string adi { get; set; }
            public string akademikyil { get; set; }
            /// <summary>
            /// Rows to store, one per entry, in the same shape EkleLocal generates.
            /// </summary>
            public List<Guncellecl> ds { get; set; }
            /// <summary>
            /// The empty string means "create a new summary"; any other value is read as the guid
            /// of the summary to add the rows to.
            /// </summary>
            public string mevcutguit { get; set; }

            /// <summary>
            /// Required when creating a summary and stored as its annual lesson hours. It is not
            /// used on the existing-summary path.
            /// </summary>
            public int? oplan_yillik_toplam_ders_saati { get; set; }


        }

        /// <summary>
        /// One plan row in string form. It is the input of Guncelle, the output of EkleLocal and
        /// the row type of Baseclass2.ds. The unit, topic, subtopic and outcome fields hold guid
        /// strings, with the empty guid written out where a level was not chosen.
        /// </summary>
        public class Guncellecl
        {
            public string oplan_unite { get; set; }
            public string oplan_konu { get; set; }
            public string oplan_altkonu { get; set; }
            public string oplan_kazanim { get; set; }
            public string oplan_ogrenme_ogretmen_yontem_ve_teknikleri { get; set; }
            public string oplan_unitede_gecen_kavramlar { get; set; }
            public int? oplan_yillik_toplam_ders_saati { get; set; }
            public int? oplan_dersno { get; set; }
            /// <summary>
            /// In Guncelle this selects the row to update. In EkleLocal's output it is a new guid
            /// that Kaydet does not reuse.
            /// </summary>
            public string oplan_guid { get; set; }
            public string brans_adi { get; set; }
            public string ders_adi { get; set; }
            /// <summary>
            /// Filled by EkleLocal from REEL_SINIFLAR, like ders_adi from REEL_DERSLER.
            /// </summary>
            public string snf_adi { get; set; }
            public string kodu { get; set; }
            public string adi { get; set; }
            public string sinifguid { get; set; }
            public string dersguid { get; set; }
            public string bransguid { get; set; }
            public string akademikyil { get; set; }
        }
        public class Uniteler
        {
            public string oplan_unite { get; set; }
        }
        public class Kazanimlar
        {
            public string oplan_kazanim { get; set; }
        }
        public class Konular
        {
            public string oplan_konu { get; set; }
        }
        public class AltKonular
        {
            public string oplan_altkonu { get; set; }
        }



    }
}
