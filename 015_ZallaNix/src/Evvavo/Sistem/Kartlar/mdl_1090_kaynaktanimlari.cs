/*
 * Stores and lists resource records held in two tables: a REEL_KAYNAKLAR_OZET summary row and the
 * REEL_KAYNAKLAR_DETAY rows linked to it, one per class-section guid. Each operation is split in
 * two: a dispatcher checks o.session.localdencalis and either calls the matching local method or
 * hands a route under session.apipath, plus an argument list, to StaticClasses.GetApiSonuc2. Local
 * methods open their own SqlConnection, switch to the database named by o.session.masterdb, and
 * drive the REEL_* record objects through one shared SqlCommand. Inserts and updates run under a
 * ReadCommitted transaction that is committed only after every row has succeeded, while the two
 * delete methods issue a single Delete without one. Reads fill a DataTable and return it as JSON
 * text in DefaultReturn.Sonuc, and local failures come back as Basarili false rather than as
 * thrown exceptions.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// The o and session members used throughout are not declared in this class, so they reach it
    /// through BaseModel. o supplies the connection string, the mode switch, the user id and the
    /// database name, while session supplies apipath for remote calls.
    /// </summary>
    public class mdl_1090_kaynaktanimlari:OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Passes both arguments straight to BaseModel, which is where this class's o and session
        /// state comes from.
        /// </summary>
        public mdl_1090_kaynaktanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dispatcher for creating a new resource. The local branch writes the rows directly, and
        /// the remote branch sends the same Baseclass serialized as JSON to the api_1090/Kaydet
        /// route.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            // The mode flag is read through Tools.getbool on every call, so a change to the
            // session switch takes effect on the next operation without rebuilding the model.
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = KaydetLokal(bc);
            }
            else
            {
                // The API receives its arguments as a list of strings, so the whole request object
                // travels as one JSON element in a single-item list.
                List<string> lst = new List<string>() { Tools.tojson(bc) };
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/Kaydet", lst, session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Checks four required inputs, then inserts one summary row and one detail row for every
        /// section guid across bc.dssinifsube, all inside one transaction. For example, two
        /// SinifSubeGuid items holding 2 and 3 guids produce 1 summary row and 5 detail rows, and
        /// the first failed insert rolls back all of them.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // The database switch happens before the record objects are built on cm, so
                    // every query they run targets the master database named in the session.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Both record objects are bound to the same SqlCommand, so setting
                    // cm.Transaction later is enough to put all of their inserts into the
                    // transaction.
                    REEL_KAYNAKLAR_OZET rk = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rkd = new REEL_KAYNAKLAR_DETAY(cm);

                    // All validation runs before BeginTransaction, so these early returns leave
                    // nothing to roll back.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_akademikyilkodu)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Akademik Yıl Seçiniz";
                        return cevap;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_subekodu)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Şube Seçiniz";
                        return cevap;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_adi)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kaynak Adını Giriniz";
                        return cevap;
                    }
                    // Only the outer list is checked here. An item whose snfsube_guid list is
                    // empty passes and simply adds no detail rows. A null dssinifsube throws
                    // inside the try and comes back as exception text.
                    if (bc.dssinifsube.Count==0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınıf Şubesi Seçiniz!";
                        return cevap;
                    }

                    rk.Temizle();
                    rkd.Temizle();
                    // SqlClient requires a command on a connection with a pending transaction to
                    // carry that transaction, which is why it is assigned to cm before the first
                    // Insert.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;
                    rk.kaynak_ozet_createdate = DateTime.Now;
                    rk.kaynak_ozet_createuser = o.session.userid;
                    rk.kaynak_ozet_lastupdate = DateTime.Now;
                    rk.kaynak_ozet_lastupuser = o.session.userid;
                    rk.kaynak_ozet_akademikyilkodu = Tools.getstring(bc.kaynak_akademikyilkodu);
                    rk.kaynak_ozet_subekodu = Tools.getstring(bc.kaynak_subekodu);
                    // The two counts are nullable ints on the request and go through Tools.Tamsayi
                    // before they are stored on the summary.
                    rk.kaynak_ozet_toplam_etkinlik_sayisi = Tools.Tamsayi(bc.kaynak_toplam_etkinlik_sayisi);
                    rk.kaynak_ozet_toplam_test_sayisi = Tools.Tamsayi(bc.kaynak_toplam_test_sayisi);
                    // ToUpper() without arguments uses the current culture, so the same name can
                    // be stored with different casing on machines set to different cultures, for
                    // example with a Turkish culture, where i becomes İ.
                    rk.kaynak_ozet_adi = Tools.getstring(bc.kaynak_adi).ToUpper();
                    rk.kaynak_ozet_sinif_guid = Tools.getguid(bc.kaynak_sinifduzeyiguid);
                    rk.kaynak_ozet_ders_guid = Tools.getguid(bc.kaynak_dersguid);
                    // The summary guid is generated here rather than by the database, because
                    // every detail row inserted below needs it as kaynak_detay_ozet_guid before
                    // anything is committed.
                    rk.kaynak_ozet_guid = Guid.NewGuid();
                    cevap = rk.Insert(cm);


                    // On a failed insert the record's own message is kept, with a prefix added, so
                    // the caller sees the underlying reason.
                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        cevap.Sonuc = "Kaydetme Hatası: " + cevap.Sonuc;
                        return cevap;
                    }

                    // The nested loop flattens the section guid lists: each string in each item's
                    // snfsube_guid becomes one detail row.
                    foreach (SinifSubeGuid item in bc.dssinifsube)
                    {
                        foreach (string subeguid in item.snfsube_guid)
                        {
                            // The detail record is reused, so Temizle runs before each row to keep
                            // values from the previous iteration out of the next insert.
                            rkd.Temizle();
                            rkd.kaynak_detay_createdate = DateTime.Now;
                            rkd.kaynak_detay_createuser = o.session.userid;
                            rkd.kaynak_detay_lastupdate = DateTime.Now;
                            rkd.kaynak_detay_lastupuser = o.session.userid;
                            // The ders and sinif guids are copied from the request onto every
                            // detail row, so all of them match the summary inserted above.
                            rkd.kaynak_detay_ders_guid = Tools.getguid(bc.kaynak_dersguid);
                            rkd.kaynak_detay_sinif_guid = Tools.getguid(bc.kaynak_sinifduzeyiguid);
                            rkd.kaynak_detay_sinifsube_guid = Tools.getguid(subeguid);
                            // Ties the detail row to the summary created in this same transaction.
                            rkd.kaynak_detay_ozet_guid = Tools.getguid(rk.kaynak_ozet_guid);
                            rkd.kaynak_detay_guid = Guid.NewGuid();
                            cevap = rkd.Insert(cm);

                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                cevap.Sonuc = "Kaydetme Hatası: " + cevap.Sonuc;
                                return cevap;
                            }
                        }
                    }

                    // The success flags are set before Commit. If Commit throws, the catch below
                    // overwrites them with Basarili false and the exception text.
                    cevap.Sonuc = "Kayıt Başarılı";
                    cevap.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() places the full exception text, stack trace included, in Sonuc.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Rewrites the name, academic year and sube fields of an existing summary, then sets the
        /// same okulduzey and sinif guids on every detail row under that summary, all within one
        /// transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(GuncelleCls bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET rk = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rkd = new REEL_KAYNAKLAR_DETAY(cm);
                    rk.Temizle();
                    rkd.Temizle();
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;

                    // rk is filled from this query before the fields below are overwritten and
                    // rk.Update is issued, so only the fields assigned below change.
                    cm.CommandText = @"select* from REEL_KAYNAKLAR_OZET with(nolock) where kaynak_ozet_guid= @ozetguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ozetguid", Tools.getguid(bc.kaynak_ozet_guid));
                    rk.ReadData(cm);

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_akademikyilkodu)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Akademik Yıl Seçiniz";
                        return cevap;
                    }


                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_subekodu)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Şube Seçiniz";
                        return cevap;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_adi)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kaynak Adını Giriniz";
                        return cevap;
                    }

                    // The create date and create user fields are not touched, so the original
                    // audit values stay with the row.
                    rk.kaynak_ozet_lastupdate = DateTime.Now;
                    rk.kaynak_ozet_lastupuser = o.session.userid;
                    rk.kaynak_ozet_akademikyilkodu = Tools.getstring(bc.kaynak_akademikyilkodu);
                    rk.kaynak_ozet_subekodu = Tools.getstring(bc.kaynak_subekodu);
                    rk.kaynak_ozet_adi = Tools.getstring(bc.kaynak_adi).ToUpper();
                    cevap = rk.Update(cm);


                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        cevap.Sonuc = "Güncelleme Hatası: " + cevap.Sonuc;
                        return cevap;
                    }
                    // All detail rows for the summary are first loaded into a DataTable. Because
                    // the table is fully filled before the loop, reusing cm for each per-row read
                    // cannot disturb the list being iterated.
                    cm.CommandText = "select * from REEL_KAYNAKLAR_DETAY with(nolock) where kaynak_detay_ozet_guid=@kaynak_detay_ozet_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_detay_ozet_guid", Tools.getguid(bc.kaynak_ozet_guid));
                    DataTable tblsinif = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(tblsinif);
                    // With no detail rows the loop is skipped, and the method still commits and
                    // reports success for the summary update alone.
                    if (tblsinif.Rows.Count>0)
                    {
                        for (int i = 0; i < tblsinif.Rows.Count; i++)
                        {
                            // Each row is re-read by its numeric id, so rkd holds exactly one
                            // row's values when Update runs.
                            cm.CommandText = "select * from REEL_KAYNAKLAR_DETAY with(nolock) where kaynak_detay_id=@kaynak_detay_id";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@kaynak_detay_id", Tools.Tamsayi(tblsinif.Rows[i]["kaynak_detay_id"]));
                            // An id that no longer reads back is skipped silently rather than
                            // treated as an error.
                            if (rkd.ReadData(cm))
                            {
                                rkd.kaynak_detay_lastupdate = DateTime.Now;
                                rkd.kaynak_detay_lastupuser = o.session.userid;
                                // Every detail row under the summary receives the same okulduzey
                                // and sinif guid from the request.
                                rkd.kaynak_detay_okulduzey_guid = Tools.getguid(bc.kaynak_detay_okulduzey_guid);
                                rkd.kaynak_detay_sinif_guid = Tools.getguid(bc.kaynak_detay_sinif_guid);
                                cevap = rkd.Update(cm);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    cevap.Sonuc = "Güncelleme Hatası: " + cevap.Sonuc;
                                    return cevap;
                                }
                            }
                        }

                    }
                    cevap.Sonuc = "Kayıt Başarılı";
                    cevap.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Deletes a single detail row found by its kaynak_detay_guid, without a transaction. A
        /// guid that matches no row skips the Delete and still reports Basarili true with the
        /// deletion message.
        /// </summary>
        public DefaultReturn SilDetaylocal(string guid,string dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);


                    cm.CommandText = "select * from REEL_KAYNAKLAR_DETAY with(nolock) where kaynak_detay_guid =@kaynakdetayguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynakdetayguid", Tools.getguid(guid));


                    if (rd.ReadData(cm))
                    {
                        // Delete takes the numeric id read from the matched row, not the guid, and
                        // returns a bool that is copied straight into Basarili.
                        cevap.Basarili = rd.Delete(cm, Tools.Tamsayi(rd.kaynak_detay_id));

                        if (!cevap.Basarili)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = "Kayıt Silinemedi";
                            return cevap;
                        }
                    }

                    cevap.Basarili = true;
                    cevap.Sonuc = "Kaynak Silindi";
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
        /// Dispatcher for removing one detail row. The remote branch calls the api_1088/Sil route
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn SilDetay(string guid,string dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SilDetaylocal(guid,dersguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1088/Sil", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Moves a resource to a new brans and ders. It first checks that the ders belongs to the
        /// brans, then updates the summary's two counts, then rewrites the brans and the ders on
        /// the detail rows found by their previous values, all under one transaction.
        /// </summary>
        public DefaultReturn GuncelleDetaylocal(GuncelleDetayCls bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);
                    rd.Temizle();
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    ro.Temizle();

                    // The pair is valid only if REEL_DERSLER has a row where this ders sits under
                    // this brans. For example, a count of 0 rejects the request before any
                    // transaction starts.
                    cm.CommandText = "SELECT count(*) FROM REEL_DERSLER with(nolock) where ders_bransguid=@bransguid and ders_guid=@ders_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@bransguid", Tools.getguid(bc.kaynak_brans));
                    cm.Parameters.AddWithValue("@ders_guid", Tools.getguid(bc.kaynak_ders));
                    // This check runs before BeginTransaction, so cm has no transaction attached
                    // yet and no rollback is needed on rejection.
                    int sayi = Tools.Tamsayi(cm.ExecuteScalar());
                    if (sayi <= 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Branşa Ait Ders Seçmelisiniz";
                        return cevap;
                    }




                    // The transaction starts only after the ders check, so the summary read and
                    // every update below share it.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;

                    cm.CommandText = "select * from REEL_KAYNAKLAR_OZET with(nolock) where kaynak_ozet_guid=@kaynak_ozet_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_guid", Tools.getguid(bc.kaynak_ozet_guid));
                    ro.ReadData(cm);

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_brans)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kaynak Branşını Giriniz";
                        return cevap;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_ders)))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kaynak Dersini Giriniz";
                        return cevap;
                    }


                    // Only the audit fields and the two counts change on the summary. The name,
                    // year and sube fields keep the values just read into ro.
                    ro.kaynak_ozet_lastupdate = DateTime.Now;
                    ro.kaynak_ozet_lastupuser = o.session.userid;
                    ro.kaynak_ozet_toplam_etkinlik_sayisi = Tools.Tamsayi(bc.kaynak_toplam_etkinlik_sayisi);
                    ro.kaynak_ozet_toplam_test_sayisi = Tools.Tamsayi(bc.kaynak_toplam_test_sayisi);
                    cevap = ro.Update(cm);

                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        cevap.Sonuc = "Güncelleme Hatası: " + cevap.Sonuc;
                        return cevap;
                    }




                    // The detail row is located by the previous brans (kaynak_brans_onceki) so
                    // that the row still carrying the old value is the one that receives the new
                    // brans.
                    cm.CommandText = "select * from REEL_KAYNAKLAR_DETAY with(nolock) where kaynak_detay_ozet_guid=@kaynak_ozet_guid and kaynak_detay_brans_guid=@bransguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_guid", Tools.getguid(bc.kaynak_ozet_guid));
                    cm.Parameters.AddWithValue("@bransguid", Tools.getguid(bc.kaynak_brans_onceki));
                    // rd holds whatever row this ReadData leaves in it, and that row is what the
                    // following Update writes.
                    rd.ReadData(cm);
                 
                    rd.kaynak_detay_lastupdate = DateTime.Now;
                    ro.kaynak_ozet_lastupuser = o.session.userid;
                    rd.kaynak_detay_brans_guid = Tools.getguid(bc.kaynak_brans);
                    cevap = rd.Update(cm);

                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        cevap.Sonuc = "Güncelleme Hatası: " + cevap.Sonuc;
                        return cevap;
                    }

                    // A second lookup uses the previous ders (kaynak_ders_onceki). It runs after
                    // the brans update in the same transaction, so its ReadData sees that change.
                    cm.CommandText = "select * from REEL_KAYNAKLAR_DETAY with(nolock) where kaynak_detay_ozet_guid=@kaynak_ozet_guid and kaynak_detay_ders_guid=@kaynak_detay_ders_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_guid", Tools.getguid(bc.kaynak_ozet_guid));
                    cm.Parameters.AddWithValue("@kaynak_detay_ders_guid", Tools.getguid(bc.kaynak_ders_onceki));
                    rd.ReadData(cm);

                    rd.kaynak_detay_lastupdate = DateTime.Now;
                    ro.kaynak_ozet_lastupuser = o.session.userid;
                    // The new ders is written only after the earlier REEL_DERSLER check has
                    // accepted the brans and ders pair.
                    rd.kaynak_detay_ders_guid = Tools.getguid(bc.kaynak_ders);
                    cevap = rd.Update(cm);

                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        cevap.Sonuc = "Güncelleme Hatası: " + cevap.Sonuc;
                        return cevap;
                    }

                    cevap.Sonuc = "Kayıt Başarılı";
                    cevap.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Dispatcher for the brans and ders change. The remote branch sends the GuncelleDetayCls
        /// as a single JSON string to api_1090/GuncelleDetay.
        /// </summary>
        public DefaultReturn GuncelleDetay(GuncelleDetayCls bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = GuncelleDetaylocal(bc);
            }
            else
            {
                List<string> lst = new List<string>() { Tools.tojson(bc) };
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/GuncelleDetay", lst, session, GetType().Name);
            }
            return cevap;
        } 

        /// <summary>
        /// Dispatcher for the summary and detail update. The remote branch sends the GuncelleCls as
        /// a single JSON string to api_1090/Guncelle.
        /// </summary>
        public DefaultReturn Guncelle(GuncelleCls bc)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = Guncellelocal(bc);
            }
            else
            {
                List<string> lst = new List<string>() { Tools.tojson(bc) };
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/Guncelle", lst, session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Deletes the summary row found by its guid, without a transaction. The method deletes
        /// only the summary row and does not touch the REEL_KAYNAKLAR_DETAY rows that point at it.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn cevap = new DefaultReturn();
   
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    cm.CommandText = "select * from REEL_KAYNAKLAR_OZET with(nolock) where kaynak_ozet_guid=@kaynak_ozet_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_guid", Tools.getguid(guid));

                    // Unlike SilDetaylocal, a guid that matches nothing here returns Basarili
                    // false with a not-found message.
                    if (ro.ReadData(cm))
                    {
                        cevap.Basarili = ro.Delete(cm, Tools.Tamsayi(ro.kaynak_ozet_id));
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kayıt Bulunamadı";
                        return cevap;
                    }
                    // The bool returned by Delete is turned into a success or failure message. The
                    // message is all that differs between the two outcomes.
                    if (cevap.Basarili)
                    {
                        cevap.Basarili = true;
                        cevap.Sonuc = "Kayıt Silindi!";
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Kayıt Silinemedi!";
                    }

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
        /// Dispatcher for deleting a summary. The remote branch calls api_1088/Sil with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SilLocal(guid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1088/Sil", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Returns every summary row, unfiltered, as JSON. An empty table still counts as success.
        /// </summary>
        public DefaultReturn ListeleLocal()
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    cm.CommandText = @"select * from REEL_KAYNAKLAR_OZET with(nolock)
";
                    cm.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table with a message beginning "Invalid object
                    // name". That case is turned into a prompt plus the HataliAlanvar code, and
                    // any other error returns the full exception text. The match is on the message
                    // text, so it fires only when the server reports the error with this English
                    // wording.
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for the unfiltered summary list, which calls api_1090/Listele when remote.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleLocal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/Listele", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }


        /// <summary>
        /// Lists summaries for the class level of one section, in two steps. The first step looks
        /// up the section's snfsube_sinifduzeyguid in REEL_SINIIF_SUBELERI, and the second step
        /// selects the summaries whose kaynak_ozet_sinif_guid equals that level.
        /// </summary>
        public DefaultReturn ListeleLocal2(string sinifsubeguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);
                    string sinifduzeyi = "";
                    cm.CommandText = @"select snfsube_sinifduzeyguid from REEL_SINIIF_SUBELERI with(nolock)WHERE snfsube_guid=@sinifsubeguid";
                    cm.Parameters.Clear();
                    // The section guid is passed as a raw string, not converted with
                    // Tools.getguid, so SQL Server does the conversion when it compares the value
                    // with the column.
                    cm.Parameters.AddWithValue("@sinifsubeguid", sinifsubeguid);
                    // When no section matches, ExecuteScalar returns null, and the second query
                    // then filters on whatever Tools.getstring and Tools.getguid make of that
                    // null.
                    sinifduzeyi = Tools.getstring(cm.ExecuteScalar());
                    cm.CommandText = @"select * from REEL_KAYNAKLAR_OZET with(nolock) where kaynak_ozet_sinif_guid=@kaynak_ozet_sinif_guid

";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_sinif_guid", Tools.getguid(sinifduzeyi));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for the section-based list. The remote branch calls api_1090/Listele2 with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Listele2(string sinifsubeguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleLocal2(sinifsubeguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/Listele2", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Joins the two guid lists into comma-separated strings and passes them, together with the
        /// sube code, to the reelistsp_1090_ListeleCoklu stored procedure. The result set comes
        /// back as JSON.
        /// </summary>
        public DefaultReturn ListeleOkulVeSinifaGorelocal(List<string> okulguid, List<string> sinifguid, string sube)
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    string okulduzeyleri = "";
                    // Each guid is followed by a comma, and the trailing comma is cut below. For
                    // example, ["a","b"] becomes "a,b," and then "a,b".
                    foreach (string okul in okulguid)
                    {
                        okulduzeyleri = okulduzeyleri + okul + ",";
                    }
                    // An empty list leaves an empty string, so Remove(-1) throws
                    // ArgumentOutOfRangeException, and the catch returns it as exception text. A
                    // null list throws NullReferenceException in the foreach above and is handled
                    // the same way.
                    okulduzeyleri = okulduzeyleri.Remove(okulduzeyleri.Length - 1);

                    string sinifduzeyleri = "";
                    foreach (string sinif in sinifguid)
                    {
                        sinifduzeyleri = sinifduzeyleri + sinif + ",";
                    }
                    sinifduzeyleri = sinifduzeyleri.Remove(sinifduzeyleri.Length - 1);

                    // The procedure receives plain delimited strings. How it splits them is
                    // decided inside the procedure, not here.
                    cm.CommandText = "exec reelistsp_1090_ListeleCoklu @okulduzeyi,@sinifduzeyi,@subekodu";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(okulduzeyleri));
                    cm.Parameters.AddWithValue("@sinifduzeyi", Tools.getstring(sinifduzeyleri));
                    cm.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for the multi-level list. The remote branch calls
        /// api_1090/ListeleOkulVeSinifaGore with an empty argument list.
        /// </summary>
        public DefaultReturn ListeleOkulVeSinifaGore(List<string> okulguid, List<string> sinifguid, string sube)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = ListeleOkulVeSinifaGorelocal(okulguid, sinifguid, sube);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/ListeleOkulVeSinifaGore", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Request shape for Kaydet. KaydetLokal reads the name, year, sube, ders guid, class-level
        /// guid, the two counts and dssinifsube, and it requires dssinifsube to hold at least one
        /// item.
        /// </summary>
        public class Baseclass
        {
            public string kaynak_adi { get; set; }
            public string kaynak_akademikyilkodu { get; set; }
            public string kaynak_subekodu { get; set; }
            public string kaynak_dersguid { get; set; }
            public string kaynak_sinifduzeyiguid { get; set; }
            public int? kaynak_toplam_test_sayisi { get; set; }
            public int? kaynak_ozet_bolum_sayisi { get; set; }
            public int? kaynak_toplam_etkinlik_sayisi { get; set; }
            public List<Src> ds { get; set; }
            public List<SrcO> dsO { get; set; }
            public List<SinifSubeGuid> dssinifsube { get; set; }
            public string kaynak_guid { get; set; }
        }

        /// <summary>
        /// Request shape for MevcutKaynakaSubeEkleme: kaynak_guid selects the summary to read, and
        /// dsS carries the section guids to attach to it.
        /// </summary>
        public class Baseclass2
        {
            public string kaynak_guid { get; set; }
            public List<KaynakDetay> dsS { get; set; }
        }

        /// <summary>
        /// Each guid in snfsube_guid becomes one REEL_KAYNAKLAR_DETAY row in KaydetLokal.
        /// </summary>
        public class SinifSubeGuid
        {
            public List<string> snfsube_guid { get; set; }
        }

        /// <summary>
        /// Same shape as SinifSubeGuid. MevcutKaynakaSubeEklemelocal turns each guid in it into one
        /// new detail row unless that section is already linked.
        /// </summary>
        public class KaynakDetay
        {
            public List<string> snfsube_guid { get; set; }
        }
        /// <summary>
        /// Element type of Baseclass.ds, holding parallel lists of brans, ders, class and section
        /// guids.
        /// </summary>
        public class Src
        {
            public List<string> kaynak_brans { get; set; }
            public List<string> kaynak_ders { get; set; }
            public List<string> kaynak_sinif { get; set; }
            public List<string> kaynak_sinifsubeguid { get; set; }
        }

        /// <summary>
        /// Element type of Baseclass.dsO.
        /// </summary>
        public class SrcO
        {
            public List<string> kaynak_okulduzeyiguid { get; set; }
        }

        /// <summary>
        /// Input to Guncelle: kaynak_ozet_guid locates the summary, the name, year and sube go onto
        /// that summary, and the two detail guids are written to every detail row under it.
        /// </summary>
        public class GuncelleCls
        {
            public string kaynak_adi { get; set; }
            public string kaynak_akademikyilkodu { get; set; }
            public string kaynak_subekodu { get; set; }
            public int? kaynak_toplam_test_sayisi { get; set; }
            public int? kaynak_toplam_etkinlik_sayisi { get; set; }
            public string kaynak_ozet_guid { get; set; }
            public string kaynak_detay_sinif_guid { get; set; }
            public string kaynak_detay_okulduzey_guid { get; set; }

        }

        /// <summary>
        /// Input to GuncelleDetay. The *_onceki fields locate detail rows by their old brans and
        /// ders, the plain fields supply the replacements, and the new ders must belong to the new
        /// brans in REEL_DERSLER.
        /// </summary>
        public class GuncelleDetayCls
        {
            public string kaynak_brans { get; set; }
            public string kaynak_ders { get; set; }
            public string kaynak_brans_onceki { get; set; }
            public string kaynak_ders_onceki { get; set; }
            public int? kaynak_toplam_test_sayisi { get; set; }
            public int? kaynak_toplam_etkinlik_sayisi { get; set; }
            public string kaynak_ozet_guid { get; set; }

        }

        /// <summary>
        /// Returns every detail row joined with its section and sorted by snfsube_adi. Because of
        /// the inner join, a detail row whose section guid has no REEL_SINIIF_SUBELERI row is left
        /// out.
        /// </summary>
        public DefaultReturn TumDetayListelelocal()
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    cm.CommandText = @"select * from REEL_KAYNAKLAR_DETAY d with(nolock)

inner join REEL_SINIIF_SUBELERI on snfsube_guid = kaynak_detay_sinifsube_guid 
order by snfsube_adi
";
                    cm.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for the full detail list, which calls api_1090/TumDetayListele when remote.
        /// </summary>
        public DefaultReturn TumDetayListele()
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = TumDetayListelelocal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/TumDetayListele", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Returns the summary row for one guid as JSON. A guid that matches nothing yields an
        /// empty table and still reports success.
        /// </summary>
        public DefaultReturn SecilenKaynakBilgilerilocal(string kaynakguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    cm.CommandText = @"select *

from REEL_KAYNAKLAR_OZET
where kaynak_ozet_guid = @kaynak_ozet_guid 
";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@kaynak_ozet_guid", Tools.getguid(kaynakguid));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for one summary's details. The remote branch calls the api_1090/Listele route
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn SecilenKaynakBilgileri(string kaynakguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SecilenKaynakBilgilerilocal(kaynakguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/Listele", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Lists summaries for one class level and ders through their detail rows. Grouping
        /// collapses the many detail rows of one summary into a single row per distinct column
        /// combination. For example, a summary with five detail rows that share ders and sinif
        /// returns one row, and a summary with no detail rows is left out by the inner join.
        /// </summary>
        public DefaultReturn SecilenDerseGoreKaynakBilgilerilocal(string sinifduzeyguid,string dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET ro = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rd = new REEL_KAYNAKLAR_DETAY(cm);

                    cm.CommandText = @"select d.kaynak_detay_ders_guid,
 d.kaynak_detay_sinif_guid,o.kaynak_ozet_guid, o.kaynak_ozet_adi,o.kaynak_ozet_toplam_etkinlik_sayisi,o.kaynak_ozet_akademikyilkodu,o.kaynak_ozet_subekodu,o.kaynak_ozet_toplam_test_sayisi from REEL_KAYNAKLAR_DETAY d with(nolock)

inner join REEL_KAYNAKLAR_OZET o with(nolock) 
on d.kaynak_detay_ozet_guid=o.kaynak_ozet_guid

where kaynak_ozet_sinif_guid = @sinifduzeyguid and kaynak_ozet_ders_guid=@dersguid


group by kaynak_ozet_guid,o.kaynak_ozet_adi,o.kaynak_ozet_toplam_etkinlik_sayisi,o.kaynak_ozet_akademikyilkodu,o.kaynak_ozet_subekodu,o.kaynak_ozet_toplam_test_sayisi,d.kaynak_detay_ders_guid,
 d.kaynak_detay_sinif_guid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinifduzeyguid", Tools.getguid(sinifduzeyguid));
                    cm.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(tbl);
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    bool result = error.StartsWith("Invalid object name");

                    if (result)
                    {
                        cevap.Sonuc = "Kaynak Tanımlamalısınız ...";
                        cevap.Basarili = false;
                        cevap.Hatakodu = DefaultReturn.Hatakodlari.HataliAlanvar;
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
        /// Dispatcher for the level-and-ders list, which calls
        /// api_1090/SecilenDerseGoreKaynakBilgileri when remote.
        /// </summary>
        public DefaultReturn SecilenDerseGoreKaynakBilgileri(string sinifduzeyguid, string dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = SecilenDerseGoreKaynakBilgilerilocal(sinifduzeyguid, dersguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/SecilenDerseGoreKaynakBilgileri", new List<string>(), session, GetType().Name);
            }
            return cevap;
        }

        /// <summary>
        /// Attaches more sections to an existing summary. For each section guid it re-reads the
        /// summary, counts the detail rows already linking that section with the same okulduzey,
        /// sinif, brans and ders, and either rolls back on a duplicate or inserts a new detail row
        /// copied from the summary. The summary is read by bc.kaynak_guid, but the duplicate count
        /// filters on the separate kaynakguid argument, so both must name the same summary for the
        /// check to see that summary's rows.
        /// </summary>
        public DefaultReturn MevcutKaynakaSubeEklemelocal(Baseclass2 bc,string kaynakguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KAYNAKLAR_OZET rk = new REEL_KAYNAKLAR_OZET(cm);
                    REEL_KAYNAKLAR_DETAY rkd = new REEL_KAYNAKLAR_DETAY(cm);
             
                    // One transaction covers every insert made by this call, so a duplicate found
                    // partway through rolls back the rows already added.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cm.Transaction = tr;


                    foreach (KaynakDetay item2 in bc.dsS)
                    {
                        
                        foreach (string item6 in item2.snfsube_guid)
                        {
                            if (string.IsNullOrEmpty(Tools.getstring(item2.snfsube_guid)))
                            {
                                cevap.Basarili = false;
                                cevap.Sonuc = "Sınıf Şubesi Seçiniz";
                                return cevap;
                            }
                            if (string.IsNullOrEmpty(Tools.getstring(bc.kaynak_guid)))
                            {
                                cevap.Basarili = false;
                                cevap.Sonuc = "Kaynak Seçiniz";
                                return cevap;
                            }
                            rk.Temizle();
                            // The summary is read again for every section guid. The copied brans,
                            // ders, okulduzey and sinif values come from this row, not from the
                            // request.
                            cm.CommandText = @"select top 1 * from REEL_KAYNAKLAR_OZET with(nolock)
where kaynak_ozet_guid = @kaynakozetguid";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@kaynakozetguid", Tools.getguid(bc.kaynak_guid));
                            DataTable tblsinif = new DataTable();
                            SqlDataAdapter da = new SqlDataAdapter(cm);
                            da.Fill(tblsinif);

                            // If the summary guid matches no row, the section is skipped without
                            // an insert or an error.
                            if (tblsinif.Rows.Count > 0)
                            {
                                // A nonzero count means this section is already linked to the
                                // summary with the same level, brans and ders. That aborts the
                                // whole call, including sections inserted earlier in the loop.
                                cm.CommandText = @"select count(*) from REEL_KAYNAKLAR_DETAY with(nolock) 

inner join REEL_KAYNAKLAR_OZET on kaynak_detay_ozet_guid = kaynak_ozet_guid

where kaynak_ozet_okulduzey_guid = @okulduzey and kaynak_ozet_sinif_guid = @sinifduzey and kaynak_ozet_brans_guid = @brans and kaynak_ozet_ders_guid = @ders and kaynak_detay_sinifsube_guid = @sinifsube and kaynak_ozet_guid=@kaynakozetguid";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@sinifduzey", Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_sinif_guid"]));
                                cm.Parameters.AddWithValue("@okulduzey", Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_okulduzey_guid"]));
                                cm.Parameters.AddWithValue("@brans", Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_brans_guid"]));
                                cm.Parameters.AddWithValue("@ders", Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_ders_guid"]));
                                cm.Parameters.AddWithValue("@sinifsube", Tools.getguid(item6));
                                cm.Parameters.AddWithValue("@kaynakozetguid", Tools.getguid(kaynakguid));
                                int kayitvar = Tools.Tamsayi(cm.ExecuteScalar());
                                if (kayitvar > 0)
                                {
                                    tr.Rollback();
                                    cevap.Basarili = false;
                                    cevap.Sonuc = "Bu Sınıf Şubesi Daha Önce Tanımlanmıştır";
                                    return cevap;
                                }
                                else
                                {
                                    // Every linking field is copied from the summary row, so the
                                    // new detail row agrees with its summary. Each insert also
                                    // gets its own newly generated kaynak_detay_guid.
                                    rkd.kaynak_detay_createdate = DateTime.Now;
                                    rkd.kaynak_detay_createuser = o.session.userid;
                                    rkd.kaynak_detay_lastupdate = DateTime.Now;
                                    rkd.kaynak_detay_lastupuser = o.session.userid;
                                    rkd.kaynak_detay_brans_guid = Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_brans_guid"]);
                                    rkd.kaynak_detay_ders_guid = Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_ders_guid"]);
                                    rkd.kaynak_detay_okulduzey_guid = Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_okulduzey_guid"]);
                                    rkd.kaynak_detay_sinif_guid = Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_sinif_guid"]);
                                    rkd.kaynak_detay_sinifsube_guid = Tools.getguid(item6);
                                    rkd.kaynak_detay_ozet_guid = Tools.getguid(tblsinif.Rows[0]["kaynak_ozet_guid"]);
                                    rkd.kaynak_detay_guid = Guid.NewGuid();
                                    cevap = rkd.Insert(cm);



                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        cevap.Sonuc = "Kaydetme Hatası: " + cevap.Sonuc;
                                        return cevap;
                                    }
                                }
                            }
                          
                        }
                        cevap.Sonuc = "Kayıt Başarılı";
                        cevap.Basarili = true;
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }

        /// <summary>
        /// Dispatcher for attaching sections. The remote branch sends Baseclass2 as a single JSON
        /// string, and the kaynakguid argument is not added to the list.
        /// </summary>
        public DefaultReturn MevcutKaynakaSubeEkleme(Baseclass2 bc,string kaynakguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = MevcutKaynakaSubeEklemelocal(bc, kaynakguid);
            }
            else
            {
                List<string> lst = new List<string>() { Tools.tojson(bc) };
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1090/MevcutKaynakaSubeEkleme", lst, session, GetType().Name);
            }
            return cevap;
        }
    }
}
