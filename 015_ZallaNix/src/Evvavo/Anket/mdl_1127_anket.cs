/*
 * Manages surveys kept in the master database: reading the survey list or one survey, saving a
 * survey with its questions and options, deleting a question or a whole survey, and scoring
 * everyone's answers. Each public method first checks session.localdencalis. When it is false, the
 * call is forwarded through Api to the remote method of the same name, with its arguments sent as
 * strings or JSON. When it is true, Calistir opens a connection, switches to masterdb and runs a
 * lambda whose returned string becomes Sonuc. AnketOku is the shared reader that builds the nested
 * survey object, used both by AnketDetay and by the scoring in AnketTopluSonuc. Any exception
 * thrown inside a lambda, including the readers' own messages, comes back as Basarili false
 * carrying the exception text.
 */
namespace ZallaNix.Evvavo.Anket
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Newtonsoft.Json;
    using ReelClassLibrary.Evvavo.Anket;
    using ReelClassLibrary.Evvavo.ENUM;
    using ZallaNix.OrtakTanimlar;
    using TeldaRia;
    using TeldaRia.Utilities;

    /// <summary>
    /// Surveys (REEL_ANKETLER) with their questions (REEL_ANKET_SORULARI), options
    /// (REEL_ANKET_SECENEKLERI) and the answers given (REEL_ANKET_RESPONSE), in the master
    /// database. Each call runs locally or through the remote API, depending on the session.
    /// </summary>
    public class mdl_1127_anket : BaseModel
    {
        public mdl_1127_anket(Oturum o, SessionUser session)
                : base(o, session)
        {
        }

        /// <summary>One answering user's totals over the survey's questions.</summary>
        public class DegerlendirmeSonuc
        {
            /// <summary>
            /// One entry per user found in REEL_ANKET_RESPONSE; the counts add up to the survey's
            /// number of questions.
            /// </summary>
            public int userid { get; set; }
            public string ad { get; set; }
            public string soyad { get; set; }
            public string tcno { get; set; }
            /// <summary>
            /// AnketTopluSonuc always leaves subeadi empty.
            /// </summary>
            public string subeadi { get; set; }
            /// <summary>
            /// The largest option count of any question, shared by every user, and the base of the
            /// netsayisi divisor.
            /// </summary>
            public int seceneksayisi { get; set; }
            public int dogrusayisi { get; set; }
            public int yanlissayisi { get; set; }
            public int bossayisi { get; set; }
            public decimal netsayisi { get; set; }
            public List<AnketSonucDetay> data { get; set; }
        }

        /// <summary>One question of one user: the right option (highest option_deger) and the one chosen.</summary>
        public class AnketSonucDetay
        {
            public Guid soruguid { get; set; }
            public int soruno { get; set; }
            public Guid dogrusecenekguid { get; set; }
            public string dogrucevap { get; set; }
            public Guid usersecenekguid { get; set; }
            public string usercevap { get; set; }
            /// <summary>
            /// Holds B for no valid answer, D for the right option and Y for any other option, as
            /// set by AnketTopluSonuc.
            /// </summary>
            public string sonuc { get; set; }
        }

        private DefaultReturn Api(string metot, List<string> parametreler)
        {
            // Builds the URL from apipath, then apireelist/api_1127/, then the method name, and
            // passes the class name along with the string parameters.
            return StaticClasses.GetApiSonuc2($"{session.apipath}apireelist/api_1127/{metot}", parametreler, session, GetType().Name);
        }

        /// <summary>
        /// The connection is disposed whether the lambda returns or throws. A lambda needing
        /// several statements to succeed together must open its own transaction on cmd.Connection,
        /// as Kaydet does.
        /// </summary>
        private DefaultReturn Calistir(Func<SqlCommand, string> islem)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    dr.Sonuc = islem(cmd);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        private static DataTable Tablo(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            // Runs cmd's current text and parameters and fills a new DataTable with the result.
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>Survey list for the F10 picker; column 0 is the survey guid.</summary>
        public DefaultReturn AnketListesi()
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("AnketListesi", new List<string>());
            }
            return Calistir(cmd =>
            {
                // Newest surveys come first, ordered by start date.
                cmd.CommandText = "select anket_guid,anket_adi,anket_baslik,anket_baslangic,anket_bitis,anket_aktif,anket_kilitli from REEL_ANKETLER with(nolock) order by anket_baslangic desc";
                return Tools.tojson(Tablo(cmd));
            });
        }

        /// <summary>The survey with its questions (by soru_no) and their options (by option_sirano).</summary>
        public DefaultReturn AnketDetay(Guid anketguid)
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("AnketDetay", new List<string> { anketguid.ToString() });
            }
            // AnketOku throws when the guid has no row, and Calistir turns that into a failed
            // result with the message.
            return Calistir(cmd => Tools.tojson(AnketOku(cmd, anketguid)));
        }

        private static REEL_ANKETLER AnketOku(SqlCommand cmd, Guid anketguid)
        {
            // @anketguid is added once and reused by all three queries below, so nothing between
            // them may clear the parameters.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@anketguid", anketguid);
            cmd.CommandText = "select * from REEL_ANKETLER with(nolock) where anket_guid=@anketguid";
            DataTable dt = Tablo(cmd);
            if (dt.Rows.Count == 0)
            {
                throw new Exception("Anket bulunamadı!");
            }
            DataRow r = dt.Rows[0];
            REEL_ANKETLER anket = new REEL_ANKETLER
            {
                anket_guid = anketguid,
                anket_adi = Tools.getstring(r["anket_adi"]),
                anket_baslik = Tools.getstring(r["anket_baslik"]),
                anket_baslangic = Tools.getdate(r["anket_baslangic"]),
                anket_bitis = Tools.getdate(r["anket_bitis"]),
                anket_aktif = Tools.getbool(r["anket_aktif"]),
                anket_kilitli = Tools.getbool(r["anket_kilitli"]),
                anket_sorular = new List<REEL_ANKET_SORULARI>()
            };
            // Questions come sorted by soru_no, which fixes their order in anket_sorular and in
            // the scoring output.
            cmd.CommandText = "select * from REEL_ANKET_SORULARI with(nolock) where soru_anketguid=@anketguid order by soru_no";
            foreach (DataRow s in Tablo(cmd).Rows)
            {
                anket.anket_sorular.Add(new REEL_ANKET_SORULARI
                {
                    soru_guid = Tools.getguid(s["soru_guid"]),
                    soru_anketguid = anketguid,
                    soru_no = Tools.Tamsayi(s["soru_no"]),
                    soru_baslik = Tools.getstring(s["soru_baslik"]),
                    soru_tipi = (ANKET_SORUTIPI)Tools.Tamsayi(s["soru_tipi"]),
                    soru_dosyaeki = Tools.getbool(s["soru_dosyaeki"]),
                    soru_dosyayolu = Tools.getstring(s["soru_dosyayolu"]),
                    soru_senecekler = new List<REEL_ANKET_SECENEKLERI>()
                });
            }
            // The join limits options to this survey's questions, so First always finds the owning
            // question. Sorting by option_sirano across the whole survey still leaves each
            // question's list in sirano order.
            cmd.CommandText = "select option_guid,option_soruguid,option_sirano,option_baslik,option_deger from REEL_ANKET_SECENEKLERI with(nolock) inner join REEL_ANKET_SORULARI with(nolock) on soru_guid=option_soruguid where soru_anketguid=@anketguid order by option_sirano";
            foreach (DataRow s in Tablo(cmd).Rows)
            {
                Guid soruguid = Tools.getguid(s["option_soruguid"]);
                anket.anket_sorular.First(x => x.soru_guid == soruguid).soru_senecekler.Add(new REEL_ANKET_SECENEKLERI
                {
                    option_guid = Tools.getguid(s["option_guid"]),
                    option_soruguid = soruguid,
                    option_sirano = Tools.Tamsayi(s["option_sirano"]),
                    option_baslik = Tools.getstring(s["option_baslik"]),
                    option_deger = Tools.getdeci(s["option_deger"])
                });
            }
            return anket;
        }

        /// <summary>
        /// Saves the survey, its questions and options in one transaction. Guid.Empty marks a record
        /// not saved yet, which gets a new guid; saved records are updated. Options no longer on a
        /// saved question are deleted.
        /// </summary>
        public DefaultReturn Kaydet(REEL_ANKETLER anket)
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("Kaydet", new List<string> { Tools.tojson(anket) });
            }
            return Calistir(cmd =>
            {
                // Once the connection has an open transaction, SqlCommand needs its Transaction
                // set; every statement below runs inside it.
                cmd.Transaction = cmd.Connection.BeginTransaction();
                try
                {
                    bool yeni = anket.anket_guid == Guid.Empty;
                    if (yeni)
                    {
                        // The new guid is written into the caller's object before the insert, so
                        // questions can reference it and it is returned. A non-empty guid with no
                        // matching row updates nothing and inserts nothing.
                        anket.anket_guid = Guid.NewGuid();
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", anket.anket_guid);
                    cmd.Parameters.AddWithValue("@user", o.session.userid);
                    cmd.Parameters.AddWithValue("@adi", anket.anket_adi ?? "");
                    cmd.Parameters.AddWithValue("@baslik", anket.anket_baslik ?? "");
                    cmd.Parameters.AddWithValue("@baslangic", anket.anket_baslangic);
                    cmd.Parameters.AddWithValue("@bitis", anket.anket_bitis);
                    cmd.Parameters.AddWithValue("@aktif", anket.anket_aktif);
                    cmd.Parameters.AddWithValue("@kilitli", anket.anket_kilitli);
                    // An insert sets both the create and last-update fields to now and the session
                    // user, while an update changes only the last-update pair.
                    cmd.CommandText = yeni
                        ? "insert into REEL_ANKETLER (anket_guid,anket_createdate,anket_createuser,anket_lastupdate,anket_lastupuser,anket_adi,anket_baslik,anket_baslangic,anket_bitis,anket_aktif,anket_kilitli) values (@guid,getdate(),@user,getdate(),@user,@adi,@baslik,@baslangic,@bitis,@aktif,@kilitli)"
                        : "update REEL_ANKETLER set anket_lastupdate=getdate(),anket_lastupuser=@user,anket_adi=@adi,anket_baslik=@baslik,anket_baslangic=@baslangic,anket_bitis=@bitis,anket_aktif=@aktif,anket_kilitli=@kilitli where anket_guid=@guid";
                    cmd.ExecuteNonQuery();
                    foreach (var soru in anket.anket_sorular ?? new List<REEL_ANKET_SORULARI>())
                    {
                        bool yenisoru = soru.soru_guid == Guid.Empty;
                        if (yenisoru)
                        {
                            soru.soru_guid = Guid.NewGuid();
                        }
                        // Questions and options are rebound to their parent's guid, so an existing
                        // question sent under this survey is moved to it by the update.
                        soru.soru_anketguid = anket.anket_guid;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", soru.soru_guid);
                        cmd.Parameters.AddWithValue("@user", o.session.userid);
                        cmd.Parameters.AddWithValue("@anketguid", anket.anket_guid);
                        cmd.Parameters.AddWithValue("@no", soru.soru_no);
                        cmd.Parameters.AddWithValue("@baslik", soru.soru_baslik ?? "");
                        cmd.Parameters.AddWithValue("@tipi", (int)soru.soru_tipi);
                        cmd.Parameters.AddWithValue("@dosyaeki", soru.soru_dosyaeki);
                        cmd.Parameters.AddWithValue("@dosyayolu", soru.soru_dosyayolu ?? "");
                        cmd.CommandText = yenisoru
                            ? "insert into REEL_ANKET_SORULARI (soru_guid,soru_createdate,soru_createuser,soru_lastupdate,soru_lastupuser,soru_anketguid,soru_no,soru_baslik,soru_tipi,soru_dosyaeki,soru_dosyayolu) values (@guid,getdate(),@user,getdate(),@user,@anketguid,@no,@baslik,@tipi,@dosyaeki,@dosyayolu)"
                            : "update REEL_ANKET_SORULARI set soru_lastupdate=getdate(),soru_lastupuser=@user,soru_anketguid=@anketguid,soru_no=@no,soru_baslik=@baslik,soru_tipi=@tipi,soru_dosyaeki=@dosyaeki,soru_dosyayolu=@dosyayolu where soru_guid=@guid";
                        cmd.ExecuteNonQuery();
                        // A null option list counts as empty, which makes the delete below remove
                        // every option of this question.
                        var secenekler = soru.soru_senecekler ?? new List<REEL_ANKET_SECENEKLERI>();
                        foreach (var secenek in secenekler)
                        {
                            bool yenisecenek = secenek.option_guid == Guid.Empty;
                            if (yenisecenek)
                            {
                                secenek.option_guid = Guid.NewGuid();
                            }
                            secenek.option_soruguid = soru.soru_guid;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid", secenek.option_guid);
                            cmd.Parameters.AddWithValue("@user", o.session.userid);
                            cmd.Parameters.AddWithValue("@soruguid", soru.soru_guid);
                            cmd.Parameters.AddWithValue("@sirano", secenek.option_sirano);
                            cmd.Parameters.AddWithValue("@baslik", secenek.option_baslik ?? "");
                            cmd.Parameters.AddWithValue("@deger", secenek.option_deger);
                            cmd.CommandText = yenisecenek
                                ? "insert into REEL_ANKET_SECENEKLERI (option_guid,option_createdate,option_createuser,option_lastupdate,option_lastupuser,option_soruguid,option_sirano,option_baslik,option_deger) values (@guid,getdate(),@user,getdate(),@user,@soruguid,@sirano,@baslik,@deger)"
                                : "update REEL_ANKET_SECENEKLERI set option_lastupdate=getdate(),option_lastupuser=@user,option_soruguid=@soruguid,option_sirano=@sirano,option_baslik=@baslik,option_deger=@deger where option_guid=@guid";
                            cmd.ExecuteNonQuery();
                        }
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@soruguid", soru.soru_guid);
                        // Deletes this question's options that are not in the sent list. With
                        // three options the text ends in "not in (@s0,@s1,@s2)", each parameter
                        // bound to an option guid below. Questions left out of anket_sorular are
                        // not deleted here.
                        cmd.CommandText = "delete from REEL_ANKET_SECENEKLERI where option_soruguid=@soruguid"
                            + (secenekler.Count > 0 ? " and option_guid not in (" + string.Join(",", secenekler.Select((x, i) => "@s" + i)) + ")" : "");
                        for (int i = 0; i < secenekler.Count; i++)
                        {
                            cmd.Parameters.AddWithValue("@s" + i, secenekler[i].option_guid);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    cmd.Transaction.Commit();
                    // The survey guid, new or existing, becomes Sonuc.
                    return anket.anket_guid.ToString();
                }
                catch
                {
                    // Rolls back before rethrowing, so no part of the save is kept and Calistir
                    // still reports the failure.
                    cmd.Transaction.Rollback();
                    throw;
                }
            });
        }

        /// <summary>Deletes a saved question with its options.</summary>
        public DefaultReturn SoruSil(Guid soruguid)
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("SoruSil", new List<string> { soruguid.ToString() });
            }
            return Calistir(cmd =>
            {
                cmd.Parameters.AddWithValue("@soruguid", soruguid);
                // Options are deleted first and then the question row, as two statements in one
                // batch.
                cmd.CommandText = "delete from REEL_ANKET_SECENEKLERI where option_soruguid=@soruguid;delete from REEL_ANKET_SORULARI where soru_guid=@soruguid";
                cmd.ExecuteNonQuery();
                return "OK";
            });
        }

        /// <summary>Deletes the survey with its questions, options and class distributions.</summary>
        public DefaultReturn AnketSil(Guid anketguid)
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("AnketSil", new List<string> { anketguid.ToString() });
            }
            return Calistir(cmd =>
            {
                cmd.Parameters.AddWithValue("@anketguid", anketguid);
                cmd.CommandText = "select count(*) from REEL_ANKET_RESPONSE with(nolock) where response_anketguid=@anketguid";
                // A survey with any answer row is refused before anything is deleted.
                if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                {
                    throw new Exception("Cevaplanmış anket silinemez!");
                }
                // Deletes children before parents: options found through the survey's questions,
                // then the questions, the class distributions and finally the survey row. The
                // @anketguid added for the count is reused.
                cmd.CommandText = "delete from REEL_ANKET_SECENEKLERI where option_soruguid in (select soru_guid from REEL_ANKET_SORULARI where soru_anketguid=@anketguid);"
                    + "delete from REEL_ANKET_SORULARI where soru_anketguid=@anketguid;"
                    + "delete from REEL_ANKET_DAGITIM_SINIFSUBESI where dag_snfsube_anketguid=@anketguid;"
                    + "delete from REEL_ANKETLER where anket_guid=@anketguid";
                cmd.ExecuteNonQuery();
                return "OK";
            });
        }

        /// <summary>
        /// Scores every user who answered: per question the right option is the one with the highest
        /// option_deger; no answer is empty (Boş). Net is right minus wrong / (options - 1).
        /// </summary>
        public DefaultReturn AnketTopluSonuc(Guid anketguid)
        {
            if (!Tools.getbool(o.session.localdencalis))
            {
                return Api("AnketTopluSonuc", new List<string> { anketguid.ToString() });
            }
            return Calistir(cmd =>
            {
                // Reading the survey first makes a missing guid fail with AnketOku's message.
                // AnketOku leaves its own parameter in place, so the parameters are cleared and
                // @anketguid is added again.
                REEL_ANKETLER anket = AnketOku(cmd, anketguid);
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@anketguid", anketguid);
                // The left joins keep answers whose user or student row is missing, and isnull
                // turns the missing name and tcno into empty strings.
                cmd.CommandText = @"select response_userid,response_soruguid,response_secenekguid,isnull(ogr_adi,'') ogr_adi,isnull(ogr_soyadi,'') ogr_soyadi,isnull(user_tipkodu,'') tcno
from REEL_ANKET_RESPONSE with(nolock)
left join REEL_KULLANICILAR with(nolock) on user_id=response_userid
left join REEL_OGRENCILER with(nolock) on ogr_tcno=user_tipkodu
where response_anketguid=@anketguid";
                DataTable dt = Tablo(cmd);
                // This is 0 when the survey has no questions; for example, questions with 4, 5 and
                // 5 options give 5.
                int seceneksayisi = anket.anket_sorular.Select(x => x.soru_senecekler.Count).DefaultIfEmpty(0).Max();
                List<DegerlendirmeSonuc> sonuc = new List<DegerlendirmeSonuc>();
                // Only users with at least one response row are scored, and their name comes from
                // their first row.
                foreach (var kullanici in dt.AsEnumerable().GroupBy(x => Tools.Tamsayi(x["response_userid"])))
                {
                    DataRow ilk = kullanici.First();
                    DegerlendirmeSonuc ds = new DegerlendirmeSonuc
                    {
                        userid = kullanici.Key,
                        ad = Tools.getstring(ilk["ogr_adi"]),
                        soyad = Tools.getstring(ilk["ogr_soyadi"]),
                        tcno = Tools.getstring(ilk["tcno"]),
                        subeadi = string.Empty,
                        seceneksayisi = seceneksayisi,
                        data = new List<AnketSonucDetay>()
                    };
                    foreach (var soru in anket.anket_sorular)
                    {
                        // OrderByDescending is stable, so on a tie in option_deger the earliest
                        // option in sirano order counts as right. A question with no options has
                        // no right answer.
                        var dogru = soru.soru_senecekler.OrderByDescending(x => x.option_deger).FirstOrDefault();
                        // If a user has several response rows for one question, only the first is
                        // scored.
                        var cevap = kullanici.FirstOrDefault(x => Tools.getguid(x["response_soruguid"]) == soru.soru_guid);
                        Guid secilen = cevap == null ? Guid.Empty : Tools.getguid(cevap["response_secenekguid"]);
                        // A chosen guid that matches none of this question's options is scored as
                        // empty, the same as no answer.
                        var secilensecenek = soru.soru_senecekler.FirstOrDefault(x => x.option_guid == secilen);
                        AnketSonucDetay detay = new AnketSonucDetay
                        {
                            soruguid = soru.soru_guid,
                            soruno = soru.soru_no,
                            dogrusecenekguid = dogru == null ? Guid.Empty : dogru.option_guid,
                            dogrucevap = dogru == null ? string.Empty : dogru.option_baslik,
                            usersecenekguid = secilen,
                            usercevap = secilensecenek == null ? string.Empty : secilensecenek.option_baslik
                        };
                        if (secilensecenek == null)
                        {
                            detay.sonuc = "B";
                            ds.bossayisi++;
                        }
                        else if (dogru != null && secilen == dogru.option_guid)
                        {
                            detay.sonuc = "D";
                            ds.dogrusayisi++;
                        }
                        else
                        {
                            detay.sonuc = "Y";
                            ds.yanlissayisi++;
                        }
                        ds.data.Add(detay);
                    }
                    // Net subtracts a share of the wrong answers. With 5 options, 10 right and 4
                    // wrong give 10 - 4/4 = 9; with 0 or 1 options, net equals the right count.
                    ds.netsayisi = seceneksayisi > 1 ? ds.dogrusayisi - (decimal)ds.yanlissayisi / (seceneksayisi - 1) : ds.dogrusayisi;
                    sonuc.Add(ds);
                }
                return Tools.tojson(sonuc);
            });
        }
    }
}
