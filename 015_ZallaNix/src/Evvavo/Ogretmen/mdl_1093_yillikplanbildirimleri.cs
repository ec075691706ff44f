/*
 * Loads teacher lesson, section and topic lists and records annual plan notifications for the
 * signed-in teacher. Each public method reads the session flag localdencalis and either runs its
 * "local" counterpart directly against SQL Server or forwards the call to the matching endpoint
 * under session.apipath through StaticClasses.GetApiSonuc2. Every local method opens its own
 * connection, switches to the database named by session.masterdb, runs a stored procedure or
 * query, and returns the rows as JSON in a DefaultReturn. Kaydet writes one notification per
 * selected plan item and marks each plan as processed, all inside one transaction. Failures inside
 * the try blocks come back as Basarili = false with the exception text in Sonuc instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Evvavo.Sistem.Kartlar;
using DalleDex.Evvavo.Ogretmen;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.Evvavo.Ogretmen
{
    
    /// <summary>
    /// Every operation here returns a DefaultReturn whose Basarili flag tells success and whose
    /// Sonuc holds either JSON rows, a message, or exception text; callers must check Basarili
    /// before parsing Sonuc.
    /// </summary>
    public class mdl_1093_yillikplanbildirimleri:BaseModel
    {
       
    /// <summary>
    /// One selected annual plan item sent to Kaydet: the plan to notify about, a status flag copied
    /// into the notification, and the lesson hour as text.
    /// </summary>
    public class ds
    {
      /// <summary>
      /// Looked up in REEL_YILLIK_PLANLAR by KaydetLokal; a value that matches no row aborts and
      /// rolls back the whole save.
      /// </summary>
      public string yplan_guid { get; set; }
      /// <summary>
      /// Stored as the notification's ypbildirimleri_durum; it does not control the plan's own
      /// yplan_islenmedurumu, which KaydetLokal always sets to true.
      /// </summary>
      public bool islenmedurumu { get; set; }
      /// <summary>
      /// Converted with Tools.Tamsayi into ypbildirimleri_derssaati, so it is expected to hold a
      /// whole number.
      /// </summary>
      public string yplan_dersno { get; set; }
    }
     /// <summary>
     /// Request body for Kaydet; on the remote path the whole object is serialized with
     /// Tools.tojson and sent as the only parameter.
     /// </summary>
     public class Baseclass
    {
      /// <summary>
      /// Must hold at least one item: KaydetLokal returns "Bildirim Seçmelisiniz" for an empty
      /// list, and a null list throws inside its try block, which is reported as a failure with the
      /// exception text.
      /// </summary>
      public List<ds> ds{get;set;}
       
    }

    public mdl_1093_yillikplanbildirimleri(Oturum o, SessionUser session) : base(o, session)
    {
    }

      /// <summary>
      /// Same dispatch shape as every public method here: with localdencalis true the query runs
      /// in-process, otherwise the remote API computes the result and its DefaultReturn is passed
      /// back unchanged.
      /// </summary>
      public DefaultReturn OgretmenlereGoreGunlukSubeler(string derssirano)
        
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenlereGoreGunlukSubelerlocal(derssirano);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/OgretmenlereGoreGunlukSubeler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Lists the current teacher's sections for the given lesson sequence; the teacher is taken
        /// from session.userid rather than from a parameter.
        /// </summary>
        public DefaultReturn OgretmenlereGoreGunlukSubelerlocal(string derssirano)
         
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The connection string's default database is not the one used; the procedure
                    // is resolved in the master database named by the session, so this switch must
                    // come before any command runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI tb = new REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "exec reelistsp_1093_ogretmengunlukderssubeleri @ogretmenuserid,@derssirano";
                    cmd.Parameters.Clear();

                    // Tools.Tamsayi turns the session user id into the integer the procedure
                    // takes; derssirano goes through as a string.
                    cmd.Parameters.AddWithValue("@ogretmenuserid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@derssirano", Tools.getstring(derssirano)); 
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // SqlDataAdapter.Fill runs the command on the already open connection; a
                    // procedure returning no rows still succeeds and yields the JSON of an empty
                    // table.
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;


        }

        /// <summary>
        /// Dispatches the topic list for a section and lesson the same way: local query or remote
        /// endpoint depending on localdencalis.
        /// </summary>
        public DefaultReturn OgretmenlereGoreGunlukIslenecekKonular(string subeguid, string dersguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenlereGoreGunlukIslenecekKonularlocal(subeguid, dersguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/OgretmenlereGoreGunlukIslenecekKonular", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Returns the topics to be covered for the current teacher in one section and lesson; both
        /// identifiers are converted with Tools.getguid so the procedure receives GUID parameters.
        /// </summary>
        public DefaultReturn OgretmenlereGoreGunlukIslenecekKonularlocal(string subeguid, string dersguid)
     
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI tb = new REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "exec reelistsp_1093_ogretmenleregoreislenecekkonulistesi @ogretmenuserid,@subeguid,@dersguid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ogretmenuserid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@subeguid", Tools.getguid(subeguid));
                    cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;


        }

        /// <summary>
        /// Dispatches the lesson list for a section, local or remote depending on localdencalis.
        /// </summary>
        public DefaultReturn SinifSubeyeGoreDersler(string sinifsubeguid)       
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SinifSubeyeGoreDerslerlocal(sinifsubeguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/SinifSubeyeGoreDersler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Lessons of one section for the session's teacher, keyed by integer user id plus the
        /// section GUID.
        /// </summary>
        public DefaultReturn SinifSubeyeGoreDerslerlocal(string sinifsubeguid)
     
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI tb = new REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "exec reelistsp_1093_ogretmenvesubeyegoredersler @ogretmenuserid,@sinifsubeguid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ogretmenuserid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;


        }
        /// <summary>
        /// Dispatches the lesson list for an explicitly given teacher and section, local or remote
        /// depending on localdencalis.
        /// </summary>
        public DefaultReturn OgretmenVeSinifSubeyeGoreDersler(string sinifsubeguid, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenVeSinifSubeyeGoreDerslerlocal(sinifsubeguid,ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/OgretmenVeSinifSubeyeGoreDersler", new List<string>() { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Unlike SinifSubeyeGoreDerslerlocal, this calls the "2" variant of the procedure and
        /// identifies the teacher by the ogretmenguid argument, so it can list lessons for a
        /// teacher other than the signed-in user.
        /// </summary>
        public DefaultReturn OgretmenVeSinifSubeyeGoreDerslerlocal(string sinifsubeguid,string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI tb = new REEL_SINIIF_SUBELERI(cmd);
                    cmd.CommandText = "exec reelistsp_1093_ogretmenvesubeyegoredersler2 @ogretmenguid,@sinifsubeguid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;


        }
       
        /// <summary>
        /// Dispatches saving of annual plan notifications; only the local path uses the section,
        /// lesson and status arguments, the remote call carries just the serialized item list.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc,string sinifsubesiguid,string derguid,bool islenmedurumu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal(bc, sinifsubesiguid, derguid,islenmedurumu);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Saves each selected plan item as a notification and marks the plan processed, committing
        /// only if every item succeeds. The islenmedurumu argument is not read here; each item's
        /// own flag is used instead.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc, string sinifsubesiguid, string dersguid,bool islenmedurumu)
       
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand(); cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI bildir = new REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI(cmd);
                    REEL_YILLIK_PLANLAR yplan = new REEL_YILLIK_PLANLAR(cmd);

                    // Checked before any transaction is opened, so an empty selection returns
                    // without touching the database.
                    if (bc.ds.Count==0) { d.Basarili = false; d.Sonuc = "Bildirim Seçmelisiniz"; return d; }

                    // Finds the teacher assigned to this section and lesson; that teacher, not the
                    // session user, is stored as the notification's ogretmenguid. This lookup runs
                    // before the transaction begins.
                    cmd.CommandText = "select sube_ogretmen_ogretmen_guid from REEL_SUBE_OGRETMENLERI with(nolock) where sube_ogretmen_sube_guid=@sube  and sube_ogretmen_ders_guid=@ders";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getguid(sinifsubesiguid));
                    cmd.Parameters.AddWithValue("@ders", Tools.getguid(dersguid));
                    string ktfguid=Tools.getstring(cmd.ExecuteScalar());

                    // From here on every command must carry the transaction; SqlCommand refuses to
                    // execute on a connection with a pending local transaction unless
                    // cmd.Transaction is set.
                    SqlTransaction transaction = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    foreach (var item in bc.ds)
                    {
                        // The same yplan object is reused for every item, so it is cleared before
                        // each read to keep values from the previous row from leaking into this
                        // one.
                        yplan.Temizle();
                        cmd.CommandText = "select * from REEL_YILLIK_PLANLAR with(nolock) where yplan_guid=@yplan_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yplan_guid", Tools.getguid(item.yplan_guid));
                        // A missing plan rolls back everything written for earlier items, so a
                        // batch is saved entirely or not at all.
                        if (!yplan.ReadData(cmd))
                        {
                            transaction.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Yıllık Plan Bulunamadı";
                            return d;
                        }


                        // The notification object is likewise reused and cleared; both audit pairs
                        // take the same session user and the current local time.
                        bildir.Temizle();
                        bildir.ypbildirimleri_createdate = DateTime.Now;
                        bildir.ypbildirimleri_createuser = o.session.userid;
                        bildir.ypbildirimleri_lastupdate = DateTime.Now;
                        bildir.ypbildirimleri_lastupuser = o.session.userid;
                        bildir.ypbildirimleri_yillikplanguid = Tools.getguid(item.yplan_guid);
                        bildir.ypbildirimleri_durum = Tools.getbool(item.islenmedurumu);
                        bildir.ypbildirimleri_ogretmenguid = Tools.getguid(ktfguid);
                        bildir.ypbildirimleri_sinifsubeguid = Tools.getguid(sinifsubesiguid);
                        bildir.ypbildirimleri_dersguid = Tools.getguid(dersguid);
                        bildir.ypbildirimleri_derssaati = Tools.Tamsayi(item.yplan_dersno);
                        // Marks the record as entered by hand, as opposed to one created
                        // automatically.
                        bildir.ypbildirimleri_otomatik = false;
                        // A new GUID per item gives every notification its own key, even when the
                        // same plan appears twice in the list.
                        bildir.ypbildirimleri_guid = Guid.NewGuid();
                        // Insert's result replaces d; on failure its message is prefixed with
                        // "Kaydetme Hatası: " and the transaction is rolled back.
                        d = bildir.Insert(cmd);
                        if (!d.Basarili) { transaction.Rollback(); d.Sonuc ="Kaydetme Hatası: "+ d.Sonuc; return d; }

                        yplan.yplan_lastupdate = DateTime.Now;
                        yplan.yplan_lastupuser = o.session.userid;
                         // The plan row just read is flagged as processed regardless of the item's
                         // own status flag, then written back through Update.
                         yplan.yplan_islenmedurumu = true;
                        d=yplan.Update(cmd);
                        if(!d.Basarili) 
                        { transaction.Rollback(); d.Sonuc = "Kaydetme Hatası: " + d.Sonuc; return d; }



                    }
                    

                    // Reached only when every item was inserted and updated; d is then overwritten
                    // with the success message, discarding the last Insert or Update result.
                    transaction.Commit();
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {
              
                // Any exception, including a null list or a failed lookup, ends up here with the
                // full exception text as the message.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Dispatches the list of lessons the teacher is to cover in a section, local or remote
        /// depending on localdencalis.
        /// </summary>
        public DefaultReturn OgretmenIslenecekDersList(string subeguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenIslenecekDersListlocal(subeguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1093/OgretmenIslenecekDersList", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Works in two steps: reads the section row to obtain its number, school level, class
        /// level and academic year, then passes those to the period procedure together with the
        /// session user id.
        /// </summary>
        public DefaultReturn OgretmenIslenecekDersListlocal(string subeguid)
 
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    // Defaults used when no section row matches; they are passed to the procedure
                    // unchanged in that case, without returning an error.
                    string snfsubenumarasi = "";
                    string okulduzeyguid = "";
                    string sinifduzeyguid = "";
                    string akademikyil = "";
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_SINIIF_SUBELERI tb = new REEL_SINIIF_SUBELERI(cmd);

                    cmd.CommandText = "select * from REEL_SINIIF_SUBELERI where snfsube_guid=@sube";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sube", Tools.getguid(subeguid));
                    DataTable dts = new DataTable();
                    SqlDataAdapter das = new SqlDataAdapter(cmd);
                    das.Fill(dts);
                    // Only the first matching row is used; a section GUID is expected to identify
                    // a single row.
                    if (dts.Rows.Count > 0)
                    {
                        snfsubenumarasi = Tools.getstring(dts.Rows[0]["snfsube_sube"]);
                        okulduzeyguid = Tools.getstring(dts.Rows[0]["snfsube_okulduzeyguid"]);
                        sinifduzeyguid = Tools.getstring(dts.Rows[0]["snfsube_sinifduzeyguid"]);
                        akademikyil = Tools.getstring(dts.Rows[0]["snfsube_akademikyil"]);
                    }



                    cmd.CommandText = "exec reelistsp_okulvesinifagoredersperiodlari @userid,@sube,@akademikyil,@okulduzey,@sinifduzey";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    // Here @sube carries the section number read from snfsube_sube, a string, not
                    // the section GUID used by the lookup query above.
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(snfsubenumarasi));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    // The two level identifiers are read as text from the row and converted back
                    // to GUIDs for the procedure.
                    cmd.Parameters.AddWithValue("@okulduzey", Tools.getguid(okulduzeyguid));
                    cmd.Parameters.AddWithValue("@sinifduzey", Tools.getguid(sinifduzeyguid));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;


        }
        
    }
}
