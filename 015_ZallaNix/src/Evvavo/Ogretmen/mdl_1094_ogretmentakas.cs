/*
 * Records, deletes and lists teacher swap rows, and supplies the lookup lists a swap screen needs.
 * Each public operation checks the session's localdencalis flag and either runs its Local or local
 * twin, or forwards to a remote API path built from session.apipath. The local twins open their
 * own connection from o.connectionstring and switch it to the session's master database. Most then
 * run a stored procedure and return the result table as JSON in Sonuc, while saving and deleting
 * work through DalleDex table objects bound to one shared SqlCommand. The local twins catch
 * exceptions and report them through DefaultReturn, with Basarili false and the exception text in
 * Sonuc.
 */
#region using

using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Reel;
using ZallaNix.OrtakTanimlar;
using DalleDex;

#endregion using

namespace ZallaNix.Evvavo.Ogretmen
{
    #region Model

    /// <summary>
    /// Reads the local-mode flag, master database name and user id through o.session, the
    /// connection string through o, and the API base path through session; all of these are reached
    /// through members that come from BaseModel.
    /// </summary>
    public class mdl_1094_ogretmentakas : BaseModel
    {
        public mdl_1094_ogretmentakas(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Saves a swap. On the remote path the whole Baseclass is serialized with Tools.tojson and
        /// sent as the single API argument, so the remote side receives the same shape that
        /// KaydetLokal reads.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = KaydetLokal(bc);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Validates the shared header fields, then inserts one REEL_OGRETMEN_TAKASLARI row per
        /// entry in bc.ds. For each entry it runs, in order, a duplicate lookup, checks that the
        /// entry's fields are not empty, an optional yearly-plan lookup, and then the insert. The
        /// transaction is committed only after every entry has been inserted.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    // This single command is shared by both table objects and by every query
                    // below, which is why each query first replaces CommandText and clears
                    // Parameters before adding its own.
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // takas is reused for every entry, so the header fields set once below carry
                    // into each insert, while the per-entry fields and takas_guid are overwritten
                    // on each pass.
                    DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_TAKASLARI takas = new DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_TAKASLARI(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_YILLIK_PLANLAR rp = new DalleDex.Evvavo.Sistem.Kartlar.REEL_YILLIK_PLANLAR(cmd);
                    takas.Temizle();
                    SqlTransaction transaction;
                    // The command's Transaction must be set because SqlClient refuses to run a
                    // command on a connection that has a pending local transaction unless the
                    // command is enlisted in it; without this line every query and insert below
                    // would throw.
                    transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = transaction;

                    // Only calendar dates are compared, using the application server's clock. A
                    // swap for today at any hour passes, because its date equals
                    // DateTime.Now.Date, while a swap for yesterday is rejected.
                    if (bc.takas_tarihi.Date < DateTime.Now.Date)
                    {
                        transaction.Rollback();
                        r.Basarili = false;
                        r.Sonuc = "Geçmiş Tarihe Ait Takas Yapamazsınız.";
                        r.Hatakodu = (DefaultReturn.Hatakodlari)8;
                        return r;
                    }
                    // The swapping teacher is required once for the whole request, not per entry;
                    // an empty value ends the call before any entry is examined.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.takas_yapilan_ogretmen_guid)))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Takas Yapılan Öğretmeni Seçiniz";
                        r.Hatakodu = (DefaultReturn.Hatakodlari)7;
                        return r;
                    }
                    // These header values are the same for every row written by this call; the
                    // date is stored with its time part removed, so a value such as 14:30 on a
                    // given day is saved as midnight of that day.
                    takas.takas_yapilan_ogretmen_guid = Tools.getguid(bc.takas_yapilan_ogretmen_guid);
                    takas.takas_tarihi = Tools.getdate(bc.takas_tarihi).Date;
                    takas.takas_test_cozuldu = Tools.getbool(bc.takas_test_cozuldu);
                    takas.takas_aciklama = Tools.getstring(bc.takas_aciklama);

                    // An empty list is rejected in the else branch below. A null list throws at
                    // Count, and the catch turns that exception into the returned error text.
                    if (bc.ds.Count > 0)
                    {
                        foreach (Src item in bc.ds)
                        {
                            // A row counts as an existing swap when the current teacher, lesson
                            // number, day, date, class section, academic year and branch all
                            // match. The date parameter comes from the shared header, so every
                            // entry is checked against the same day.
                            cmd.CommandText = "select * from REEL_OGRETMEN_TAKASLARI with(nolock) where takas_mevcut_ogretmen_guid=@mevcutogretmen and takas_ders_no=@takas_ders_no and takas_gunu=@takas_gunu and takas_tarihi=@takas_tarihi and takas_sinifsubeguid=@takas_sinifsubeguid and takas_akademikyilkodu=@takas_akademikyilkodu and takas_subekodu=@takas_subekodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@mevcutogretmen", Tools.getguid(item.takas_mevcut_ogretmen_guid));
                            cmd.Parameters.AddWithValue("@takas_ders_no", Tools.getstring(item.takas_ders_no));
                            cmd.Parameters.AddWithValue("@takas_gunu", Tools.getstring(item.takas_gunu));
                            cmd.Parameters.AddWithValue("@takas_tarihi", Tools.getdate(bc.takas_tarihi).Date);
                            cmd.Parameters.AddWithValue("@takas_sinifsubeguid", Tools.getguid(item.takas_sinifsubeguid));
                            cmd.Parameters.AddWithValue("@takas_akademikyilkodu", Tools.getstring(item.takas_akademikyilkodu));
                            cmd.Parameters.AddWithValue("@takas_subekodu", Tools.getstring(item.takas_subekodu));
                            // A true result is treated as an existing swap and stops the whole
                            // save. Because the rollback happens here, rows already inserted for
                            // earlier entries in this call are discarded too.
                            if (takas.ReadData(cmd))
                            {
                                r.Basarili = false;
                                r.Sonuc = "Girmiş Olduğunuz Tarihe Ait Daha Önce Takas Yapılmıştır.";
                                transaction.Rollback();
                                return r;
                            }

                            // These per-entry checks run after the duplicate lookup. The first
                            // entry that lacks a lesson number, day or current teacher ends the
                            // call with Basarili false and a message naming the missing field.
                            if (string.IsNullOrEmpty(Tools.getstring(item.takas_ders_no)))
                            {
                                r.Basarili = false;
                                r.Sonuc = "Takas Yapılacak Ders No Giriniz";
                                return r;
                            }
                            if (string.IsNullOrEmpty(Tools.getstring(item.takas_gunu)))
                            {
                                r.Basarili = false;
                                r.Sonuc = "Takas İşleminin Yapılacağı Günü Seçiniz";
                                return r;
                            }
                            if (string.IsNullOrEmpty(Tools.getstring(item.takas_mevcut_ogretmen_guid)))
                            {
                                r.Basarili = false;
                                r.Sonuc = "Takas İşlemi İçin Mevucut Öğretmenin Seçiniz";
                                return r;
                            }
                            // The yearly plan is optional. Only when a plan guid is given must it
                            // exist in REEL_YILLIK_PLANLAR; rp is used only for this existence
                            // check, and nothing is copied from it into takas.
                            if (!string.IsNullOrEmpty(Tools.getstring(item.takas_yillik_plan_guid)))
                            {
                                cmd.CommandText = "select * from REEL_YILLIK_PLANLAR with(nolock) where yplan_guid=@yplan_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@yplan_guid", Tools.getguid(item.takas_yillik_plan_guid));
                                if (!rp.ReadData(cmd))
                                {
                                    r.Basarili = false;
                                    r.Sonuc = "Yıllık Plan Bulunamadı";
                                    return r;
                                }
                            }
                            // On a new row the created and last-updated stamps are identical, both
                            // taken from the current time and the session user.
                            takas.takas_createdate = DateTime.Now;
                            takas.takas_createuser = o.session.userid;
                            takas.takas_lastupdate = DateTime.Now;
                            takas.takas_lastupuser = o.session.userid;
                            takas.takas_mevcut_ogretmen_guid = Tools.getguid(item.takas_mevcut_ogretmen_guid);
                            takas.takas_ders_no = Tools.getstring(item.takas_ders_no);
                            takas.takas_gunu = Tools.getstring(item.takas_gunu);
                            takas.takas_akademikyilkodu = Tools.getstring(item.takas_akademikyilkodu);
                            takas.takas_subekodu = Tools.getstring(item.takas_subekodu);
                            takas.takas_sinifduzeyguid = Tools.getguid(item.takas_sinifduzeyguid);
                            takas.takas_okulduzeyguid = Tools.getguid(item.takas_okulduzeyguid);
                            takas.takas_sinifsubeguid = Tools.getguid(item.takas_sinifsubeguid);
                            // A fresh guid is generated on each pass, so every entry becomes its
                            // own row even though the same takas object is reused.
                            takas.takas_guid = Guid.NewGuid();
                            // r is replaced with the result of Insert. On failure the whole
                            // transaction is rolled back and the insert's message is kept, with a
                            // prefix added in front of it.
                            r = takas.Insert(cmd);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                r.Sonuc = "Kaydetme Hatası: " + r.Sonuc;
                                r.Basarili = false;
                                return r;
                            }
                        }
                    }
                    else
                    {
                        // Reached when ds has no entries. The save needs at least one class and
                        // section entry before anything is written.
                        transaction.Rollback();
                        r.Sonuc = "İşlem Yapmak Öğretmene Ait Şube Seçiniz.";
                        r.Basarili = false;
                        return r;
                    }

                    // The success result is set before Commit. If Commit throws, the catch below
                    // overwrites it with the exception text.
                    r.Sonuc = "Kayıt Başarılı";
                    r.Basarili = true;
                    transaction.Commit();

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null ds or a failed connection, is returned as its
                // full ToString text rather than thrown to the caller.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }


        /// <summary>
        /// Returns the lesson periods for a branch and academic year. The remote call sends an
        /// empty argument list, so subekodu and akademikyilkodu are used only on the local path.
        /// </summary>
        public DefaultReturn SubelereGoreDersPeriodList(string subekodu, string akademikyilkodu)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = SubelereGoreDersPeriodListlocal(subekodu, akademikyilkodu);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/SubelereGoreDersPeriodList", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Runs reelistsp_1094_periodlist with the two codes as strings and returns every row of
        /// its first result set as a JSON table in Sonuc.
        /// </summary>
        public DefaultReturn SubelereGoreDersPeriodListlocal(string subekodu, string akademikyilkodu)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The procedure receives its arguments by position, so the order @subekodu
                    // then @akademikyilkodu must match the procedure's parameter order.
                    cmd.CommandText = "exec reelistsp_1094_periodlist @subekodu,@akademikyilkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                    cmd.Parameters.AddWithValue("@akademikyilkodu", Tools.getstring(akademikyilkodu));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Returns teachers for a class section and lesson order. As in the other list wrappers,
        /// the arguments reach only the local path.
        /// </summary>
        public DefaultReturn SubelereGoreOgretmenList(string sinifsubeguid, string derssirasi)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = SubelereGoreOgretmenListlocal(sinifsubeguid, derssirasi);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/SubelereGoreOgretmenList", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Here the class section guid is passed as a string, whereas OgretmenBilgilerilocal
        /// converts the same kind of value with Tools.getguid before sending it.
        /// </summary>
        public DefaultReturn SubelereGoreOgretmenListlocal(string sinifsubeguid, string derssirasi)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1094_subeleregoreogretmenlist @sinifsubeguid, @derssirasi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(sinifsubeguid));
                    cmd.Parameters.AddWithValue("@derssirasi", Tools.getstring(derssirasi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Returns teachers for a school level on a given date, dispatching the same way as the
        /// other list wrappers.
        /// </summary>
        public DefaultReturn OkulDuzeyineGoreOgretmenList(string okulduzeyi, string tarih)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = OkulDuzeyineGoreOgretmenListlocal(okulduzeyi, tarih);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/OkulDuzeyineGoreOgretmenList", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// The date arrives as a string and is converted with Tools.getdate and cut to its date
        /// part, so any time given in tarih has no effect on the procedure call.
        /// </summary>
        public DefaultReturn OkulDuzeyineGoreOgretmenListlocal(string okulduzeyi,string tarih)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1094_okulduzeyinegoreogretmenlist @okulduzeyi,@tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(okulduzeyi));
                    cmd.Parameters.AddWithValue("@tarih", Tools.getdate(tarih).Date);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Returns one teacher's lesson schedule for a single day, through the local or the remote
        /// path.
        /// </summary>
        public DefaultReturn OgretmenGunlukDersProgrami(string ogretmenguid,string tarih)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = OgretmenGunlukDersProgramilocal(ogretmenguid, tarih);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/OgretmenGunlukDersProgrami", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// The teacher guid is converted to a Guid and the date string is cut to its date part
        /// before both are passed to reelistsp_1094_ogretmengunlukdersprogrami.
        /// </summary>
        public DefaultReturn OgretmenGunlukDersProgramilocal(string ogretmenguid,string tarih)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1094_ogretmengunlukdersprogrami @ogretmenguid,@tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));
                    cmd.Parameters.AddWithValue("@tarih", Tools.getdate(tarih).Date);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Returns teacher details for a class section, through the local or the remote path.
        /// </summary>
        public DefaultReturn OgretmenBilgileri(string sinifsubeguid)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = OgretmenBilgilerilocal(sinifsubeguid);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/OgretmenBilgileri", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Converts the class section string to a Guid with Tools.getguid and returns the
        /// procedure's rows as JSON.
        /// </summary>
        public DefaultReturn OgretmenBilgilerilocal(string sinifsubeguid)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1094_ogretmenbilgileri @sinifsubeguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinifsubeguid", Tools.getguid(sinifsubeguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Deletes a swap by its guid. The remote call sends an empty argument list, so guid is
        /// used only on the local path.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = SilLocal(guid);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/Sil", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Deletes a swap only when its date is today or later. The row is looked up a second time
        /// without the date filter, and the delete uses that row's takas_id.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_TAKASLARI rott = new DalleDex.Evvavo.Ogretmen.REEL_OGRETMEN_TAKASLARI(cmd);

                    // The date limit here comes from SQL Server's getdate, cast to a date, not
                    // from the application clock that KaydetLokal uses. For example, a swap dated
                    // yesterday finds no row here and gets the past-date error below.
                    cmd.CommandText = "select * from REEL_OGRETMEN_TAKASLARI with(nolock) where takas_guid=@takas_guid and takas_tarihi >= (sELECT CONVERT(date, getdate()))";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@takas_guid", Tools.getguid(guid));
                    if (rott.ReadData(cmd))
                    {
                        cmd.CommandText = "select * from REEL_OGRETMEN_TAKASLARI with(nolock) where takas_guid=@takas_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@takas_guid", Tools.getguid(guid));
                        if (rott.ReadData(cmd))
                        {
                            // Delete is given takas_id converted to an integer with Tools.Tamsayi,
                            // which means the row must have been loaded by the ReadData call just
                            // before.
                            r.Basarili = rott.Delete(cmd, Tools.Tamsayi(rott.takas_id));
                        }
                    }
                    else
                    {
                        // When the guid matches no row at all, this same past-date message is
                        // returned, because the first query cannot tell a missing row from an old
                        // one.
                        r.Basarili = false;
                        r.Sonuc = "Geçmiş Tarihe Ait Takası Silemezsiniz ...";
                        r.Hatakodu = (DefaultReturn.Hatakodlari)8;
                        return r;
                    }
                    r.Sonuc = "Takas Silindi";
                    r.Basarili = true;
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }

        /// <summary>
        /// Lists the recorded swaps. The remote endpoint is named TakaslariListele, while the local
        /// method is Listelelocal.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = Listelelocal();
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1094/TakaslariListele", new List<string>() { }, session, GetType().Name);
            }

            return r;
        }

        /// <summary>
        /// Runs reelistsp_1094_takaslarilistele with no parameters, so any filtering is left to
        /// that procedure, and returns its rows as JSON.
        /// </summary>
        public DefaultReturn Listelelocal()
        {
            DefaultReturn r = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec reelistsp_1094_takaslarilistele";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception hata)
                {
                    r.Basarili = false;
                    r.Sonuc = hata.ToString();
                }
            }

            return r;
        }



        /// <summary>
        /// Request shape for saving: header fields shared by every row written in one call, plus
        /// the ds list, which holds one entry per row.
        /// </summary>
        public class Baseclass
        {
            public string takas_yapilan_ogretmen_guid { get; set; }
            /// <summary>
            /// Only the date part of takas_tarihi is used. It must be today or later, and it
            /// becomes the takas_tarihi of every inserted row.
            /// </summary>
            public DateTime takas_tarihi { get; set; }
            public string takas_islenen_konu_yillik_plan_guid { get; set; }
            public bool takas_test_cozuldu { get; set; }
            public string takas_aciklama { get; set; }
            /// <summary>
            /// Must contain at least one entry. Each entry turns into one inserted row, and a
            /// failure in any entry undoes the whole call.
            /// </summary>
            public List<Src> ds { get; set; }
        }


        /// <summary>
        /// Per-row swap details. The guid fields are held as strings and converted with
        /// Tools.getguid when they are queried or stored; the lesson number, day and current
        /// teacher must not be empty.
        /// </summary>
        public class Src
        {
          public  string takas_mevcut_ogretmen_guid { get; set; }
          public  string takas_ders_no { get; set; }
          public  string takas_gunu { get; set; }
          public  string takas_yillik_plan_guid { get; set; }
          public  string takas_sinifsubeguid { get; set; }
          public  string takas_sinifduzeyguid { get; set; }
          public  string takas_okulduzeyguid { get; set; }
          public  string takas_akademikyilkodu { get; set; }
          public  string takas_subekodu { get; set; }
        }
    }

    #endregion Model
}
