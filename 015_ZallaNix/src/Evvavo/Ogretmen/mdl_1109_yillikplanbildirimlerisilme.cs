/*
 * Deletes and lists teachers' annual-plan notifications, either directly against SQL Server or
 * through a remote API, chosen by the session's localdencalis flag. Sil and Listele only choose
 * the path; SilLocal and ListeleLocal open a connection, switch to the session's master database
 * and run their SQL through one shared SqlCommand. Deletion runs as one ReadCommitted transaction
 * over every requested GUID: it finds the notification, reads its linked annual plan row, deletes
 * the notification and updates the plan. Listing joins notifications to teacher, plan, class,
 * lesson and curriculum tables and returns the rows as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.Evvavo.Ogretmen
{
    public class mdl_1109_yillikplanbildirimlerisilme : BaseModel
    {
        public mdl_1109_yillikplanbildirimlerisilme(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Request body for deletion: a list of notification GUIDs, each in a ds item.
        /// </summary>
        public class Baseclass
        {
            public List<ds> ds { get; set; }
        }
        public class ds
        {
            public string ypbildirimleri_guid { get; set; }
        }
        public DefaultReturn Sil(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();

            // A true flag runs the local SQL path with bc; otherwise the API is called with an
            // empty string list.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLocal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1109/Sil", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn SilLocal(Baseclass bc)
        {
            DefaultReturn c = new DefaultReturn();
            using (var c1 = new SqlConnection(o.connectionstring))
            {
                try
                {

                    c1.Open();
                    SqlCommand s = c1.CreateCommand();
                    // Switching databases lets the unqualified table names in later queries
                    // resolve in the session's master database.
                    s.Connection.ChangeDatabase(o.session.masterdb.getstring());

                    DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI t = new DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI(s);

                    // The transaction is assigned to s because every command on a connection with
                    // a pending transaction must carry it.
                    var trans = c1.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    s.Transaction = trans;
                    // An empty list skips the loop and still commits and reports success; a null
                    // list throws and is caught below.
                    foreach (ds item in bc.ds)
                    {


                        s.CommandText = "select * from REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI where ypbildirimleri_guid=@ypbildirimleri_guid";

                        // Parameters are cleared on every use because the same SqlCommand is
                        // reused for each query and each item.
                        s.Parameters.Clear();
                        s.Parameters.AddWithValue("@ypbildirimleri_guid", item.ypbildirimleri_guid.getguid());
                        if (t.ReadData(s) == true)
                        {
                            DalleDex.Evvavo.Sistem.Kartlar.REEL_YILLIK_PLANLAR yp = new DalleDex.Evvavo.Sistem.Kartlar.REEL_YILLIK_PLANLAR(s);
                            s.CommandText = "select * from REEL_YILLIK_PLANLAR with(nolock) where yplan_guid=@yplan_guid";

                            s.Parameters.Clear();
                            s.Parameters.AddWithValue("@yplan_guid", t.ypbildirimleri_yillikplanguid.getguid());
                            if (yp.ReadData(s) == true)
                            {
                                // The notification row is removed by its integer id, not by the
                                // GUID used to find it.
                                c.Basarili = t.Delete(s, t.ypbildirimleri_id.Tamsayi());

                                yp.yplan_lastupdate = DateTime.Now;
                                yp.yplan_lastupuser = o.session.userid;
                                // Besides the delete, the linked plan gets a new update time and
                                // user, and its yplan_islenmedurumu flag is set to false.
                                yp.yplan_islenmedurumu = false;
                                // c is replaced by the update result, and a failed update rolls
                                // back the whole batch, including items already handled.
                                c = yp.Update(s);
                                if (c.Basarili == false)
                                {
                                    trans.Rollback();
                                    c.Sonuc = "Güncelleme Hatası: " + c.Sonuc;
                                    return c;
                                }
                            }


                            if (c.Basarili == true)
                            {
                                c.Sonuc = "Yıllık Plan Bildirimi Silindi";
                            }
                            else
                            {
                                c.Sonuc = "Yıllık Plan Bildirimi Silinemedi";
                            }
                        }
                        else
                        {
                            // One missing notification aborts everything: earlier deletes in this
                            // call are rolled back and nothing is committed.
                            trans.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Silmek İstediğiniz Bildirim Bulunamadı.";
                            return c;
                        }

                    }
                    // Reached only when every item passed, so the per-item messages above are
                    // replaced by this one before the commit.
                    c.Sonuc = "Yıllık Plan Bildirimi Silinmiştir";
                    c.Basarili = true;
                    trans.Commit();
                }
                catch (Exception h)
                {

                    c.Basarili = false;
                    // The full exception text, stack trace included, is returned in Sonuc.
                    c.Sonuc = h.ToString();
                }

            }

            return c;
        }
        public DefaultReturn Listele(string ogretmenguid, string sinifsube, string dersguid)
        {
            DefaultReturn c = new DefaultReturn();
            // Same local-or-API switch as Sil, and the API call again gets an empty string list.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLocal(ogretmenguid, sinifsube,dersguid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1109/Listele", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        public DefaultReturn ListeleLocal(string ogretmenguid, string sinifsube, string dersguid)
        {
            DefaultReturn c = new DefaultReturn();
            using (var c1 = new SqlConnection(o.connectionstring))
            {
                try
                {

                    c1.Open();
                    SqlCommand s = c1.CreateCommand();
                    s.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER t = new DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER(s);
                    // Inner joins drop any notification lacking a matching teacher, plan, plan
                    // summary, class, lesson, unit or topic; the left joins keep rows without a
                    // sub-topic or outcome, which then come back as null.
                    s.CommandText = @"select 
ogretmen_adi + ' ' + ogretmen_soyadi as ogretmenadsoyad,
yplano_adi,snfsube_adi,
ders_adi,ypbildirimleri_guid, 
unite_adi,
konu_adi,
altkonu_adi,
kazanim_adi
from REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI with(nolock)




inner join REEL_OGRETMENLER with(nolock) on ogretmen_guid=ypbildirimleri_ogretmenguid
inner join REEL_YILLIK_PLANLAR on yplan_guid= ypbildirimleri_yillikplanguid
inner join REEL_YILLIK_PLANLAR_OZET on yplano_guid=yplan_ozetguid
inner join REEL_SINIIF_SUBELERI on snfsube_guid=ypbildirimleri_sinifsubeguid
inner join REEL_DERSLER on ders_guid=ypbildirimleri_dersguid
inner join REEL_UNITELER on unite_guid=yplan_unite 
inner join REEL_KONULAR on konu_guid=yplan_konu
left join REEL_ALT_KONULAR on altkonu_guid=yplan_altkonu
left join REEL_KAZANIMLAR on kazanim_guid=yplan_kazanim


where ypbildirimleri_ogretmenguid=@ogretmenguid and ypbildirimleri_sinifsubeguid =@sinifsube and ypbildirimleri_dersguid=@dersguid
";

                    s.Parameters.Clear();

                    // The three string arguments are converted to GUIDs before they are bound to
                    // the parameters.
                    s.Parameters.AddWithValue("@ogretmenguid", ogretmenguid.getguid());
                    s.Parameters.AddWithValue("@sinifsube", sinifsube.getguid());
                    s.Parameters.AddWithValue("@dersguid", dersguid.getguid());
                    SqlDataAdapter a = new SqlDataAdapter(s);
                    DataTable table = new DataTable();
                    a.Fill(table);


                    c.Basarili = true;
                    // No matching rows still counts as success and yields the JSON of an empty
                    // table.
                    c.Sonuc = table.tojson();
                }
                catch (Exception h)
                {
                    string hata = h.Message;
                    // A SQL Server "Invalid object name" message means a queried table does not
                    // exist; it is reported with the TabloBulunamadi code and a prompt to define a
                    // teacher.
                    bool hata2 = hata.StartsWith("Invalid object name");
                    if (hata2 == true)
                    {
                        c.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TabloBulunamadi;
                    }
                    else
                    {

                        // Any other error returns the full exception text, as in SilLocal.
                        c.Basarili = false;
                        c.Sonuc = h.ToString();
                    }
                }

            }
            return c;
        }


    }


}
