/*
 * Reads an exam session together with its lessons and answer-key rows, lists branches and the
 * students registered to a branch, writes participation and answer rows for a session, and creates
 * a student and a login user from a national ID number. Every database method opens its own
 * connection, switches to the session's master database and reports through a DefaultReturn:
 * Basarili carries success, and Sonuc carries JSON, a message or the full exception text.
 * OturumDetay either reads the session locally or forwards the request to a remote API.
 * OGRENCITCUSER is the result shape for both the student listing and the student-creation method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ReelClassLibrary;
using ReelClassLibrary.Evvavo.Kartlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public class mdl_1131_optiktxt : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1131_optiktxt(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// One student's row from an optical form. OturumCevapYaz reads only userid, ogrenciguid
        /// and kitapcikturu from it. dsdersler starts as an empty list, so a new instance never
        /// holds null there.
        /// </summary>
        public class OPTIKFORMALANLARI
        {
            public string subekodu { get; set; }
            public string ad { get; set; }
            public string adsoyad { get; set; }
            public string tcno { get; set; }
            public int ogrencino { get; set; }
            public Guid ogrenciguid { get; set; }
            public string kitapcikturu { get; set; }
            public int userid { get; set; }
            public List<OPTIKFORMTESTBIGILERI> dsdersler { get; set; } = new List<OPTIKFORMTESTBIGILERI>();
        }

        /// <summary>
        /// A single answered question for one lesson of a form. In this file it is used only as the
        /// element type of OPTIKFORMALANLARI.dsdersler.
        /// </summary>
        public class OPTIKFORMTESTBIGILERI
        {
            public Guid sdl_guid { get; set; }
            public Guid cvpms_guid { get; set; }
            public int cvp_soruno { get; set; }
            public string cvp_ogrencicevap { get; set; }
        }

        /// <summary>
        /// Filled by JSON round-tripping a DataTable, so column names must match these property
        /// names. Unmatched columns are dropped, and missing ones keep their default values.
        /// </summary>
        public class OGRENCITCUSER
        {
            public string tcno { get; set; }
            public int kayitnumarasi { get; set; }
            public int user_id { get; set; }
            public Guid ogrenciguid { get; set; }
        }

        /// <summary>
        /// When localdencalis is true, the database is queried directly. Otherwise the guid is sent
        /// as a single string to the api_1123/OturumDetay endpoint, and that API's DefaultReturn is
        /// passed through unchanged.
        /// </summary>
        public DefaultReturn OturumDetay(Guid oturumguid)
        {
            DefaultReturn donendeger = new DefaultReturn();
            if(Tools.getbool(o.session.localdencalis))
            {
                donendeger = OturumDetayLokal(oturumguid);
            }
            else
            {
                donendeger = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1123/OturumDetay", new List<string> { Convert.ToString(oturumguid) }, session, this.GetType().Name);
            }
            return donendeger;
        }

        public DefaultReturn OturumDetayLokal(Guid oturumguid)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    // t is a data object bound to cmd. ReadData fills its fields from the query,
                    // and a false result is reported as a session that was not found.
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_OTURUMBILGILERI t = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_OTURUMBILGILERI(cmd);
                    ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_OTURUMBILGILERI kart = new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_OTURUMBILGILERI();

                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", oturumguid);
                    if(!t.ReadData(cmd))
                    {
                        donendeger.Basarili = false;
                        donendeger.Sonuc = "Oturum Detayı Bulunamadı!";
                        return donendeger;
                    }

                    kart.oturum_adi = t.oturum_adi;
                    kart.oturum_aktif = t.oturum_aktif;
                    kart.oturum_bitistarihi = t.oturum_bitistarihi;
                    kart.oturum_baslangictarihi = t.oturum_baslangictarihi;
                    kart.oturum_sureli = t.oturum_sureli;
                    // Remaining minutes are computed as online start plus allowed minutes, minus
                    // now. Example: start 10:00, 90 minutes, now 10:45.30 gives 11:30 − 10:45.30 =
                    // 44.5, which the int cast truncates to 44. After the end time the value is
                    // negative.
                    if(kart.oturum_sureli == true)
                    {
                        DateTime tarihvesaat = t.oturum_onlinetarih.AddMinutes(t.oturum_dakika);
                        TimeSpan sonuc = (tarihvesaat - DateTime.Now);
                        kart.oturum_dakika = (int)sonuc.TotalMinutes;
                    }
                    else
                    {
                        kart.oturum_dakika = 0;
                    }
                    kart.oturum_no = t.oturum_no;
                    // Options and booklet names are stored as JSON string arrays. Malformed JSON
                    // throws, and the whole call fails through the catch.
                    kart.oturum_secenekler = JsonConvert.DeserializeObject<List<string>>(t.oturum_secenekler);
                    kart.oturum_kitapciklistesi = JsonConvert.DeserializeObject<List<string>>(t.oturum_kitapciklistesi);

                    // Lessons come back in stored sirano order. The INNER JOIN drops any lesson
                    // whose ders_guid has no REEL_DERSLER row.
                    cmd.CommandText = @"select sdl_guid, sdl_dersguid,sdl_aciklama,sdl_sirano,ders_adi, sdl_httppath from REEL_SINAV_DERS_LISTESI with(nolock)
                    INNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid
                    where sdl_oturumguid = @oturumguid order by sdl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter DA_LOCAL = new SqlDataAdapter(cmd);
                    DataTable DT_LOCAL = new DataTable();
                    DA_LOCAL.Fill(DT_LOCAL);
                    for (int i = 0; i < DT_LOCAL.Rows.Count; i++)
                    {
                        ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI d = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI();
                        d.sdl_guid = Tools.getguid(DT_LOCAL.Rows[i]["sdl_guid"]);
                        // Order numbers are renumbered from 1 by row position, so stored values 2,
                        // 5, 9 become 1, 2, 3.
                        d.sdl_sirano = i + 1;
                        d.sdl_dersguid = Tools.getguid(DT_LOCAL.Rows[i]["sdl_dersguid"]);
                        d.sdl_aciklama = Tools.getstring(DT_LOCAL.Rows[i]["sdl_aciklama"]);
                        d.sdl_dersadi = Tools.getstring(DT_LOCAL.Rows[i]["ders_adi"]);
                        d.sdl_httppath = Tools.getstring(DT_LOCAL.Rows[i]["sdl_httppath"]);

                        // Runs once per lesson on the same command. DT_LOCAL is already filled, so
                        // reusing cmd and clearing its parameters does not disturb the outer loop.
                        cmd.CommandText = @"select cvpms_guid, cvp_soruno,cvp_kitapcikadi from REEL_MASTER_CEVAP_ANAHTARI with(nolock)
INNER JOIN REEL_KITAPCIK_CEVAP_ANAHTARI on cvpms_guid = cvp_cvpmsguid
where cvpms_sdlguid = @sdlguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sdlguid", d.sdl_guid);
                        DA_LOCAL = new SqlDataAdapter(cmd);
                        DataTable DT_SORU = new DataTable();
                        DA_LOCAL.Fill(DT_SORU);

                        for (int j = 0; j < DT_SORU.Rows.Count; j++)
                        {
                            REEL_ONLINE_SORULAR r = new REEL_ONLINE_SORULAR();
                            r.cvpms_guid = Tools.getguid(DT_SORU.Rows[j]["cvpms_guid"]);
                            r.cvpms_soruno = Tools.Tamsayi(DT_SORU.Rows[j]["cvp_soruno"]);
                            r.cvp_kitapcikadi = Tools.getstring(DT_SORU.Rows[j]["cvp_kitapcikadi"]);
                            d.sdl_sorulistesi.Add(r);
                        }

                        // This counts every row the join returned. If one master key row links to
                        // several booklet rows, each is counted separately.
                        d.sdl_sorusayisi = d.sdl_sorulistesi.Count;
                        kart.oturum_derslistesi.Add(d);
                    }
                     
                    donendeger.Basarili = true;
                    // Sonuc holds the whole session card as JSON, including the nested lesson and
                    // question lists.
                    donendeger.Sonuc = Tools.tojson(kart);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as connection, SQL or JSON errors, ends here with the full
                // exception text as the result.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
            }
            return donendeger;
        }

        /// <summary>
        /// Calls the stored procedure for one branch code. The table goes to JSON and back into
        /// OGRENCITCUSER so that only its four fields reach the returned JSON list.
        /// </summary>
        public DefaultReturn KayitliOgrenciListesi(string subekodu)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "exec reelsp_KayitliOgrenciTcNoUserNo @subekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", subekodu);
                    SqlDataAdapter DA_LOCAL = new SqlDataAdapter(cmd);
                    DataTable DT_LOCAL = new DataTable();
                    DA_LOCAL.Fill(DT_LOCAL);

                    List<OGRENCITCUSER> dslist = JsonConvert.DeserializeObject<List<OGRENCITCUSER>>(Tools.tojson(DT_LOCAL));
                    donendeger.Basarili = true;
                    donendeger.Sonuc = Tools.tojson(dslist);
                }
            }
            catch (Exception ex)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
            }
            return donendeger;
        }

        /// <summary>
        /// Display names give the column titles when the branch list is shown. Order -1 is set only
        /// on the code column.
        /// </summary>
        public class SUBELER
        {
            [Display(Name = "Şube Kodu", Order = -1)]
            public string sube_kod { get; set; }
            [Display(Name = "Şube")]
            public string sube_adi { get; set; }
        }

        /// <summary>
        /// Same pattern as KayitliOgrenciListesi, but the procedure takes no parameters.
        /// </summary>
        public DefaultReturn SubeListesi()
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "exec reelsp_1131_SubeListesi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter DA_LOCAL = new SqlDataAdapter(cmd);
                    DataTable DT_LOCAL = new DataTable();
                    DA_LOCAL.Fill(DT_LOCAL);

                    List<SUBELER> dslist = JsonConvert.DeserializeObject<List<SUBELER>>(Tools.tojson(DT_LOCAL));
                    donendeger.Basarili = true;
                    donendeger.Sonuc = Tools.tojson(dslist);
                }
            }
            catch (Exception ex)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
            }
            return donendeger;
        }

        /// <summary>
        /// Replaces a session's participation and answer rows. With sil true, every row of the
        /// session is deleted first. Otherwise only rows of the students in dsogrenci and of the
        /// users in cevap are deleted. New rows are then inserted. No transaction wraps these
        /// statements, so an early return leaves earlier deletes and inserts in place.
        /// </summary>
        public DefaultReturn OturumCevapYaz(List<OPTIKFORMALANLARI> dsogrenci, List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_ONLINE_SINAV_RESPONSE> cevap, Guid oturumguid, bool sil)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                // Checked before any connection is opened, so an empty answer list changes
                // nothing, even when sil is true.
                if(cevap.Count == 0)
                {
                    donendeger.Basarili = false;
                    donendeger.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return donendeger;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 lets each statement run without a time limit, which matters
                    // for large per-student delete loops.
                    cmd.CommandTimeout = 0;
                    // t and tk are created once and reused for every row. Each insert depends on
                    // all their fields being reassigned first, as the loops below do.
                    DalleDex.Evvavo.OlcmeDegerlendirme.REEL_ONLINE_SINAV_RESPONSE t = new DalleDex.Evvavo.OlcmeDegerlendirme.REEL_ONLINE_SINAV_RESPONSE(cmd);
                    REEL_SINAV_KATILIMI tk = new REEL_SINAV_KATILIMI(cmd);
                    if(sil == true)
                    {
                        cmd.CommandText = "delete REEL_SINAV_KATILIMI where kat_oturumguid=@oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "delete REEL_ONLINE_SINAV_RESPONSE where response_oturumguid=@oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {
                        // Grouping removes duplicate student guids, so each student's
                        // participation rows are deleted only once. Duplicates in dsogrenci still
                        // produce one insert each in the loop below.
                        var dogrenciguid = from x in dsogrenci
                                           group x by x.ogrenciguid into ogr
                                           select new
                                           {
                                               ogr.Key
                                           };
                        foreach(var l in dogrenciguid)
                        {
                            cmd.CommandText = "delete REEL_SINAV_KATILIMI where kat_oturumguid=@oturumguid and kat_ogrenciguid=@kat_ogrenciguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                            cmd.Parameters.AddWithValue("@kat_ogrenciguid", l.Key);
                            cmd.ExecuteNonQuery();
                        }

                        // Answers are deleted per distinct response_userid found in cevap, not per
                        // student in dsogrenci. A student with no answers in cevap keeps any old
                        // answer rows.
                        var duserid  = from x in cevap
                                       group x by x.response_userid into users
                                       select new
                                       {
                                           users.Key
                                       };
                        foreach(var l in duserid)
                        {
                            cmd.CommandText = "delete REEL_ONLINE_SINAV_RESPONSE where response_oturumguid=@oturumguid and response_userid=@userid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                            cmd.Parameters.AddWithValue("@userid", l.Key);                           
                            cmd.ExecuteNonQuery();
                        }

                    }

                    // Every form row becomes a participation row marked as attended, with first
                    // and last activity set to now. On failure, Insert's own message is replaced
                    // by a fixed text.
                    foreach (OPTIKFORMALANLARI l in dsogrenci)
                    {
                        #region SINAV KATILIM BİLGİLERİNİ OLUŞTUR
                        tk.kat_userid = l.userid;
                        tk.kat_ogrenciguid = l.ogrenciguid;
                        tk.kat_oturumguid = oturumguid;
                        tk.kat_kitapcikturu = l.kitapcikturu;
                        tk.kat_katildi = true;
                        tk.kat_ilkharekettarihi = DateTime.Now;
                        tk.kat_sonharekettarihi = DateTime.Now;
                        donendeger = tk.Insert(cmd);
                        if(donendeger.Basarili == false)
                        {
                            donendeger.Sonuc = "Sınav Katılım Bilgisi Oluşturulamadı!";
                            return donendeger;
                        }
                        #endregion
                    }
                    // Each answer gets a fresh response_guid. The session guid always comes from
                    // the parameter, never from the incoming row.
                    foreach (ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_ONLINE_SINAV_RESPONSE c in cevap)
                    {
                        t.response_guid = Guid.NewGuid();
                        t.response_createdate = DateTime.Now;
                        t.response_lastupdate = DateTime.Now;
                        t.response_userid = c.response_userid;
                        t.response_oturumguid = oturumguid;
                        t.response_cvpmsguid = Tools.getguid(c.response_cvpmsguid);
                        t.response_cevap = Tools.getstring(c.response_cevap);
                        donendeger = t.Insert(cmd);
                        if(donendeger.Basarili == false)
                        {
                            return donendeger;
                        }
                    }
                   
                }
                // Reached only when every insert succeeded, because each failure returns earlier.
                donendeger.Basarili = true;
                donendeger.Sonuc = "Cevaplarınız Başarılı Şekilde Kayıt Edilmiştir!";
            }
            catch (Exception ex)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                return donendeger;
            }
            return donendeger;
        }

        /// <summary>
        /// Finds or creates the student row and the user row for a national ID, then returns their
        /// guid and user id. A null tcno, ad or soyad throws on Trim, and the catch reports it as a
        /// failure.
        /// </summary>
        public DefaultReturn OgrenciVeKullaniciOlustur(string tcno, string ad, string soyad)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                // Only the trimmed length is checked, not whether the characters are digits. This
                // check also guarantees the 11-character code used for the password below.
                if(Tools.getstring(tcno.Trim()).Length != 11)
                {
                    donendeger.Basarili = false;
                    donendeger.Sonuc = "T.C. Kimlik No 11 Karakter Olmalıdır!";
                    return donendeger;
                }
                OGRENCITCUSER o1 = new OGRENCITCUSER();
                o1.tcno = Tools.getstring(tcno).Trim();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_OGRENCILER ogr = new REEL_OGRENCILER(cmd);
                    DalleDex.SystemTables.REEL_KULLANICILAR kul = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);
                    // A count of 0 means a new student with a new guid is inserted. Otherwise the
                    // guid of an existing row with this number is read, using TOP 1 with no
                    // ordering.
                    cmd.CommandText = "select COUNT(*) from REEL_OGRENCILER where ogr_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", tcno.Trim());
                    int kayitsay = Tools.Tamsayi(cmd.ExecuteScalar());
                    if(kayitsay == 0)
                    {
                        #region ÖĞRENCİ BİLGİSİ OLUŞTUR
                        ogr.ogr_tcno = tcno.Trim();
                        // ToUpper uses the current culture, so letters such as i are upper-cased
                        // according to the server's culture setting.
                        ogr.ogr_adi = ad.Trim().ToUpper();
                        ogr.ogr_soyadi = soyad.Trim().ToUpper();
                        ogr.ogr_guid = Guid.NewGuid();
                        donendeger = ogr.Insert(cmd);
                        if (donendeger.Basarili == false)
                        {
                            return donendeger;
                        }
                        o1.ogrenciguid = ogr.ogr_guid;
                        #endregion
                    }
                    else
                    {
                        cmd.CommandText = "select top 1 ogr_guid from REEL_OGRENCILER where ogr_tcno=@tcno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tcno", tcno.Trim());
                        o1.ogrenciguid = Tools.getguid(cmd.ExecuteScalar());
                    }
                    // The user account is matched on user_kod equal to the trimmed national ID,
                    // independently of whether the student row already existed.
                    cmd.CommandText = "select COUNT(*) from REEL_KULLANICILAR where user_kod=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", tcno.Trim());
                    int kayitsay2 = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (kayitsay2 == 0)
                    {
                        #region KULLANICI BİLGİSİ OLUŞTUR
                        
                        kul.user_createdate = DateTime.Now;
                        kul.user_createuser = 1;
                        kul.user_lastupdate = DateTime.Now;
                        kul.user_lastupuser = 1;
                        kul.user_kod = Tools.getstring(tcno.Trim());
                        kul.user_adi = ad.Trim().ToUpper();
                        // The password is the last six characters of the 11-character code.
                        // Substring(11 − 6) = Substring(5) returns characters 6 through 11.
                        kul.user_sifre = kul.user_kod.Substring(kul.user_kod.Length - 6);
                        kul.user_tip = 4;
                        kul.user_tipkodu = kul.user_kod;
                        kul.user_menuadi = "ÖĞRENCİ";
                        donendeger = kul.Insert(cmd);
                        if (donendeger.Basarili == false)
                        {
                            return donendeger;
                        }
                        #endregion
                    }
                    // Always 0 here. This method never reads a registration number.
                    o1.kayitnumarasi = 0;
                    // Read after the optional insert, so it returns either the existing user or
                    // the one just created. TOP 1 with no ordering picks any match if several
                    // exist.
                    cmd.CommandText = "select top 1 user_id from REEL_KULLANICILAR with(nolock) where user_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(tcno.Trim()));
                    o1.user_id = Tools.Tamsayi(cmd.ExecuteScalar());
                    
                }
                donendeger.Basarili = true;
                // Sonuc holds tcno, ogrenciguid, user_id and a zero kayitnumarasi as JSON.
                donendeger.Sonuc = Tools.tojson(o1);
            }
            catch (Exception ex)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                return donendeger;
            }
            return donendeger;
        }
    }
}
