/*
 * Records, lists, edits and deletes a teacher's scores for a student against survey questions in
 * the REEL_OGRENCI_DEGERLENDIRME table. Each public operation comes as a pair: the plain method
 * checks the session's localdencalis flag and either runs its local twin against SQL Server or
 * calls a remote api_1103 route through StaticClasses.GetApiSonuc2. Each local twin opens its own
 * connection, switches to the session's master database and works through a
 * REEL_OGRENCI_DEGERLENDIRME helper that is bound to a single SqlCommand. Scores arrive as five
 * boolean flags per question, which the save paths reduce to one integer from 0 to 5, and the
 * listing query turns back into puan1 to puan5 columns. Every method reports its outcome through a
 * DefaultReturn, with Basarili and a message in Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Ogretmen;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Ogretmen
{
    /// <summary>
    /// o and session both come from BaseModel. The local paths read the connection string, masterdb
    /// and userid from o, and the remote paths read apipath from session.
    /// </summary>
    public class mdl_1103_ogrencidegerlendirme:BaseModel
    {
        public mdl_1103_ogrencidegerlendirme(Oturum o, SessionUser session) : base(o,session)
        {
        }
        /// <summary>
        /// Request body for the batch save and the batch rescore. If ds is null, the Count check
        /// throws inside the try, and the caller gets back a failed DefaultReturn that carries the
        /// exception text.
        /// </summary>
        public class Baseclass
        {
            public List<Src> ds { get; set; }
        }
        /// <summary>
        /// One question's answer. The five puan flags are not checked for exclusivity: the save
        /// loops keep the highest flag that is set. Kaydet uses soru_guid, and
        /// DegerlendirmeGuncelle uses degerlendirme_guid.
        /// </summary>
        public class Src
        {
            public bool puan1 { get; set; }
            public bool puan2 { get; set; }
            public bool puan3 { get; set; }
            public bool puan4 { get; set; }
            public bool puan5 { get; set; }
            public string soru_guid { get; set; }
            public string degerlendirme_guid { get; set; }
        }
        
        /// <summary>
        /// Routes the batch save. The local branch receives every argument; the remote branch calls
        /// apireelist/api_1103/Kaydet with the session and this class's name.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc,string ogrenciguid,string ogretmenguid,string anketguid,Guid dersguid,Guid sinifduzey,Guid sinifsube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=KaydetLokal(bc, ogrenciguid, ogretmenguid, anketguid, dersguid, sinifduzey, sinifsube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1103/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Inserts or updates one row per Src inside a single ReadCommitted transaction, so a
        /// failure on any question rolls back the rows already written for earlier questions in the
        /// same batch.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc,string ogrenciguid,string ogretmenguid, string anketguid, Guid dersguid, Guid sinifduzey, Guid sinifsube)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME table = new REEL_OGRENCI_DEGERLENDIRME(cmd);
                    table.Temizle();

                    // The transaction is attached to cmd, the same command that is later passed to
                    // ReadData, Insert and Update for every question.
                    SqlTransaction transaction = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    // This check runs after the transaction has started. Returning here leaves the
                    // using block, which disposes the connection.
                    if (string.IsNullOrEmpty(Tools.getstring(ogrenciguid)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Seçmelisiniz";
                        return dr;
                    }

                    // An empty list is rejected before any database work is done for questions.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Puan Vereceğiniz Soruyu Seçmelisiniz";
                        return dr;
                    }



                    foreach (var src in bc.ds)
                    {
                        // The last flag that is true wins, so the highest checked score is kept.
                        // For example, puan2 and puan4 both set gives 4, and no flag set gives 0.
                        int enyuksekpuan = 0;
                        if (src.puan1)
                        {
                            enyuksekpuan = 1;
                        }
                        if (src.puan2)
                        {
                            enyuksekpuan = 2;
                        }
                        if (src.puan3)
                        {
                            enyuksekpuan = 3;
                        }
                        if (src.puan4)
                        {
                            enyuksekpuan = 4;
                        }
                        if (src.puan5)
                        {
                            enyuksekpuan = 5;
                        }

                        // A blank question id on any item aborts the whole batch, including items
                        // already written earlier in the loop.
                        if (string.IsNullOrEmpty(Tools.getstring(src.soru_guid)))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Soru Seçiniz";
                            transaction.Rollback();
                            return dr;
                        }

                        // The lookup key is teacher, student, survey, question and course. Class
                        // level and branch are not part of it, so scoring the same combination
                        // again rewrites the existing row instead of adding one. The with(nolock)
                        // hint reads without taking shared locks.
                        cmd.CommandText = @"select * from REEL_OGRENCI_DEGERLENDIRME with(nolock) 

where ogrenci_degerlendirme_ogretmen_guid=@ogretmen and ogrenci_degerlendirme_ogrenci_guid=@ogrenci and ogrenci_degerlendirme_anket_guid=@anketguid and ogrenci_degerlendirme_soru_guid=@soru and ogrenci_ders_guid=@ders
";
                        // Parameters are cleared on every pass because the same command object is
                        // reused for each question.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(ogretmenguid));
                        cmd.Parameters.AddWithValue("@ogrenci", Tools.getguid(ogrenciguid));
                        cmd.Parameters.AddWithValue("@anketguid", Tools.getguid(anketguid));
                        cmd.Parameters.AddWithValue("@soru", Tools.getguid(src.soru_guid));
                        cmd.Parameters.AddWithValue("@ders", Tools.getguid(dersguid));
                        // A false result from ReadData means no row matched. The new row gets
                        // fresh create and update stamps from the current user and a new
                        // ogrenci_degerlendirme_guid.
                        if (!table.ReadData(cmd))
                        {
                            table.ogrenci_degerlendirme_createdate = DateTime.Now;
                            table.ogrenci_degerlendirme_createuser = o.session.userid;
                            table.ogrenci_degerlendirme_lastupdate = DateTime.Now;
                            table.ogrenci_degerlendirme_lastupuser = o.session.userid;
                            table.ogrenci_degerlendirme_ogrenci_guid = Tools.getguid(ogrenciguid);
                            table.ogrenci_degerlendirme_puan = Tools.Tamsayi(enyuksekpuan);
                            table.ogrenci_degerlendirme_soru_guid = Tools.getguid(src.soru_guid);
                            table.ogrenci_degerlendirme_ogretmen_guid = Tools.getguid(ogretmenguid);
                            table.ogrenci_degerlendirme_anket_guid = Tools.getguid(anketguid);
                            table.ogrenci_ders_guid = Tools.getguid(dersguid);
                            table.ogrenci_sinifduzey_guid = Tools.getguid(sinifduzey);
                            table.ogrenci_sinifsube_guid = Tools.getguid(sinifsube);
                            table.ogrenci_degerlendirme_guid = Guid.NewGuid();
                            // Insert's result replaces dr. On failure the message is prefixed and
                            // the transaction is rolled back before returning.
                            dr = table.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                        else
                        {

                            // For an existing row, the create stamps stay as they were read, and
                            // the remaining fields are rewritten from the request.
                            table.ogrenci_degerlendirme_lastupdate = DateTime.Now;
                            table.ogrenci_degerlendirme_lastupuser = o.session.userid;
                            table.ogrenci_degerlendirme_ogrenci_guid = Tools.getguid(ogrenciguid);
                            table.ogrenci_degerlendirme_puan = Tools.Tamsayi(enyuksekpuan);
                            table.ogrenci_degerlendirme_soru_guid = Tools.getguid(src.soru_guid);
                            table.ogrenci_degerlendirme_ogretmen_guid = Tools.getguid(ogretmenguid);
                            table.ogrenci_degerlendirme_anket_guid = Tools.getguid(anketguid);
                            table.ogrenci_ders_guid = Tools.getguid(dersguid);
                            table.ogrenci_sinifduzey_guid = Tools.getguid(sinifduzey);
                            table.ogrenci_sinifsube_guid = Tools.getguid(sinifsube);
                            table.ogrenci_degerlendirme_guid = Guid.NewGuid();
                            dr = table.Update(cmd);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                    }



                    // Reached only after every item has been saved. The final message replaces
                    // whatever the last Insert or Update left in dr.
                    dr.Sonuc = "Öğrenci Başarıyla Değerlendirildi.";
                    dr.Basarili = true;
                    transaction.Commit();
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a connection failure or a null ds, comes back as a
                // failure with the full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes the listing either to ListeleLocal or to the remote apireelist/api_1103/Listele
        /// route.
        /// </summary>
        public DefaultReturn Listele(string ogrenciguid, string akademikyil,string sinifduzeyi,string okulduzeyi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=ListeleLocal(ogrenciguid, akademikyil, sinifduzeyi, okulduzeyi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1103/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns, as JSON, the evaluations of one student that were scored by the logged-in
        /// teacher, together with question names and score labels.
        /// </summary>
        public DefaultReturn ListeleLocal(string ogrenciguid,string akademikyil,string sinifduzeyi,string okulduzeyi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME table = new REEL_OGRENCI_DEGERLENDIRME(cmd);



                    // The teacher is found from the logged-in user: user_tipkodu in
                    // REEL_KULLANICILAR is matched against ogretmen_tcno, and the result filters
                    // the rows by ogretmen_guid. The CASE columns turn the stored integer back
                    // into the flags Src uses; a stored 3 gives puan3=1 and the others 0. Each
                    // puanNaciklama holds the first label found for that score value, or empty
                    // text when there is none. The REEL_OKULSINIFDUZEYBILGILERI join limits
                    // results to the given academic year and the session's branch code.
                    cmd.CommandText = @"
declare @tcno nvarchar(max) = (select top 1 user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@userid)
declare @ogretmenguid nvarchar(max)=(select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno)

select  ogrdzy_sinifduzeyguid, ogrdzy_okulduzeyguid, ogrenci_degerlendirme_guid ,ogretmen_adi,ogretmen_soyadi,ogretmen_guid,ogr_adi,ogr_soyadi,ogr_guid,ogrenci_degerlendirme_puan,soru_guid,soru_adi,
case when ogrenci_degerlendirme_puan = 1 then 1 else 0 end as puan1,
case when ogrenci_degerlendirme_puan = 2 then 1 else 0 end as puan2, 
case when ogrenci_degerlendirme_puan = 3 then 1 else 0 end as puan3, 
case when ogrenci_degerlendirme_puan = 4 then 1 else 0 end as puan4, 
case when ogrenci_degerlendirme_puan = 5 then 1 else 0 end as puan5,
 isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=1),'') as puan1aciklama,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=2),'') as puan2aciklama,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=3) ,'')as puan3aciklama,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=4),'') as puan4aciklama,
isnull((select top 1 anket_puan_karsiliklari_aciklama from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_puan=5),'') as puan5aciklama



from REEL_OGRENCI_DEGERLENDIRME with(nolock) 

inner join REEL_OGRETMENLER with(nolock) on ogretmen_guid=ogrenci_degerlendirme_ogretmen_guid
inner join REEL_OGRENCILER with(nolock) on ogr_guid=ogrenci_degerlendirme_ogrenci_guid
inner join REEL_OGRENCI_DEGERLENDIRME_SORULARI with(nolock) on soru_guid=ogrenci_degerlendirme_soru_guid
inner join REEL_OKULSINIFDUZEYBILGILERI with(nolock) on ogr_guid=ogrdzy_ogrenciguid and ogrdzy_akademikyilkodu=@akademikyil  and ogrdzy_subekodu=@sube

where ogrenci_degerlendirme_ogrenci_guid =@ogrenci_degerlendirme_ogrenci_guid and ogrenci_degerlendirme_ogretmen_guid=@ogretmenguid
";
                    // @userid and @sube are taken from the session rather than from the method's
                    // arguments.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrenci_degerlendirme_ogrenci_guid", Tools.getguid(ogrenciguid));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@okulduzeyiguid", Tools.getguid(okulduzeyi));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(session.userid));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(session.reelist.subekodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    // Fill runs on the connection that is already open, and the whole table is
                    // serialised by Tools.tojson.
                    da.Fill(ds);


                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table with a message that starts with "Invalid
                    // object name". That case returns the tabloyok code and a prompt to evaluate
                    // the student, so callers can tell it apart from other errors, which return
                    // the full exception text.
                    string sb = ex.Message;
                    bool yokmu = sb.StartsWith("Invalid object name");
                    if (yokmu)
                    {
                        dr.Sonuc = "Öğrenci Değerlendirmelisiniz ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.tabloyok;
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
        /// Routes the delete either to SilLocal or to the remote apireelist/api_1103/Sil route.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1103/Sil", new List<string>(), session, this.GetType().Name);
            }

            return dr;
        }
        /// <summary>
        /// Deletes one evaluation by its guid. The row is read first so its numeric
        /// ogrenci_degerlendirme_id can be passed to Delete. No transaction is used here.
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

                    REEL_OGRENCI_DEGERLENDIRME table = new REEL_OGRENCI_DEGERLENDIRME(cmd);

                    cmd.CommandText = @"select * from REEL_OGRENCI_DEGERLENDIRME with(nolock) where ogrenci_degerlendirme_guid=@ogrenci_degerlendirme_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrenci_degerlendirme_guid", Tools.getguid(guid));

                    // If no row matches, Delete is skipped, and dr.Basarili keeps whatever value a
                    // new DefaultReturn starts with. That value then picks the message below.
                    if (table.ReadData(cmd))
                    {
                        dr.Basarili = table.Delete(cmd,Tools.Tamsayi(table.ogrenci_degerlendirme_id));
                    }
                    
                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Öğrenci Değerlendirmesi Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Öğrenci Değerlendirmesi Silinemedi";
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
        /// Routes a single-row edit either to Guncellelocal or to the remote
        /// apireelist/api_1103/Guncelle route.
        /// </summary>
        public DefaultReturn Guncelle(string soruguid, int puan, string ogrenciguid, string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=Guncellelocal(soruguid, puan, ogrenciguid, guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1103/Guncelle", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Edits one evaluation, found by guid, and sets its question, score and student from the
        /// arguments inside a ReadCommitted transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(string soruguid,int puan, string ogrenciguid,string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME table = new REEL_OGRENCI_DEGERLENDIRME(cmd);
                    table.Temizle();

                    // These checks run before the transaction starts, so returning early needs no
                    // rollback.
                    if (string.IsNullOrEmpty(Tools.getstring(soruguid)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Soru Seçiniz";
                        return dr;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(ogrenciguid)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Seçmelisiniz";
                        return dr;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(puan)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Puan Veriniz";
                        return dr;
                    }

                    SqlTransaction transaction = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    cmd.CommandText = @"select * from REEL_OGRENCI_DEGERLENDIRME with(nolock) where ogrenci_degerlendirme_guid=@ogrenci_degerlendirme_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogrenci_degerlendirme_guid", Tools.getguid(guid));
                    table.ReadData(cmd);

                    // Only audit stamps, question, score and student are assigned. The course,
                    // class, teacher and survey fields are left as they are.
                    table.ogrenci_degerlendirme_lastupdate = DateTime.Now;
                    table.ogrenci_degerlendirme_lastupuser = o.session.userid;
                    table.ogrenci_degerlendirme_soru_guid = Tools.getguid(soruguid);
                    table.ogrenci_degerlendirme_puan = Tools.Tamsayi(puan);
                    table.ogrenci_degerlendirme_ogrenci_guid = Tools.getguid(ogrenciguid);

                    // If Update fails, the transaction is rolled back and the message is prefixed.
                    // Otherwise the success message replaces Update's message before the commit.
                    dr=table.Update(cmd);
                    if (!dr.Basarili)
                    {
                        transaction.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    transaction.Commit();

                }

            }
            catch (Exception ex)
            {
                // Exceptions, including a failed connection, come back as a failure with the full
                // exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes the batch rescore either to DegerlendirmeGuncellelocal or to the remote
        /// apireelist/api_1103/DegerlendirmeGuncelle route.
        /// </summary>
        public DefaultReturn DegerlendirmeGuncelle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=DegerlendirmeGuncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1103/DegerlendirmeGuncelle", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Changes the scores of existing evaluations by degerlendirme_guid and touches only the
        /// score and the update stamps. All items share one transaction.
        /// </summary>
        public DefaultReturn DegerlendirmeGuncellelocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCI_DEGERLENDIRME table = new REEL_OGRENCI_DEGERLENDIRME(cmd);
                    table.Temizle();

                    SqlTransaction transaction = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;
                    

                    // An empty list is rejected. Returning here leaves the using block, which
                    // disposes the connection together with the transaction it opened.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Puan Vereceğiniz Soruyu Seçmelisiniz";
                        return dr;
                    }



                    foreach (var src in bc.ds)
                    {
                        // Uses the same rule as KaydetLokal, where the last flag set wins. For
                        // example, puan1 and puan3 set gives 3.
                        int enyuksekpuan = 0;
                        if (src.puan1)
                        {
                            enyuksekpuan = 1;
                        }
                        if (src.puan2)
                        {
                            enyuksekpuan = 2;
                        }
                        if (src.puan3)
                        {
                            enyuksekpuan = 3;
                        }
                        if (src.puan4)
                        {
                            enyuksekpuan = 4;
                        }
                        if (src.puan5)
                        {
                            enyuksekpuan = 5;
                        }
                        // The row is found by its own guid, not by teacher, student or question,
                        // so soru_guid in the request is not used on this path.
                        cmd.CommandText = @"select * from REEL_OGRENCI_DEGERLENDIRME with(nolock) where ogrenci_degerlendirme_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", Tools.getguid(src.degerlendirme_guid));
                        // A missing evaluation stops the batch and rolls back the updates already
                        // made for earlier items.
                        if (!table.ReadData(cmd))
                        {
                            transaction.Rollback();
                            dr.Basarili=false;
                            dr.Sonuc = "Sonuç Bulunamadı";
                            return dr;
                        }

                        table.ogrenci_degerlendirme_lastupdate = DateTime.Now;
                        table.ogrenci_degerlendirme_lastupuser = o.session.userid;
                        table.ogrenci_degerlendirme_puan = Tools.Tamsayi(enyuksekpuan);
                        // Update's result replaces dr. A failure rolls back the whole batch with a
                        // prefixed message.
                        dr = table.Update(cmd);
                        if (!dr.Basarili)
                        {
                            transaction.Rollback();
                            dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                            return dr;
                        }

                    }



                    // Committed only after every item has been updated, and the fixed success
                    // message replaces the last Update's message.
                    dr.Sonuc = "Öğrenci Başarıyla Değerlendirildi.";
                    dr.Basarili = true;
                    transaction.Commit();
                }

            }
            catch (Exception ex)
            {
                // Any exception, for example from a null ds, is returned as a failure that carries
                // the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
