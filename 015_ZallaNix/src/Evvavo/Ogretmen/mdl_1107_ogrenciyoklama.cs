/*
 * Records lesson attendance for a teacher: one method lists the students of a section for a given
 * lesson, another saves each student's attendance status for today. Both public methods read
 * o.session.localdencalis and either run SQL directly or post to an api_1107 route under
 * session.apipath. The listing picks one of two stored procedures with identical parameters
 * depending on the kurmu flag. Saving first resolves the current user's teacher guid through two
 * lookups, then inserts or updates one attendance row per student per day inside a single
 * ReadCommitted transaction.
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
using DalleDex.Evvavo.OgrenciKayit;
using TeldaRia;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Evvavo.Ogretmen
{
    public class mdl_1107_ogrenciyoklama : BaseModel
    {

        public mdl_1107_ogrenciyoklama(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Save payload; ds holds one attendance entry per student, and an empty list is refused by
        /// Kaydetlocal.
        /// </summary>
        public class BaseClass
        {
            public List<ds> ds { get; set; }
       
        }
        /// <summary>
        /// One student's attendance entry; durum is converted to a guid and stored as the absence
        /// type, and the level, section, year, branch and lesson fields fill the new row's columns.
        /// </summary>
        public class ds
        {
            public string ogrenciguid { get; set; }
            public string durum { get; set; }
            public string ogrdzy_okulduzeyguid { get; set; }
            public string ogrdzy_sinifduzeyguid { get; set; }
            public string sinifsube { get; set; }
            public string ogrdzy_akademikyilkodu { get; set; }
            public string ogrdzy_subekodu { get; set; }
            public string dersno { get; set; }
    }
        /// <summary>
        /// Dispatches on localdencalis; the remote branch sends an empty argument list, so the
        /// filters reach only the local branch.
        /// </summary>
        public DefaultReturn Listele(string sinifsubeguid, string dersno, string sube, string akademikyil, bool kurmu)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Listelelocal(sinifsubeguid, dersno,sube, akademikyil, kurmu);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1107/Listele", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Returns the students for one section and lesson as JSON; the current user id, section
        /// guid, lesson number, branch and year go to the chosen procedure.
        /// </summary>
        public DefaultReturn Listelelocal(string sinifsubeguid, string dersno, string sube, string akademikyil, bool kurmu)
        {

            DefaultReturn cevap = new DefaultReturn();

            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCI_YOKLAMALARI t = new REEL_OGRENCI_YOKLAMALARI(cmd);

                    // kurmu only selects the procedure name; both branches bind the same five
                    // parameters the same way.
                    if (kurmu == true)
                    {
                        cmd.CommandText = "exec reelistsp_1107_ogrenciyoklamakurlar  @userno, @ders_programi_sinif_sube_guid,@ders_programi_derssirasi,@sube,@akademikyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userno", Tools.Tamsayi(o.session.userid));
                        cmd.Parameters.AddWithValue("@ders_programi_sinif_sube_guid", Tools.getguid(sinifsubeguid));
                        cmd.Parameters.AddWithValue("@ders_programi_derssirasi", Tools.getstring(dersno));
                        cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    }
                    else
                    {
                        cmd.CommandText = "exec reelistsp_1107_ogrenciyoklama  @userno, @ders_programi_sinif_sube_guid,@ders_programi_derssirasi,@sube,@akademikyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userno", Tools.Tamsayi(o.session.userid));
                        cmd.Parameters.AddWithValue("@ders_programi_sinif_sube_guid", Tools.getguid(sinifsubeguid));
                        cmd.Parameters.AddWithValue("@ders_programi_derssirasi", Tools.getstring(dersno));
                        cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                        cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    }


                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable tablo = new System.Data.DataTable();
                    da.Fill(tablo);

                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tablo);

                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // A missing-object error from SQL Server becomes a short message and the
                    // DBViewYokYadaErisimYok code; any other error returns the full exception
                    // text.
                    if (hata.StartsWith("Invalid object name"))
                    {
                        cevap.Sonuc = "Ders Programı Tanımlamalısınız ...";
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
        /// Dispatches on localdencalis; bc reaches only the local branch.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Kaydetlocal(bc);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1107/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Upserts attendance rows in one transaction, so a failed Insert or Update rolls back the
        /// rows already written for this request.
        /// </summary>
        public DefaultReturn Kaydetlocal(BaseClass bc)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_YOKLAMALARI t = new REEL_OGRENCI_YOKLAMALARI(cmd);

                    t.Temizle();

                    System.Data.SqlClient.SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // An empty list returns a failure before any lookup or write; a null ds throws
                    // and is reported by the catch below.
                    if (bc.ds.Count == 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Yoklama Yapınız";
                        return cevap;
                    }

                    // The teacher guid is found in two steps: the user's user_tipkodu is read
                    // first and then matched against ogretmen_tcno; ExecuteScalar yields null when
                    // either query finds no row.
                    cmd.CommandText = "select user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@user_id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user_id", Tools.Tamsayi(o.session.userid));
                    string user_tipkodu = Tools.getstring(cmd.ExecuteScalar());


                    cmd.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@ogretmen_tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_tcno", Tools.getstring(user_tipkodu));
                    string ogretmenguid = Tools.getstring(cmd.ExecuteScalar());

                    // Each row is matched on student, year, branch code, lesson number, teacher
                    // and today's date; e.g. saving the same lesson twice on one day updates the
                    // row, while saving it the next day inserts a new one.
                    foreach (ds d in bc.ds)
                    {
                        cmd.CommandText = "select * from REEL_OGRENCI_YOKLAMALARI with(nolock) where yoklama_ogrenciguid=@yoklama_ogrenciguid and yoklama_akademikyilkodu=@yoklama_akademikyilkodu and yoklama_subekodu=@yoklama_subekodu and yoklama_dersno=@yoklama_dersno and yoklama_ogretmenguid=@yoklama_ogretmenguid and yoklama_tarih=@yoklama_tarih";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yoklama_akademikyilkodu", Tools.getstring(d.ogrdzy_akademikyilkodu));
                        cmd.Parameters.AddWithValue("@yoklama_subekodu", Tools.getstring(d.ogrdzy_subekodu));
                        cmd.Parameters.AddWithValue("@yoklama_ogrenciguid", Tools.getguid(d.ogrenciguid));
                        cmd.Parameters.AddWithValue("@yoklama_dersno", Tools.getstring(d.dersno));
                        // The query text names only six of the eight parameters bound here; SQL
                        // Server ignores the other two.
                        cmd.Parameters.AddWithValue("@yoklama_sinifduzeyiguid", Tools.getguid(d.ogrdzy_sinifduzeyguid));
                        cmd.Parameters.AddWithValue("@yoklama_sinifsubeguid", Tools.getguid(d.ogrdzy_okulduzeyguid));
                        // DateTime.Now.Date drops the time of day, so every save during the same
                        // day matches the same date value.
                        cmd.Parameters.AddWithValue("@yoklama_tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@yoklama_ogretmenguid", Tools.getguid(ogretmenguid));


                        // Existing row: only the absence type and the last-update stamps change.
                        if (t.ReadData(cmd))
                        {
                            t.yoklama_lastupdate = DateTime.Now;
                            t.yoklama_lastupuser = o.session.userid;
                            t.yoklama_devamsizlikturuguid = Tools.getguid(d.durum);
                            cevap = t.Update(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kaydetme Hatası: " + cevap.Sonuc;
                                return cevap;
                            }
                        }
                        else
                        {

                            // New row: a fresh guid, creation and last-update stamps from the
                            // session user, today's date, and the entry's level, section, year,
                            // branch, lesson and status fill the columns.
                            t.yoklama_createdate = DateTime.Now;
                            t.yoklama_createuser = o.session.userid;
                            t.yoklama_lastupdate = DateTime.Now;
                            t.yoklama_lastupuser = o.session.userid;
                            t.yoklama_akademikyilkodu = Tools.getstring(d.ogrdzy_akademikyilkodu);
                            t.yoklama_subekodu = Tools.getstring(d.ogrdzy_subekodu);
                            t.yoklama_tarih = DateTime.Now.Date;
                            t.yoklama_okulduzeyiguid = Tools.getguid(d.ogrdzy_okulduzeyguid);
                            t.yoklama_sinifduzeyiguid = Tools.getguid(d.ogrdzy_sinifduzeyguid);
                            // The section column takes d.sinifsube, not one of the ogrdzy_ fields.
                            t.yoklama_sinifsubeguid = Tools.getguid(d.sinifsube);
                            t.yoklama_dersno = Tools.getstring(d.dersno);
                            t.yoklama_ogrenciguid = Tools.getguid(d.ogrenciguid);
                            t.yoklama_devamsizlikturuguid = Tools.getguid(d.durum);
                            t.yoklama_ogretmenguid = Tools.getguid(ogretmenguid);
                            t.yoklama_guid = Guid.NewGuid();
                            cevap = t.Insert(cmd);

                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kaydetme Hatası: " + cevap.Sonuc;
                                return cevap;
                            }
                        }



                    }


                    cevap.Sonuc = "Kayıt Başarılı";
                    cevap.Basarili = true;
                    // Commit is reached only when every student row has been written; a failed
                    // Insert or Update has already returned after Rollback.
                    tr.Commit();

                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed connection or lookup, returns the full exception
                // text with Basarili false and no commit.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }




    }
}
