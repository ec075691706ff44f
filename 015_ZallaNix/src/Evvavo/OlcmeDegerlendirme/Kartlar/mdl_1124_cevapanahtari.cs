/*
 * Keeps an exam's answer key and turns stored online responses into per-course nets, per-question
 * statistics and scores. Each public operation except the three evaluation helpers is a thin
 * wrapper: when the session's localdencalis flag is set it calls the matching ...Lokal method,
 * which works directly on the master database over SqlClient; otherwise it posts JSON-serialized
 * arguments to a remote API path. Every method reports through a DefaultReturn whose Sonuc carries
 * JSON data, a guid, a user message or the exception text. The key is held as master rows, one per
 * course question of the main booklet, plus booklet rows that map each other booklet's question
 * numbers back onto those master rows. Evaluation runs as SinaviDegerlendirLokal, then
 * SinavPuanDegerleri for validation, then SinavNetleriHesapla, then SinavPuanHesapla, after which
 * the session is marked inactive. Most multi-row writes go through one SqlTransaction per method
 * and roll back at the first failed Insert or Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using REEL_SINAV_DERS_LISTESI = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using REEL_MASTER_CEVAP_ANAHTARI = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_MASTER_CEVAP_ANAHTARI;
using REEL_MASTER_CEVAP_ANAHTARI_BECERILER = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER;
using REEL_MASTER_CEVAP_ANAHTARI_KONULAR = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR;
using REEL_SINAV_OGRENCI_NETLERI = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_OGRENCI_NETLERI;
using REEL_SINAV_PUANLARI = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_PUANLARI;
using REEL_MASTER_CEVAP_ANAHTARI_ANALIZ = ReelClassLibrary.Evvavo.Kartlar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ;
using Tablolar = DalleDex.Evvavo.OlcmeDegerlendirme;
using REEL_SINAV_TANIMI = DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_TANIMI;
using REEL_SINAV_OTURUMBILGILERI = DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_OTURUMBILGILERI;
using REEL_PUAN_TURLERI = DalleDex.Evvavo.OlcmeDegerlendirme.REEL_PUAN_TURLERI;
using REEL_SINAV_BRANS_LISTESI = DalleDex.Evvavo.OlcmeDegerlendirme.REEL_SINAV_BRANS_LISTESI;
using REEL_SINAV_KITAPCIKLARI = ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_KITAPCIKLARI;
using REEL_ONLINE_SINAV_RESPONSE = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_ONLINE_SINAV_RESPONSE;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    /// <summary>
    /// Builds on BaseModel, whose members o and session supply the connection string, the master
    /// database name, the current user id, the localdencalis switch and the remote API base path
    /// used throughout. The class declares no fields of its own, so every method opens and disposes
    /// its own SqlConnection and shares nothing between calls.
    /// </summary>
    public class mdl_1124_cevapanahtari : BaseModel
    {
        /// <summary>
        /// Only forwards the session objects to BaseModel; nothing else needs setting up.
        /// </summary>
        public mdl_1124_cevapanahtari(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Saves a whole answer key grid, as produced by CevapAnahtariDetayLokal and edited by the
        /// caller, either locally or through the remote Kaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(Guid sinavguid, List<REEL_MASTER_CEVAP_ANAHTARI> dscevap)
        {
            DefaultReturn cevap = new DefaultReturn();
            // The local/remote choice is made per call from the session flag, so the same model
            // object can serve either mode.
            if (o.session.localdencalis.getbool())
            {
                cevap = KaydetLokal(sinavguid, dscevap);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { dscevap.tojson() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Validates the booklet mappings in dscevap, then in one transaction upserts the master
        /// rows for the main booklet, mirrors them as booklet "A" rows, and writes each other
        /// booklet's row under the matching master row. On success Sonuc holds the exam guid; on a
        /// failed check it holds a user message; on an exception it holds the exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(Guid sinavguid, List<REEL_MASTER_CEVAP_ANAHTARI> dscevap)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    // Table names in the queries are unqualified, so the connection must point at
                    // the master database before any command runs.
                    dt.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = dt.CreateCommand();
                    // A CommandTimeout of 0 lets each command run without a time limit, since a
                    // large key means many round trips on this single command object.
                    cmd.CommandTimeout = 0;
                    // All table objects are bound to the same SqlCommand, so each step below
                    // resets CommandText and Parameters before calling ReadData, Insert or Update.
                    REEL_SINAV_TANIMI sinav = new REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI cevapkart = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI(cmd);
                    REEL_MASTER_CEVAP_ANAHTARI_ESLENIK eslenikkart = new REEL_MASTER_CEVAP_ANAHTARI_ESLENIK(cmd);
                    REEL_KITAPCIK_CEVAP_ANAHTARI cevapkitapciklari = new REEL_KITAPCIK_CEVAP_ANAHTARI(cmd);
                    REEL_SINAV_OTURUMBILGILERI oturumbilgi = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    cmd.CommandText = "select * from " + sinav.TableName + " with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    // ReadData reports whether a row matched; a missing exam stops the save before
                    // anything is written.
                    if (!sinav.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Bulunamadı!"; return cevap;
                    }
                    // Only the first session row of the exam is read, so the booklet count used
                    // for the mapping checks comes from that row alone.
                    cmd.CommandText = "select top 1 * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    if (!oturumbilgi.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Bulunamadı!"; return cevap;
                    }
                    List<ESLEME> dseslenik = new List<ESLEME>();
                    SqlTransaction tr;
                    // Mapping checks only apply when the session has more than one booklet; with a
                    // single booklet every entry is taken as main-booklet data.
                    if (oturumbilgi.oturum_kitapciksayisi > 1)
                    {
                        // An entry of another booklet with eslemeno 0 is one whose position in
                        // that booklet was never filled in. All such booklets are named in the
                        // message, each followed by a comma, e.g. "B,C, Kitapçıklardaki Eşlemeleri
                        // Doldurunuz!".
                        var ndscvp = dscevap.FindAll(x => x.cvpms_kitapcikadi != "Ana Kitapçık" && x.cvpms_eslemeno == 0);
                        if (ndscvp.Count > 0)
                        {
                            cevap.Basarili = false;
                            string esleneksoru = "";
                            foreach (var item in ndscvp.GroupBy(x => x.cvpms_kitapcikadi))
                            {
                                esleneksoru = esleneksoru + item.Key + ",";
                            }
                            cevap.Sonuc = esleneksoru + " Kitapçıklardaki Eşlemeleri Doldurunuz!";
                            return cevap;
                        }
                        // For each course the main booklet's question numbers are summed and
                        // compared with each other booklet's sum of mapped positions. With 3
                        // questions the main total is 1+2+3=6; a booklet B mapping of 3,1,2 also
                        // sums to 6 and passes, while 1,1,2 sums to 4 and the save stops with a
                        // message naming B.
                        var grpdscvp = (dscevap.GroupBy(x => new { x.cvpms_sdlguid })).ToList();
                        foreach (var item in grpdscvp)
                        {
                            int sorusayisi = dscevap.Where(x => x.cvpms_sdlguid == item.Key.cvpms_sdlguid && x.cvpms_kitapcikadi == "Ana Kitapçık").Sum(x => x.cvpms_soruno);
                            var kitaplar = (dscevap.Where(x => x.cvpms_sdlguid == item.Key.cvpms_sdlguid && x.cvpms_kitapcikadi != "Ana Kitapçık").GroupBy(x => new { x.cvpms_kitapcikadi })).ToList();
                            foreach (var kitap in kitaplar)
                            {
                                int toplamsoru = dscevap.Where(x => x.cvpms_sdlguid == item.Key.cvpms_sdlguid && x.cvpms_kitapcikadi == kitap.Key.cvpms_kitapcikadi).Sum(x => x.cvpms_eslemeno);
                                if (toplamsoru != sorusayisi)
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = kitap.Key.cvpms_kitapcikadi + " Kitapçığına Ait Eşlemede Hatalı Giriş Yaptınız! Eşlemeyi Kontrol Ediniz!";
                                    return cevap;
                                }
                            }
                        }
                    }

                    // The transaction starts only after every check has passed, so a rejected
                    // mapping leaves the database untouched.
                    tr = dt.BeginTransaction(); cmd.Transaction = tr;
                    // The second OrderBy replaces the first as the primary key, so rows go in
                    // question-number order, with course order kept among equal numbers because
                    // LINQ ordering is stable.
                    foreach (var item in dscevap.Where(x => x.cvpms_kitapcikadi == "Ana Kitapçık").OrderBy(x => x.cvpms_sdlguid).OrderBy(x => x.cvpms_soruno))
                    {
                        // An existing master row is looked up by the guid the entry carries; a
                        // match is updated in place, otherwise a new row is inserted.
                        cmd.CommandText = "select * from " + cevapkart.TableName + " with(nolock) where cvpms_guid=@cvpms_guid"; cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvpms_guid", item.cvpms_guid);
                        if (cevapkart.ReadData(cmd))
                        {
                            // An update touches only the audit fields, the three accepted answers
                            // and the difficulty; exam, course and question number of an existing
                            // row stay as stored.
                            cevapkart.cvpms_lastupdate = DateTime.Now;
                            cevapkart.cvpms_lastupuser = o.session.userid;
                            // Answers are stored upper-cased. SinavNetleriHesapla compares student
                            // responses to them with plain ==, so the case stored here decides
                            // what counts as a match.
                            cevapkart.cvpms_dogrucevap1 = item.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkart.cvpms_dogrucevap2 = item.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkart.cvpms_dogrucevap3 = item.cvpms_dogrucevap3.getstring().ToUpper();
                            cevapkart.cvpms_zorlukseviyesi = item.cvpms_zorlukseviyesi.Tamsayi();
                            cevap = cevapkart.Update(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }

                        }
                        else
                        {
                            // The table object is shared across iterations, and this branch calls
                            // Temizle before filling the fields of the new row.
                            cevapkart.Temizle();
                            cevapkart.cvpms_createdate = DateTime.Now;
                            cevapkart.cvpms_createuser = o.session.userid;
                            cevapkart.cvpms_lastupdate = DateTime.Now;
                            cevapkart.cvpms_lastupuser = o.session.userid;
                            cevapkart.cvpms_sinavguid = sinavguid;
                            cevapkart.cvpms_oturumguid = item.cvpms_oturumguid;
                            cevapkart.cvpms_sdlguid = item.cvpms_sdlguid.getguid();
                            cevapkart.cvpms_soruno = item.cvpms_soruno.Tamsayi();
                            cevapkart.cvpms_dogrucevap1 = item.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkart.cvpms_dogrucevap2 = item.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkart.cvpms_dogrucevap3 = item.cvpms_dogrucevap3.getstring().ToUpper();
                            cevapkart.cvpms_zorlukseviyesi = item.cvpms_zorlukseviyesi.Tamsayi();
                            cevapkart.cvpms_guid = item.cvpms_guid.getguid();
                            // An entry arriving without a guid gets a fresh one, so inserted
                            // master rows always have a non-empty key.
                            if (cevapkart.cvpms_guid == Guid.Empty)
                            {
                                cevapkart.cvpms_guid = Guid.NewGuid();
                            }
                            cevap = cevapkart.Insert(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                        }

                        // Records the guid the master row ended up with, together with its course
                        // and question number.
                        ESLEME eslenikitem = new ESLEME();
                        eslenikitem.cvpms_Guid = cevapkart.cvpms_guid;
                        eslenikitem.cvpms_sblguid = item.cvpms_sdlguid.getguid();
                        eslenikitem.cvpms_soruno = item.cvpms_soruno.Tamsayi();
                        dseslenik.Add(eslenikitem);
                    }
                    // Every main-booklet entry is also written as a booklet row named "A" under
                    // its master row, with the same question number and answers. That gives every
                    // master question a booklet "A" row for the join used by the listing methods.
                    foreach (var item in dscevap.Where(x => x.cvpms_kitapcikadi == "Ana Kitapçık").OrderBy(x => x.cvpms_soruno))
                    {
                        cmd.CommandText = "select * from " + cevapkitapciklari.TableName + " with(nolock) where cvp_cvpmsguid=@cvp_cvpmsguid and cvp_kitapcikadi=@kitapcik"; cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvp_cvpmsguid", item.cvpms_guid);
                        // The main booklet is stored under the literal name "A"; the display name
                        // "Ana Kitapçık" appears only in the in-memory lists.
                        cmd.Parameters.AddWithValue("@kitapcik", "A");
                        if (cevapkitapciklari.ReadData(cmd))
                        {
                            cevapkitapciklari.cvp_lastupdate = DateTime.Now;
                            cevapkitapciklari.cvp_lastupuser = o.session.userid;
                            cevapkitapciklari.cvp_cvpmsguid = item.cvpms_guid;
                            cevapkitapciklari.cvp_soruno = item.cvpms_soruno.Tamsayi();
                            cevapkitapciklari.cvp_dogrucevap1 = item.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap2 = item.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap3 = item.cvpms_dogrucevap3.getstring().ToUpper();
                            cevap = cevapkitapciklari.Update(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                        }
                        else
                        {
                            cevapkitapciklari.Temizle();
                            cevapkitapciklari.cvp_createdate = DateTime.Now;
                            cevapkitapciklari.cvp_createuser = o.session.userid;
                            cevapkitapciklari.cvp_lastupdate = DateTime.Now;
                            cevapkitapciklari.cvp_lastupuser = o.session.userid;
                            cevapkitapciklari.cvp_cvpmsguid = item.cvpms_guid;
                            cevapkitapciklari.cvp_kitapcikadi = "A";
                            cevapkitapciklari.cvp_soruno = item.cvpms_soruno.Tamsayi();
                            cevapkitapciklari.cvp_dogrucevap1 = item.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap2 = item.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap3 = item.cvpms_dogrucevap3.getstring().ToUpper();
                            cevapkitapciklari.cvp_guid = Guid.NewGuid();
                            cevap = cevapkitapciklari.Insert(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                        }
                    }
                    // Rows of the other booklets are handled in order of their mapped position.
                    // For each one the main entry with the same course and question number
                    // supplies the master guid and the answers, so every booklet shares the
                    // master's correct answers.
                    foreach (var item in dscevap.Where(x => x.cvpms_kitapcikadi != "Ana Kitapçık").OrderBy(x => x.cvpms_eslemeno))
                    {
                        // In this grid an entry's cvpms_soruno is the master question number and
                        // cvpms_eslemeno is where that question sits in its own booklet.
                        var eslenik = dscevap.Find(x => x.cvpms_kitapcikadi == "Ana Kitapçık" && x.cvpms_sdlguid == item.cvpms_sdlguid && x.cvpms_soruno == item.cvpms_soruno);
                        cmd.CommandText = "select * from " + cevapkitapciklari.TableName + " with(nolock) where cvp_cvpmsguid=@cvp_cvpmsguid and cvp_kitapcikadi=@kitapcik"; cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvp_cvpmsguid", eslenik.cvpms_guid);
                        cmd.Parameters.AddWithValue("@kitapcik", item.cvpms_kitapcikadi);
                        if (cevapkitapciklari.ReadData(cmd))
                        {
                            cevapkitapciklari.cvp_lastupdate = DateTime.Now;
                            cevapkitapciklari.cvp_lastupuser = o.session.userid;
                            cevapkitapciklari.cvp_cvpmsguid = eslenik.cvpms_guid;
                            // For example, for booklet B holding master question 3 at position 7,
                            // the row is keyed by master question 3's guid and gets cvp_soruno 7.
                            cevapkitapciklari.cvp_soruno = item.cvpms_eslemeno;
                            cevapkitapciklari.cvp_dogrucevap1 = eslenik.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap2 =eslenik.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap3 = eslenik.cvpms_dogrucevap3.getstring().ToUpper();
                            cevap = cevapkitapciklari.Update(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                        }
                        else
                        {
                            cevapkitapciklari.Temizle();
                            cevapkitapciklari.cvp_createdate = DateTime.Now;
                            cevapkitapciklari.cvp_createuser = o.session.userid;
                            cevapkitapciklari.cvp_lastupdate = DateTime.Now;
                            cevapkitapciklari.cvp_lastupuser = o.session.userid;
                            cevapkitapciklari.cvp_cvpmsguid = eslenik.cvpms_guid;
                            cevapkitapciklari.cvp_kitapcikadi = item.cvpms_kitapcikadi;
                            cevapkitapciklari.cvp_soruno = item.cvpms_eslemeno;
                            cevapkitapciklari.cvp_dogrucevap1 = eslenik.cvpms_dogrucevap1.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap2 = eslenik.cvpms_dogrucevap2.getstring().ToUpper();
                            cevapkitapciklari.cvp_dogrucevap3 = eslenik.cvpms_dogrucevap3.getstring().ToUpper();
                            cevapkitapciklari.cvp_guid = Guid.NewGuid();
                            cevap = cevapkitapciklari.Insert(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                        }
                    }

                    // Only when all three loops finish without a failed Update or Insert is the
                    // transaction committed and the exam guid returned in Sonuc.
                    tr.Commit();
                    cevap.Basarili = true;
                    cevap.Sonuc = sinav.snv_guid.ToString();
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
        /// Returns the booklet-level answer key of an exam, locally or through the remote
        /// VeritabaniGetir endpoint.
        /// </summary>
        public DefaultReturn CevapAnahtariListesi(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = CevapAnahtariListesiLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniGetir", new List<string> { sinavguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Joins master rows with their booklet rows and returns one entry per booklet per question
        /// as a JSON list. A missing exam yields a failure message instead.
        /// </summary>
        public DefaultReturn CevapAnahtariListesiLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_TANIMI sinav = new REEL_SINAV_TANIMI(cmd);
                    REEL_SINAV_BRANS_LISTESI dslisteleme = new REEL_SINAV_BRANS_LISTESI(cmd);
                    cmd.CommandText = "select * from " + sinav.TableName + " with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (!sinav.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Bulunamadı!"; return cevap;
                    }
                    // The inner join drops master rows that have no booklet row, so a question
                    // appears here only after KaydetLokal has written at least its "A" row.
                    cmd.CommandText = @"select cvpms_guid,cvpms_sdlguid,cvp_skguid,cvp_kitapcikadi,cvp_soruno,cvp_dogrucevap1,cvp_dogrucevap2,cvp_dogrucevap3  from     REEL_MASTER_CEVAP_ANAHTARI with(nolock) 
                      INNER JOIN REEL_KITAPCIK_CEVAP_ANAHTARI with(nolock) on cvpms_guid = cvp_cvpmsguid
                      where cvpms_sinavguid = @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dtbl = new DataTable();
                    da.Fill(dtbl);
                    List<REEL_MASTER_CEVAP_ANAHTARI> liste = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                    // Each joined row is mapped into a master-shaped object whose booklet name,
                    // question number and answers come from the booklet row. For example, master
                    // question 3 placed at position 7 in booklet B gives an entry with
                    // cvpms_kitapcikadi "B" and cvpms_soruno 7, beside an "A" entry with
                    // cvpms_soruno 3.
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        REEL_MASTER_CEVAP_ANAHTARI cvps = new REEL_MASTER_CEVAP_ANAHTARI();
                        cvps.cvpms_guid = dtbl.Rows[i]["cvpms_guid"].getguid();
                        cvps.cvpms_sdlguid = dtbl.Rows[i]["cvpms_sdlguid"].getguid();
                        cvps.cvpms_kitapcikadi = dtbl.Rows[i]["cvp_kitapcikadi"].getstring();
                        cvps.cvpms_soruno = dtbl.Rows[i]["cvp_soruno"].Tamsayi();
                        cvps.cvpms_dogrucevap1 = dtbl.Rows[i]["cvp_dogrucevap1"].getstring();
                        cvps.cvpms_dogrucevap2 = dtbl.Rows[i]["cvp_dogrucevap2"].getstring();
                        cvps.cvpms_dogrucevap3 = dtbl.Rows[i]["cvp_dogrucevap3"].getstring();
                        liste.Add(cvps);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = liste.tojson();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;

        }
        /// <summary>
        /// Returns the master questions of an exam together with their linked skills and topics,
        /// locally or through the remote endpoint.
        /// </summary>
        public DefaultReturn CevapAnahtariMasterListesi(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = CevapAnahtariMasterListesiLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1124/CevapAnahtariMasterListesi", new List<string> { sinavguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Reads the master questions with their course data, then runs two extra queries per
        /// question to load its skill and topic links. The result is a JSON list of
        /// REEL_MASTER_CEVAP_ANAHTARI_DETAY, and a missing exam yields a failure message.
        /// </summary>
        public DefaultReturn CevapAnahtariMasterListesiLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_TANIMI sinav = new REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER masterBec = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR masterKon = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR(cmd);
                    cmd.CommandText = "select * from " + sinav.TableName + " with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (!sinav.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Bulunamadı!"; return cevap;
                    }
                    // Joining through the exam course list and the course table adds course guid
                    // and name, and the rows come out in course order (sdl_sirano) and then
                    // question order.
                    cmd.CommandText = "select " +
"cvpms_guid " +
",cvpms_sdlguid " +
",ders_guid " +
",ders_adi " +
",cvpms_soruno " +
",cvpms_dogrucevap1 " +
",cvpms_dogrucevap2 " +
",cvpms_dogrucevap3 " +
",cvpms_zorlukseviyesi " +
" from REEL_MASTER_CEVAP_ANAHTARI with(nolock)" +
" INNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid=cvpms_sdlguid" +
" INNER JOIN REEL_DERSLER with(nolock) on ders_guid=sdl_dersguid" +
" where cvpms_sinavguid=@sinavguid" +
" order by sdl_sirano,cvpms_soruno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dtbl = new DataTable();
                    da.Fill(dtbl);
                    List<REEL_MASTER_CEVAP_ANAHTARI_DETAY> liste = new List<REEL_MASTER_CEVAP_ANAHTARI_DETAY>();
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // Both child lists are created even when empty, so a question without
                        // skills or topics serializes with empty arrays.
                        REEL_MASTER_CEVAP_ANAHTARI_DETAY cvps = new REEL_MASTER_CEVAP_ANAHTARI_DETAY();
                        cvps.dsbeceriler = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
                        cvps.dskonular = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
                        cvps.cvpms_guid = dtbl.Rows[i]["cvpms_guid"].getguid();
                        cvps.cvpms_sdlguid = dtbl.Rows[i]["cvpms_sdlguid"].getguid();
                        cvps.ders_guid = dtbl.Rows[i]["ders_guid"].getguid();
                        cvps.ders_adi = dtbl.Rows[i]["ders_adi"].getstring();
                        cvps.cvpms_soruno = dtbl.Rows[i]["cvpms_soruno"].Tamsayi();
                        cvps.cvpms_dogrucevap1 = dtbl.Rows[i]["cvpms_dogrucevap1"].getstring();
                        cvps.cvpms_dogrucevap2 = dtbl.Rows[i]["cvpms_dogrucevap2"].getstring();
                        cvps.cvpms_dogrucevap3 = dtbl.Rows[i]["cvpms_dogrucevap3"].getstring();
                        cvps.zorlukseviyesi = dtbl.Rows[i]["cvpms_zorlukseviyesi"].Tamsayi();
                        //BECERILER
                        cmd.CommandText = @"SELECT cvpbec_guid,cvpbec_cvpmsguid,cvpbbec_becguid,bec_aciklama FROM REEL_MASTER_CEVAP_ANAHTARI_BECERILER with(nolock)
                        INNER JOIN REEL_OLCME_BECERILERI with(nolock) on bec_guid = cvpbbec_becguid
                        where cvpbec_cvpmsguid = @cvpmsguid";
                        // Skill links are read per master question and joined to the skill table
                        // for the description text. A key with n questions therefore costs 2n
                        // further queries, one for skills and one for topics each.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvpmsguid", cvps.cvpms_guid);
                        da = new SqlDataAdapter(cmd); DataTable dt2 = new DataTable();
                        da.Fill(dt2);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                REEL_MASTER_CEVAP_ANAHTARI_BECERILER mastercvbec = new REEL_MASTER_CEVAP_ANAHTARI_BECERILER();
                                mastercvbec.cvpbbec_aciklama = dt2.Rows[k]["bec_aciklama"].getstring();
                                mastercvbec.cvpbbec_becguid = dt2.Rows[k]["cvpbbec_becguid"].getguid();
                                mastercvbec.cvpbec_cvpmsguid = dt2.Rows[k]["cvpbec_cvpmsguid"].getguid();
                                mastercvbec.cvpbec_guid = dt2.Rows[k]["cvpbec_guid"].getguid();
                                cvps.dsbeceriler.Add(mastercvbec);
                            }
                        }
                        // Unit, topic, sub-topic and outcome names are resolved by database
                        // functions from the stored guids; the link table itself holds only the
                        // guids.
                        cmd.CommandText = "SELECT cvpkonu_guid, cvpkonu_cvpmsguid,cvpkonu_uniteguid,cvpkonu_konuguid,cvpkonu_altkonuguid,cvpkonu_kazanimguid, dbo.reelistfn_0_UniteAdi(cvpkonu_uniteguid) as uniteadi, dbo.reelistfn_0_KonuAdi(cvpkonu_konuguid) as konuadi,dbo.reelistfn_0_AltKonuAdi(cvpkonu_altkonuguid) as altkonuadi, dbo.reelistfn_0_KazanimAdi(cvpkonu_kazanimguid) as kazanimadi  "
                            + " FROM " + masterKon.TableName + " with(nolock) " +
                            "where cvpkonu_cvpmsguid = @cvpmsguid"; 
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvpmsguid", cvps.cvpms_guid);
                        da = new SqlDataAdapter(cmd); dt2 = new DataTable();
                        da.Fill(dt2);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int k = 0; k < dt2.Rows.Count; k++)
                            {
                                // Link columns carry the cvpkonu_ prefix in the database but are
                                // copied into the cak_ prefixed properties of the transfer object.
                                REEL_MASTER_CEVAP_ANAHTARI_KONULAR mastercvkon = new REEL_MASTER_CEVAP_ANAHTARI_KONULAR();
                                mastercvkon.cak_altkonuadi = dt2.Rows[k]["altkonuadi"].getstring();
                                mastercvkon.cak_altkonuguid = dt2.Rows[k]["cvpkonu_altkonuguid"].getguid();
                                mastercvkon.cak_cvpmsguid = dt2.Rows[k]["cvpkonu_cvpmsguid"].getguid();
                                mastercvkon.cak_guid = dt2.Rows[k]["cvpkonu_guid"].getguid();
                                mastercvkon.cak_kazanimadi = dt2.Rows[k]["kazanimadi"].getstring();
                                mastercvkon.cak_kazanimguid = dt2.Rows[k]["cvpkonu_kazanimguid"].getguid();
                                mastercvkon.cak_konuadi = dt2.Rows[k]["konuadi"].getstring();
                                mastercvkon.cak_konuguid = dt2.Rows[k]["cvpkonu_konuguid"].getguid();
                                mastercvkon.cak_uniteadi = dt2.Rows[k]["uniteadi"].getstring();
                                mastercvkon.cak_uniteguid = dt2.Rows[k]["cvpkonu_uniteguid"].getguid();
                                cvps.dskonular.Add(mastercvkon);
                            }
                        }
                        liste.Add(cvps);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = liste.tojson();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;

        }
        /// <summary>
        /// Returns the catalogue of assessable skills, locally or through the remote endpoint; no
        /// arguments are sent.
        /// </summary>
        public DefaultReturn OlcmeBecerileriListesi()
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = OlcmeBecerileriListesiLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1124/OlcmeBecerileriListesi", new List<string> { }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Lists every row of the skill table as a JSON list, sorted by description.
        /// </summary>
        public DefaultReturn OlcmeBecerileriListesiLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_OLCME_BECERILERI tbl = new REEL_OLCME_BECERILERI(cmd);
                    cmd.CommandText = "select bec_guid,bec_aciklama from REEL_OLCME_BECERILERI with(nolock) order by bec_aciklama";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dtbl = new DataTable();
                    da.Fill(dtbl);
                    List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER> liste = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // Only the skill guid and its description are filled; the link-specific
                        // fields stay empty because these are catalogue entries, not links to a
                        // question.
                        REEL_MASTER_CEVAP_ANAHTARI_BECERILER mastercvbec = new REEL_MASTER_CEVAP_ANAHTARI_BECERILER();
                        mastercvbec.cvpbbec_becguid = dtbl.Rows[i]["bec_guid"].getguid();
                        mastercvbec.cvpbbec_aciklama = dtbl.Rows[i]["bec_aciklama"].getstring();
                        liste.Add(mastercvbec);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = liste.tojson();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;

        }
        /// <summary>
        /// Saves difficulty levels and new skill and topic links for master questions, locally or
        /// through the remote endpoint.
        /// </summary>
        public DefaultReturn CevapAnahtariDetayKaydet(List<REEL_MASTER_CEVAP_ANAHTARI_DETAY> dsmastercevap)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = CevapAnahtariDetayKaydetLokal(dsmastercevap);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1124/CevapAnahtariDetayKaydet", new List<string> { dsmastercevap.tojson() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// In one transaction, updates each master question's difficulty and inserts the skill and
        /// topic links it does not yet have. Links already stored are left as they are, and removal
        /// is done separately through BeceriSil and KazanimSil.
        /// </summary>
        public DefaultReturn CevapAnahtariDetayKaydetLokal(List<REEL_MASTER_CEVAP_ANAHTARI_DETAY> dsmastercevap)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    dt.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = dt.CreateCommand(); cmd.CommandTimeout = 0;
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI cvptbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER cvpbtbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR cvpktbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR(cmd);
                    // One transaction covers every question in the list, so any failed Update or
                    // Insert rolls back the whole batch.
                    SqlTransaction tr = dt.BeginTransaction(); cmd.Transaction = tr;
                    foreach (var item in dsmastercevap)
                    {
                        cmd.CommandText = "select * from " + cvptbl.TableName + " with(nolock) where cvpms_guid=@cvpms_guid"; cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cvpms_guid", item.cvpms_guid);
                        // A question whose master row is not found is skipped, together with its
                        // links, without an error.
                        if (cvptbl.ReadData(cmd))
                        {
                            // Difficulty is the only master field changed here; answers are kept
                            // by KaydetLokal.
                            cvptbl.cvpms_zorlukseviyesi = item.zorlukseviyesi.Tamsayi();
                            cevap = cvptbl.Update(cmd);
                            if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                            // A skill link is inserted only when its cvpbec_guid matches no stored
                            // row, so resending a list already saved adds nothing.
                            foreach (var beceri in item.dsbeceriler)
                            {
                                cmd.CommandText = "select * from " + cvpbtbl.TableName + " with(nolock) where cvpbec_guid=@cvpbec_guid"; cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@cvpbec_guid", beceri.cvpbec_guid);
                                if (!cvpbtbl.ReadData(cmd))
                                {
                                    cvpbtbl.Temizle();
                                    cvpbtbl.cvpbec_createdate = DateTime.Now;
                                    cvpbtbl.cvpbec_createuser = o.session.userid;
                                    cvpbtbl.cvpbec_lastupdate = DateTime.Now;
                                    cvpbtbl.cvpbec_lastupuser = o.session.userid;
                                    cvpbtbl.cvpbbec_becguid = beceri.cvpbbec_becguid;
                                    cvpbtbl.cvpbec_cvpmsguid = item.cvpms_guid;
                                    // New links get a freshly generated guid rather than the one
                                    // the caller sent, so a client must reload the list to learn
                                    // the stored keys.
                                    cvpbtbl.cvpbec_guid = Guid.NewGuid();
                                    cevap = cvpbtbl.Insert(cmd);
                                    if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                                }
                            }

                            // Topic links follow the same rule: only links whose cak_guid is not
                            // found are inserted, each under a new guid.
                            foreach (var konu in item.dskonular)
                            {
                                cmd.CommandText = "select * from " + cvpktbl.TableName + " with(nolock) where cvpkonu_guid=@cvpkonu_guid"; cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@cvpkonu_guid", konu.cak_guid);
                                if (!cvpktbl.ReadData(cmd))
                                {
                                    cvpktbl.Temizle();
                                    cvpktbl.cvpkonu_createdate = DateTime.Now;
                                    cvpktbl.cvpkonu_createuser = o.session.userid;
                                    cvpktbl.cvpkonu_lastupdate = DateTime.Now;
                                    cvpktbl.cvpkonu_lastupuser = o.session.userid;

                                    cvpktbl.cvpkonu_uniteguid = konu.cak_uniteguid;
                                    cvpktbl.cvpkonu_konuguid = konu.cak_konuguid;
                                    cvpktbl.cvpkonu_altkonuguid = konu.cak_altkonuguid;
                                    cvpktbl.cvpkonu_kazanimguid = konu.cak_kazanimguid;
                                    cvpktbl.cvpkonu_cvpmsguid = item.cvpms_guid;
                                    cvpktbl.cvpkonu_guid = Guid.NewGuid();
                                    cevap = cvpktbl.Insert(cmd);
                                    if (!cevap.Basarili) { tr.Rollback(); return cevap; }
                                }

                            }
                        }
                    }
                    // Sonuc is not set on this path, so callers should rely on Basarili alone for
                    // this save.
                    tr.Commit();
                    cevap.Basarili = true;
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
        /// Removes one skill link by its guid, locally or through the remote VeritabaniGetir
        /// endpoint.
        /// </summary>
        public DefaultReturn BeceriSil(Guid beceriguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = BeceriSilLokal(beceriguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniGetir", new List<string> { beceriguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Deletes the skill link whose cvpbec_guid matches. The affected row count is not checked,
        /// so an unknown guid still reports success.
        /// </summary>
        public DefaultReturn BeceriSilLokal(Guid beceriguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand(); cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER cvpbtbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_BECERILER(cmd); cmd.CommandText = "delete " + cvpbtbl.TableName + " where cvpbec_guid=@guid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@guid", beceriguid);
                    cmd.ExecuteNonQuery();
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// Removes one topic link by its guid, locally or through the remote VeritabaniGetir
        /// endpoint.
        /// </summary>
        public DefaultReturn KazanimSil(Guid kazanimguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = KazanimSilLokal(kazanimguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniGetir", new List<string> { kazanimguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Deletes the topic link row whose cvpkonu_guid matches, which removes its unit, topic,
        /// sub-topic and outcome guids together. As with skills, a guid that matches nothing still
        /// reports success.
        /// </summary>
        public DefaultReturn KazanimSilLokal(Guid kazanimguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand(); cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR cvpktbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_KONULAR(cmd); cmd.CommandText = "delete " + cvpktbl.TableName + " where cvpkonu_guid=@guid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@guid", kazanimguid);
                    cmd.ExecuteNonQuery();
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// Builds the editable answer key grid of an exam, locally or through the remote endpoint.
        /// </summary>
        public DefaultReturn CevapAnahtariDetay(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = CevapAnahtariDetayLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1124/CevapAnahtariDetay", new List<string> { sinavguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Builds the grid KaydetLokal expects: one entry per booklet per question for every course
        /// of the exam, filled from stored data where a key exists and blank where none does. The
        /// result is a CEVAPANAHTARI_DETAY holding the grid and the course list, serialized to
        /// JSON.
        /// </summary>
        public DefaultReturn CevapAnahtariDetayLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                CEVAPANAHTARI_DETAY ck = new CEVAPANAHTARI_DETAY();
                List<REEL_MASTER_CEVAP_ANAHTARI> dscevap = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                List<REEL_MASTER_CEVAP_ANAHTARI> gmst = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                List<REEL_MASTER_CEVAP_ANAHTARI> kitapcikliste = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                List<REEL_SINAV_DERS_LISTESI> dsders = new List<REEL_SINAV_DERS_LISTESI>();
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_TANIMI sinavtbl = new REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI masterTbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI(cmd);
                    REEL_SINAV_OTURUMBILGILERI oturumbilginfo = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    REEL_KITAPCIK_CEVAP_ANAHTARI cvptbl = new REEL_KITAPCIK_CEVAP_ANAHTARI(cmd);
                    cmd.CommandText = "select * from " + sinavtbl.TableName + " with(nolock) where snv_guid=@snvguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snvguid", sinavguid);
                    if (!sinavtbl.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Bulunamadı!"; return cevap; }
                    cmd.CommandText = "select top 1 * from " + oturumbilginfo.TableName + " with(nolock) where oturum_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    if (!oturumbilginfo.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Bulunamadı!"; return cevap; }
                    // The session row keeps its booklet names as a JSON array of strings, and only
                    // the first session of the exam is consulted.
                    var dsoturumnu = JsonConvert.DeserializeObject<List<string>>(oturumbilginfo.oturum_kitapciklistesi);
                    List<REEL_SINAV_KITAPCIKLARI> oturumKitapciklari = new List<REEL_SINAV_KITAPCIKLARI>();
                    for (int i = 0; i < dsoturumnu.Count; i++)
                    {
                        REEL_SINAV_KITAPCIKLARI _kitap = new REEL_SINAV_KITAPCIKLARI();
                        _kitap.sk_sirano = i + 1;
                        _kitap.sk_kitapcikadi = dsoturumnu[i];
                        // The stored main booklet name "A" is shown as "Ana Kitapçık", the name
                        // every other method uses to tell main entries apart.
                        if (dsoturumnu[i] == "A") { _kitap.sk_kitapcikadi = "Ana Kitapçık"; }
                        oturumKitapciklari.Add(_kitap);
                    }
                    // The course list comes from the exam definition model and supplies each
                    // course's order, question count and session guid.
                    mdl_1123_sinavtanitim mdlsnv = new mdl_1123_sinavtanitim(o, session);
                    cevap = mdlsnv.SinavDersListesi(sinavguid);
                    if (!cevap.Basarili) return cevap;
                    dsders = JsonConvert.DeserializeObject<List<REEL_SINAV_DERS_LISTESI>>(cevap.Sonuc);
                    // All master rows of the exam are loaded, and each course is then checked
                    // against them.
                    cmd.CommandText = "select * from " + masterTbl.TableName + " with(nolock) where cvpms_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable tablo = new DataTable();
                    da.Fill(tablo);
                    gmst = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(tablo.tojson());

                    // Column aliases pour booklet rows into master-shaped objects: cvpms_soruno
                    // stays the master question number, cvpms_kitapcikadi becomes the booklet name
                    // and cvpms_eslemeno becomes the question's position in that booklet.
                    cmd.CommandText = "select cvpms_soruno, cvpms_guid,cvpms_dogrucevap1,cvpms_dogrucevap2,cvpms_dogrucevap3,cvp_kitapcikadi as cvpms_kitapcikadi,cvp_soruno as cvpms_eslemeno, cvpms_sdlguid from " + masterTbl.TableName + " with(nolock) "
+ "INNER JOIN " + cvptbl.TableName + " with(nolock) on cvpms_guid = cvp_cvpmsguid "
+ "where cvpms_sinavguid = @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    tablo = new DataTable();
                    da.Fill(tablo);
                    kitapcikliste = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(tablo.tojson());
                    // Courses are processed in exam order, so the grid lists them in sdl_sirano
                    // order.
                    foreach (var _ders in dsders.OrderBy(x => x.sdl_sirano))
                    {
                        var _cevaplar = gmst.Where(x => x.cvpms_sdlguid == _ders.sdl_guid).ToList();
                        // A course with no master rows gets blank entries for every booklet times
                        // its question count. With booklets A and B and 3 questions that is 6
                        // entries, each under a new guid.
                        if (_cevaplar.Count == 0)
                        {
                            foreach (var _kitap in oturumKitapciklari)
                            {
                                for (int i = 0; i < _ders.sdl_sorusayisi; i++)
                                {
                                    REEL_MASTER_CEVAP_ANAHTARI nm = new REEL_MASTER_CEVAP_ANAHTARI();
                                    nm.cvpms_dogrucevap1 = "";
                                    nm.cvpms_dogrucevap2 = "";
                                    nm.cvpms_dogrucevap3 = "";
                                    nm.cvpms_guid = Guid.NewGuid();
                                    nm.cvpms_sdlguid = _ders.sdl_guid;
                                    nm.cvpms_kitapcikadi = _kitap.sk_kitapcikadi;
                                    nm.cvpms_oturumguid = _ders.sdl_oturumguid;
                                    nm.cvpms_soruno = (i + 1);
                                    // Main entries get eslemeno 1 and the others 0. A 0 still
                                    // marks a booklet as unmapped, so KaydetLokal rejects the grid
                                    // until those positions are filled in.
                                    if (_kitap.sk_kitapcikadi == "Ana Kitapçık") { nm.cvpms_eslemeno = 1; }
                                    else
                                    { nm.cvpms_eslemeno = 0; }
                                    dscevap.Add(nm);
                                }
                            }
                        }
                        else
                        {
                            // A course with a stored key is rebuilt question by question from 1 up
                            // to its question count, taking answers and guid from the master row
                            // with that number.
                            for (int i = 0; i < _ders.sdl_sorusayisi; i++)
                            {
                                var soruno = (i + 1);
                                var _mastercvp = gmst.Find(x => x.cvpms_sdlguid == _ders.sdl_guid && x.cvpms_soruno == soruno);
                                REEL_MASTER_CEVAP_ANAHTARI nm = new REEL_MASTER_CEVAP_ANAHTARI();
                                nm.cvpms_dogrucevap1 = _mastercvp.cvpms_dogrucevap1;
                                nm.cvpms_dogrucevap2 = _mastercvp.cvpms_dogrucevap2;
                                nm.cvpms_dogrucevap3 = _mastercvp.cvpms_dogrucevap3;
                                nm.cvpms_guid = _mastercvp.cvpms_guid;
                                nm.cvpms_sdlguid = _ders.sdl_guid;
                                nm.cvpms_kitapcikadi = "Ana Kitapçık";
                                nm.cvpms_oturumguid = _ders.sdl_oturumguid;
                                nm.cvpms_soruno = soruno;
                                nm.cvpms_eslemeno = 1;
                                dscevap.Add(nm);
                                // For each other booklet, the stored booklet row for the same
                                // course and master question supplies the mapped position and
                                // answers. Booklet "A" is left out here because its name was
                                // replaced by "Ana Kitapçık".
                                foreach (var _kitap in oturumKitapciklari.Where(x => x.sk_kitapcikadi != "Ana Kitapçık"))
                                {

                                    var dskitap = kitapcikliste.Find(x => x.cvpms_sdlguid == _ders.sdl_guid && x.cvpms_soruno == soruno && x.cvpms_kitapcikadi == _kitap.sk_kitapcikadi);
                                    REEL_MASTER_CEVAP_ANAHTARI nmkitap = new REEL_MASTER_CEVAP_ANAHTARI();
                                    nmkitap.cvpms_dogrucevap1 = dskitap.cvpms_dogrucevap1;
                                    nmkitap.cvpms_dogrucevap2 = dskitap.cvpms_dogrucevap2;
                                    nmkitap.cvpms_dogrucevap3 = dskitap.cvpms_dogrucevap3;
                                    nmkitap.cvpms_guid = dskitap.cvpms_guid;
                                    nmkitap.cvpms_sdlguid = _ders.sdl_guid;
                                    nmkitap.cvpms_kitapcikadi = _kitap.sk_kitapcikadi;
                                    nmkitap.cvpms_oturumguid = _ders.sdl_oturumguid;
                                    nmkitap.cvpms_soruno = soruno;
                                    nmkitap.cvpms_eslemeno = dskitap.cvpms_eslemeno;
                                    dscevap.Add(nmkitap);
                                }
                            }
                        }

                    }
                    // The grid and the course list travel together, so the client can group
                    // entries by course.
                    ck.dscevap = dscevap;
                    ck.dsders = dsders;
                    cevap.Sonuc = ck.tojson();
                    cevap.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// Computes nets for one session: for each student matched to a student record, it counts
        /// correct, wrong and blank answers per course against the session's answer key. It then
        /// stores per-course nets, per-question totals and per-question answer counts in one
        /// transaction. With silyenidendegerlendir false it refuses to run when nets already exist;
        /// with it true, earlier results of the session are deleted first.
        /// </summary>
        public DefaultReturn SinavNetleriHesapla(Guid oturumguid, bool silyenidendegerlendir)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                List<REEL_ONLINE_SINAV_RESPONSE> cevapgroup = new List<REEL_ONLINE_SINAV_RESPONSE>();
                List<REEL_KULLANICILAR> dsogr = new List<REEL_KULLANICILAR>();
                List<REEL_OGRENCILER> dsogrinfo = new List<REEL_OGRENCILER>();
                List<REEL_MASTER_CEVAP_ANAHTARI> cevapanahtari = new List<REEL_MASTER_CEVAP_ANAHTARI>();
                List<TEST> nets = new List<TEST>();
                List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanaliz = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_OGRENCI_NETLERI nettbl = new Tablolar.REEL_SINAV_OGRENCI_NETLERI(cmd);
                    REEL_SINAV_TANIMI sinavtbl = new REEL_SINAV_TANIMI(cmd);
                    REEL_SINAV_OTURUMBILGILERI oturumtbl = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ analiztbl = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI_ANALIZ(cmd);
                    REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY analizdetaytbl = new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY(cmd);

                    cmd.CommandText = "select * from " + oturumtbl.TableName + " with(nolock) where oturum_guid=@oturum_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturum_guid", oturumguid);
                    // The method works from a session guid; the exam is reached through the
                    // session row's oturum_sinavguid.
                    if (!oturumtbl.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Okunamadı!"; return cevap; }

                    cmd.CommandText = "select * from " + sinavtbl.TableName + " with(nolock) where snv_guid=@snv_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snv_guid", oturumtbl.oturum_sinavguid);
                    if (!sinavtbl.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Okunamadı!"; return cevap; }
                    // Without the re-evaluate flag, any existing net for this session aborts the
                    // run. Only Hatakodu is set, so the caller shows its own message.
                    if (!silyenidendegerlendir)
                    {
                        cmd.CommandText = "select COUNT(*) from REEL_SINAV_OGRENCI_NETLERI with(nolock) where net_oturumguid=@oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        if (cmd.ExecuteScalar().Tamsayi() > 0)
                        {
                            cevap.Basarili = false; cevap.Hatakodu = DefaultReturn.Hatakodlari.ReturnFalseMessage; return cevap;
                        }
                    }
                    else
                    {
                        // Re-evaluation first removes the session's nets and the analysis and
                        // analysis-detail rows of every master question belonging to this session.
                        // These deletes run before the transaction opened further down.
                        cmd.CommandText = "delete REEL_SINAV_OGRENCI_NETLERI where net_oturumguid=@oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "delete REEL_MASTER_CEVAP_ANAHTARI_ANALIZ where anlz_cvpmsguid in (select cvpms_guid from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_oturumguid=@oturumguid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "delete REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY where anlzdty_cvpmsguid in (select cvpms_guid from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_oturumguid=@oturumguid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        cmd.ExecuteNonQuery();
                    }
                    // Only responses of users with user_tip 4 are evaluated.
                    cmd.CommandText = @"select response_userid,response_oturumguid,response_cvpmsguid,response_cevap 
from REEL_ONLINE_SINAV_RESPONSE with(nolock) 
INNER JOIN REEL_KULLANICILAR with(nolock) on response_userid=user_id
where user_tip=4 and response_oturumguid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable tablo = new DataTable();
                    da.Fill(tablo);
                    cevapgroup = JsonConvert.DeserializeObject<List<REEL_ONLINE_SINAV_RESPONSE>>(tablo.tojson());
                    // With no responses at all, the run stops before writing anything.
                    if (cevapgroup.Count == 0)
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Değerlendirme Yapılacak Öğrenci Cevabı Bulunamadı!"; return cevap;
                    }
                    // All type-4 users and all students are loaded once and matched in memory
                    // instead of being queried per student.
                    cmd.CommandText = "select user_id, user_kod from REEL_KULLANICILAR with(nolock) where user_tip = 4";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    tablo = new DataTable();
                    da.Fill(tablo);
                    dsogr = JsonConvert.DeserializeObject<List<REEL_KULLANICILAR>>(tablo.tojson());

                    cmd.CommandText = "select ogr_guid, ogr_tcno from REEL_OGRENCILER with(nolock)";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    tablo = new DataTable();
                    da.Fill(tablo);
                    dsogrinfo = JsonConvert.DeserializeObject<List<REEL_OGRENCILER>>(tablo.tojson());

                    // The key is restricted to master rows of this session, ordered by course
                    // order and question number.
                    cmd.CommandText = @"select cvpms_guid,cvpms_sdlguid,cvpms_soruno,cvpms_dogrucevap1,cvpms_dogrucevap2,cvpms_dogrucevap3 from REEL_MASTER_CEVAP_ANAHTARI with(nolock)
INNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid = cvpms_sdlguid
where cvpms_oturumguid = @oturumguid order by sdl_sirano,cvpms_soruno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    da = new SqlDataAdapter(cmd);
                    tablo = new DataTable();
                    da.Fill(tablo);
                    cevapanahtari = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(tablo.tojson());
                    // Grouping by course gives one net row per student per course.
                    var cevapderslist = cevapanahtari.GroupBy(x => new { x.cvpms_sdlguid }).ToList();
                    // Responses are grouped by user, so each student is evaluated once whatever
                    // the number of answered questions.
                    var ogrlist = cevapgroup.GroupBy(x => new { x.response_userid }).ToList();
                    foreach (var ogr in ogrlist)
                    {
                        // A response user is linked to a student through user_kod equal to
                        // ogr_tcno; when no student record has that code, the user's responses are
                        // skipped.
                        var _userid = dsogr.Find(x => x.user_id == ogr.Key.response_userid);
                        var _info = dsogrinfo.Find(x => x.ogr_tcno == _userid.user_kod);
                        if (_info == null) continue;
                        int _dogru = 0, _bos = 0, _yanlis = 0;
                        foreach (var ders in cevapderslist)
                        {
                            TEST nt = new TEST();
                            // Counters restart for every course, since each course gets its own
                            // TEST row.
                            _dogru = 0; _yanlis = 0; _bos = 0;
                            var derssorulari = cevapanahtari.Where(x => x.cvpms_sdlguid == ders.Key.cvpms_sdlguid).OrderBy(x => x.cvpms_soruno).ToList();
                            foreach (var soru in derssorulari)
                            {
                                REEL_MASTER_CEVAP_ANAHTARI_ANALIZ analizcvp = new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ();
                                // Each master question is looked up in the student's responses by
                                // its guid, so an answered question keeps the master question's
                                // identity whatever booklet it was printed in.
                                var _ogrcevap = cevapgroup.Find(x => x.response_userid == ogr.Key.response_userid && x.response_cvpmsguid == soru.cvpms_guid);
                                if (_ogrcevap != null)
                                {
                                    // A master question whose first correct answer is "X" counts
                                    // as correct for every student, whether answered or not.
                                    if (soru.cvpms_dogrucevap1 == "X")
                                    { _dogru++; analizcvp.analiz_cvpmsguid = soru.cvpms_guid; analizcvp.dogru = 1; analizcvp.cevap = soru.cvpms_dogrucevap1; }
                                    else
                                    {
                                        // A stored response that is null or empty counts as blank,
                                        // the same as having no response row at all.
                                        if (string.IsNullOrEmpty(_ogrcevap.response_cevap))
                                        {
                                            _bos++;//Boş Soru
                                            analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                            analizcvp.bos = 1;
                                            analizcvp.cevap = "";
                                        }
                                        else if (_ogrcevap.response_cevap == soru.cvpms_dogrucevap1)
                                        {
                                            _dogru++;
                                            analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                            analizcvp.dogru = 1;
                                            analizcvp.cevap = soru.cvpms_dogrucevap1;
                                        }
                                        else if (soru.cvpms_dogrucevap2.getstring().Length > 0 && _ogrcevap.response_cevap == soru.cvpms_dogrucevap2)
                                        {
                                            _dogru++;
                                            analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                            analizcvp.dogru = 1;
                                            analizcvp.cevap = soru.cvpms_dogrucevap2;
                                        }
                                        else if (soru.cvpms_dogrucevap3.getstring().Length > 0 && _ogrcevap.response_cevap == soru.cvpms_dogrucevap3)
                                        {
                                            _dogru++;
                                            analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                            analizcvp.dogru = 1;
                                            analizcvp.cevap = soru.cvpms_dogrucevap3;
                                        }
                                        else
                                        {
                                            _yanlis++;
                                            analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                            analizcvp.yanlis = 1;
                                            analizcvp.cevap = _ogrcevap.response_cevap;
                                        }
                                    }
                                }
                                else
                                {
                                    // No response row for the question: blank, unless the "X" rule
                                    // above counts it as correct.
                                    if (soru.cvpms_dogrucevap1 == "X")
                                    {
                                        _dogru++;
                                        analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                        analizcvp.dogru = 1;
                                        analizcvp.cevap = soru.cvpms_dogrucevap1;
                                    }
                                    else
                                    {
                                        _bos++;//Boş Soru
                                        analizcvp.analiz_cvpmsguid = soru.cvpms_guid;
                                        analizcvp.bos = 1;
                                        analizcvp.cevap = "";
                                    }
                                }
                                // One analysis entry is kept per student per question; they are
                                // only summed and grouped at write time.
                                dsanaliz.Add(analizcvp);
                            }
                            // bolensayisi comes from the exam definition and decides how many
                            // wrong answers cancel one correct answer in TEST.netsayisi.
                            nt.bossayisi = _bos;
                            nt.bolensayisi = sinavtbl.snv_bolensayisi;
                            nt.dersguid = ders.Key.cvpms_sdlguid;
                            nt.ogr_guid = _info.ogr_guid;
                            nt.yanlissayisi = _yanlis;
                            nt.dogrusayisi = _dogru;
                            nets.Add(nt);
                        }
                    }
                    // Net rows and both analysis tables are written in one transaction, so a
                    // failed Insert leaves none of this run's rows behind.
                    var cvp = dt.BeginTransaction(); cmd.Transaction = cvp;
                    foreach (var item in nets)
                    {
                        nettbl.net_createdate = DateTime.Now;
                        nettbl.net_createuser = o.session.userid;
                        // net_lastupdate stores only the date part, while net_createdate keeps the
                        // full time.
                        nettbl.net_lastupdate = DateTime.Now.Date;
                        nettbl.net_lastupuser = o.session.userid;
                        nettbl.net_sinavguid = oturumtbl.oturum_sinavguid;
                        nettbl.net_oturumguid = oturumguid;
                        nettbl.net_ogrenciguid = item.ogr_guid;
                        nettbl.net_sblguid = item.dersguid;
                        nettbl.net_dogrusayisi = item.dogrusayisi;
                        nettbl.net_yanlissayisi = item.yanlissayisi;
                        nettbl.net_bossayisi = item.bossayisi;
                        // netsayisi is derived by TEST from the correct and wrong counts and the
                        // divisor.
                        nettbl.net_netsayisi = item.netsayisi;
                        nettbl.net_guid = Guid.NewGuid();
                        cevap = nettbl.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            cvp.Rollback(); return cevap;
                        }
                    }
                    // Per-question totals add up the entries of every evaluated student. With
                    // three students, two correct and one blank on a question, the row gets
                    // anlz_dogru 2, anlz_yanlis 0 and anlz_bos 1.
                    foreach (var analizcvp in dsanaliz.GroupBy(x => x.analiz_cvpmsguid))
                    {
                        analiztbl.anlz_cvpmsguid = analizcvp.Key;
                        analiztbl.anlz_dogru = analizcvp.Sum(x => x.dogru);
                        analiztbl.anlz_yanlis = analizcvp.Sum(x => x.yanlis);
                        analiztbl.anlz_bos = analizcvp.Sum(x => x.bos);
                        analiztbl.anlz_sinavguid = oturumtbl.oturum_sinavguid;
                        cevap = analiztbl.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            cvp.Rollback(); return cevap;
                        }
                    }
                    // Per-question detail counts how many students gave each answer string. With
                    // responses "B", "B" and blank, two rows are written: "B" with count 2 and ""
                    // with count 1.
                    foreach (var analizdty in dsanaliz.GroupBy(x => x.analiz_cvpmsguid))
                    {
                        foreach (var analizdty2 in analizdty.GroupBy(x => x.cevap))
                        {
                            analizdetaytbl.anlzdty_cvpmsguid = analizdty.Key;
                            analizdetaytbl.anlzdty_cevap = analizdty2.Key;
                            analizdetaytbl.anlzdty_cevapsayisi = analizdty2.Count();
                            analizdetaytbl.anlzdty_sinavguid = oturumtbl.oturum_sinavguid;
                            cevap = analizdetaytbl.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                cvp.Rollback(); return cevap;
                            }
                        }
                    }
                    cvp.Commit();
                }
                cevap.Basarili = true;
            }
            catch (Exception ex)
            {
                cevap.Basarili = false; cevap.Sonuc = ex.ToString(); return cevap;
            }
            return cevap;

        }
        /// <summary>
        /// Loads the exam's score type through mdl_1122 and its course list through mdl_1123,
        /// checks that they fit together, and returns a REEL_SINAV_PUANLAMA that pairs each scored
        /// course with its weights and question count. SinaviDegerlendirLokal and SinavPuanHesapla
        /// call it, so a failed check here stops the evaluation before anything is computed.
        /// </summary>
        public DefaultReturn SinavPuanDegerleri(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                REEL_SINAV_PUANLAMA satir = new REEL_SINAV_PUANLAMA();
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_TANIMI sinavtbl = new REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from " + sinavtbl.TableName + " with(nolock) where snv_guid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    if (!sinavtbl.ReadData(cmd))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Okunamadı!";
                        return cevap;
                    }
                    mdl_1122_SinavPuanTur_Tanimlari pttmdl = new mdl_1122_SinavPuanTur_Tanimlari(o, session);
                    cevap = pttmdl.Getir(sinavtbl.snv_puanguid);
                    if (!cevap.Basarili) return cevap;
                    var puantur = JsonConvert.DeserializeObject<REEL_PUAN_TURLERI_EVRAK>(cevap.Sonuc);
                    mdl_1123_sinavtanitim inf = new mdl_1123_sinavtanitim(o, session);
                    cevap = inf.SinavDersListesi(sinavtbl.snv_guid);
                    if (!cevap.Basarili) return cevap;
                    var _dersler = JsonConvert.DeserializeObject<List<REEL_SINAV_DERS_LISTESI>>(cevap.Sonuc);
                    // For a single-score type, every course of the exam must appear exactly once
                    // in the score definition; the first course with zero or several entries ends
                    // the method with a message naming it.
                    if (!puantur.evrak.puan_coklupuan)
                    {
                        foreach (var item in _dersler)
                        {
                            var _dersinfo = puantur.data.FindAll(x => x.puandty_dersguid == item.sdl_dersguid);
                            if (_dersinfo.Count != 1)
                            {
                                if (_dersinfo.Count == 0)
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = item.sdl_dersadi + " Dersi Sınavda Tanımlı Olmadığı İçin Puanlama Yapılamamaktadır!";
                                    return cevap;
                                }
                                else
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = item.sdl_dersadi + " Dersi Puanlamada Birden Fazla Tanıtılmıştır!";
                                    return cevap;
                                }
                            }
                        }
                    }
                    // The score type header, including min, max and the calculation type, is
                    // passed along for SinavPuanHesapla.
                    satir.puan_turleri = puantur.evrak;
                    if (puantur.evrak.puan_coklupuan)
                    {
                        // For a multi-score type, definition rows are grouped by score type name,
                        // guid and session number, and each group's rows are checked and copied.
                        foreach (var item in puantur.puanoturumdty.GroupBy(x => new { x.puantur_adi, x.puantur_guid, x.puanoturumdty_oturumno }))
                        {
                            foreach (var detay in puantur.puanoturumdty.Where(x => x.puanoturumdty_oturumno == item.Key.puanoturumdty_oturumno && x.puantur_guid == item.Key.puantur_guid))
                            {
                                // Each definition row must match exactly one exam course with the
                                // same course guid and session number, because the same course can
                                // occur in several sessions.
                                var _dersinfo = _dersler.FindAll(x => x.sdl_dersguid == detay.puanoturumdty_dersguid && x.sdl_oturumno == detay.puanoturumdty_oturumno);
                                if (_dersinfo.Count != 1)
                                {
                                    if (_dersinfo.Count == 0)
                                    {
                                        cevap.Basarili = false;
                                        cevap.Sonuc = detay.puanoturumdty_dersadi + " Dersi Sınavda Tanımlı Olmadığı İçin Puanlama Yapılamamaktadır!";
                                        return cevap;
                                    }
                                    else
                                    {
                                        cevap.Basarili = false;
                                        cevap.Sonuc = detay.puanoturumdty_dersadi + " Dersi Puanlamada Birden Fazla Tanıtılmıştır!";
                                        return cevap;
                                    }
                                }
                                REEL_SINAV_PUAN_HESAPLAMA ydrs = new REEL_SINAV_PUAN_HESAPLAMA();
                                ydrs.puandty_guid = detay.puanoturumdty_guid;
                                ydrs.puandty_puanguid = detay.puanoturumdty_puanguid;
                                ydrs.puandty_dersguid = detay.puanoturumdty_dersguid;
                                ydrs.puandty_dersadi = detay.puanoturumdty_dersadi;
                                ydrs.puandty_katsayi = detay.puanoturumdty_katsayi;
                                ydrs.puandty_sirano = detay.puanoturumdty_sirano;
                                ydrs.puantur_adi = detay.puantur_adi.getstring();
                                ydrs.puantur_guid = detay.puantur_guid;
                                ydrs.puandty_oturumno = detay.puanoturumdty_oturumno;
                                // The question count comes from the single matching course and is
                                // later the divisor in the per-net value of a course.
                                if (_dersinfo == null) { ydrs.puandty_sorusayisi = 0; } else { ydrs.puandty_sorusayisi = _dersinfo[0].sdl_sorusayisi; }
                                satir.puan_dersler.Add(ydrs);
                            }
                        }
                    }
                    else
                    {
                        // For a single-score type, each course of the score definition becomes one
                        // row, with its question count taken from the exam course of the same
                        // course guid.
                        foreach (var item in puantur.data)
                        {
                            var _dersinfo = _dersler.Find(x => x.sdl_dersguid == item.puandty_dersguid);
                            REEL_SINAV_PUAN_HESAPLAMA ydrs = new REEL_SINAV_PUAN_HESAPLAMA();
                            ydrs.puandty_guid = item.puandty_guid;
                            ydrs.puandty_puanguid = item.puandty_puanguid;
                            ydrs.puandty_dersguid = item.puandty_dersguid;
                            ydrs.puandty_dersadi = item.puandty_dersadi;
                            ydrs.puandty_katsayi = item.puandty_katsayi;
                            ydrs.puandty_sirano = item.puandty_sirano;

                            if (_dersinfo == null) { ydrs.puandty_sorusayisi = 0; } else { ydrs.puandty_sorusayisi = _dersinfo.sdl_sorusayisi; }
                            satir.puan_dersler.Add(ydrs);
                        }
                    }
                }
                cevap.Basarili = true;
                cevap.Sonuc = satir.tojson();
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }

        /// <summary>
        /// Recomputes all scores of the exam that the given session belongs to, from the stored
        /// nets of every session of that exam. Earlier scores are deleted first, then the new
        /// scores are computed, ranked, inserted in one transaction, and a ranking procedure is
        /// run. The silyenidendegerlendir argument is not consulted.
        /// </summary>
        public DefaultReturn SinavPuanHesapla(Guid oturumguid, bool silyenidendegerlendir)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand(); cmd.CommandTimeout = 0;
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    List<REEL_SINAV_OGRENCI_NETLERI> liste = new List<REEL_SINAV_OGRENCI_NETLERI>();
                    List<REEL_SINAV_PUANLARI> dspuan = new List<REEL_SINAV_PUANLARI>();
                    Tablolar.REEL_SINAV_PUANLARI puantbl = new Tablolar.REEL_SINAV_PUANLARI(cmd);
                    REEL_SINAV_COKLU_PUAN puancoktbl = new REEL_SINAV_COKLU_PUAN(cmd);
                    REEL_SINAV_OTURUMBILGILERI oturumtbl = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    REEL_SINAV_TANIMI sinavtbl = new REEL_SINAV_TANIMI(cmd);
                    REEL_PUAN_TURLERI pttb = new REEL_PUAN_TURLERI(cmd);
                    cmd.CommandText = "select * from " + oturumtbl.TableName + " with(nolock) where oturum_guid=@oturum_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturum_guid", oturumguid);
                    if (!oturumtbl.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Bulunamadı!"; return cevap; }
                    cmd.CommandText = "select * from " + sinavtbl.TableName + " with(nolock) where snv_guid=@snv_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snv_guid", oturumtbl.oturum_sinavguid);
                    if (!sinavtbl.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Sınav Kaydı Bulunamadı!"; return cevap; }
                    cmd.CommandText = "select * from " + pttb.TableName + " with(nolock) where puan_guid=@puan_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@puan_guid", sinavtbl.snv_puanguid);
                    if (!pttb.ReadData(cmd)) { cevap.Basarili = false; cevap.Sonuc = "Puan Türü Kaydı Bulunamadı!"; return cevap; }
                    // Both score tables are cleared for the whole exam rather than only this
                    // session, because scores and ranks are recomputed from all sessions' nets.
                    cmd.CommandText = "DELETE " + puantbl.TableName + " where puan_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", oturumtbl.oturum_sinavguid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE " + puancoktbl.TableName + " where puancok_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", oturumtbl.oturum_sinavguid);
                    cmd.ExecuteNonQuery();

                    // Weights and question counts are fetched through the same routine that
                    // validated them in SinaviDegerlendirLokal.
                    cevap = SinavPuanDegerleri(oturumtbl.oturum_sinavguid);
                    if (!cevap.Basarili) return cevap;
                    var pdegerler = JsonConvert.DeserializeObject<REEL_SINAV_PUANLAMA>(cevap.Sonuc);
                    // Nets are joined to the exam course list and session table to get each net's
                    // course guid and session number, which the multi-score definitions are keyed
                    // on.
                    cmd.CommandText = @"SELECT net_guid,net_sinavguid,net_ogrenciguid,net_sblguid,net_netsayisi,sdl_dersguid,sdl_oturumguid, oturum_no  FROM REEL_SINAV_OGRENCI_NETLERI with(nolock) 
                    INNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid = net_sblguid
                    INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on oturum_guid=sdl_oturumguid
                    where net_sinavguid = @sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", oturumtbl.oturum_sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtbl = new DataTable();
                    da.Fill(dtbl);

                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        REEL_SINAV_OGRENCI_NETLERI satir = new REEL_SINAV_OGRENCI_NETLERI();
                        satir.net_guid = dtbl.Rows[i]["net_guid"].getguid();
                        satir.net_sinavguid = dtbl.Rows[i]["net_sinavguid"].getguid();
                        satir.net_oturumguid = dtbl.Rows[i]["sdl_oturumguid"].getguid();
                        satir.net_ogrenciguid = dtbl.Rows[i]["net_ogrenciguid"].getguid();
                        satir.net_sdlguid = dtbl.Rows[i]["net_sblguid"].getguid();
                        satir.net_netsayisi = dtbl.Rows[i]["net_netsayisi"].getdeci();
                        satir.net_dersguid = dtbl.Rows[i]["sdl_dersguid"].getguid();
                        satir.oturum_no = dtbl.Rows[i]["oturum_no"].Tamsayi();
                        liste.Add(satir);
                    }
                    decimal _puanmin = 0, _puanmax = 0, _puanminmaxfark = 0, _ogrpuan = 0;
                    // The score type row read above decides between the multi-score and the
                    // single-score calculation.
                    if (pttb.puan_coklupuan)
                    {
                        _puanmin = pdegerler.puan_turleri.puan_minimum.getdeci();
                        _puanmax = pdegerler.puan_turleri.puan_maximum.getdeci();
                        mdl_1122_SinavPuanTur_Tanimlari mdl = new mdl_1122_SinavPuanTur_Tanimlari(o, session);
                        cevap = mdl.Getir(sinavtbl.snv_puanguid);
                        if (!cevap.Basarili) return cevap;
                        var dsevrak = JsonConvert.DeserializeObject<REEL_PUAN_TURLERI_EVRAK>(cevap.Sonuc);
                        
                        // Multi-score: for every session, every student with nets in it and every
                        // score type defined for that session number, a score starts at the
                        // minimum and adds net times course value for each course of that type.
                        foreach (var oturum in liste.GroupBy(x => new { x.oturum_no, x.net_oturumguid }))
                        {
                            var testler = liste.Where(x => x.oturum_no == oturum.Key.oturum_no);
                            foreach (var ogr in testler.GroupBy(x => new { x.net_ogrenciguid }))
                            {
                                foreach (var tur in dsevrak.puanoturumdty.Where(x=> x.puanoturumdty_oturumno==oturum.Key.oturum_no).GroupBy(x => new { x.puantur_guid, x.puantur_adi }))
                                {
                                    REEL_SINAV_PUANLARI puanitem = new REEL_SINAV_PUANLARI();
                                    puanitem.puan_ogrenciguid = ogr.Key.net_ogrenciguid;
                                    _ogrpuan = 0;
                                    _ogrpuan = _puanmin;
                                    foreach (var item in dsevrak.puanoturumdty.Where(x => x.puantur_guid == tur.Key.puantur_guid && x.puanoturumdty_oturumno == oturum.Key.oturum_no))
                                    {
                                        var ders = liste.Find(x => x.net_dersguid == item.puanoturumdty_dersguid && x.net_ogrenciguid == ogr.Key.net_ogrenciguid && x.oturum_no == item.puanoturumdty_oturumno);
                                        var _dersinfo = pdegerler.puan_dersler.Find(x => x.puandty_dersguid == item.puanoturumdty_dersguid && x.puandty_oturumno == item.puanoturumdty_oturumno);
                                        decimal _dersdegeri = 0;
                                        // With puan_hesaplamatipi 0, a course's coefficient is
                                        // itself the value of one net. Otherwise the point range
                                        // is shared by percentage: min 100, max 500 and
                                        // coefficient 25 give 400×25/100 = 100 points for the
                                        // course, which over 40 questions is 2.5 points per net.
                                        if (pttb.puan_hesaplamatipi == 0)
                                        {
                                            _dersdegeri = _dersinfo.puandty_katsayi;
                                        }
                                        else
                                        {
                                            _puanminmaxfark = (_puanmax - _puanmin);
                                            decimal _minmaxfarkorantipli = _puanminmaxfark * item.puanoturumdty_katsayi / 100;
                                            _dersdegeri = (_minmaxfarkorantipli) / _dersinfo.puandty_sorusayisi;
                                        }
                                        var _ogrnet = ders.net_netsayisi;
                                        _ogrpuan = _ogrpuan + (_ogrnet * _dersdegeri);
                                    }
                                    // If the student's nets across all courses of this session add
                                    // up to less than zero, every score of that session for the
                                    // student becomes 0.
                                    if (ogr.Sum(x => x.net_netsayisi) < 0)
                                    {
                                        _ogrpuan = 0;
                                    }
                                    // Scores are capped at the maximum; they are only floored to 0
                                    // through the negative-net rule above.
                                    if (_ogrpuan > _puanmax) _ogrpuan = _puanmax;
                                    puanitem.puan_oturumguid = oturum.Key.net_oturumguid;
                                    puanitem.puan_puan = _ogrpuan;
                                    puanitem.puantur_adi = tur.Key.puantur_adi;
                                    puanitem.puantur_guid = tur.Key.puantur_guid;
                                    dspuan.Add(puanitem);
                                }

                            }
                        }
                        // Ranks are given per score type across all sessions, highest score first.
                        // Equal scores share a rank, and the counter still advances, so scores 90,
                        // 90 and 80 get ranks 1, 1 and 3.
                        foreach (var tur in dspuan.GroupBy(x => new { x.puantur_guid }))
                        {
                            int _sira = 1;

                            // Scores of 0 or below take no part in the ranking and keep the rank
                            // value they already had.
                            foreach (var item in dspuan.Where(x => x.puan_puan > 0 && x.puantur_guid == tur.Key.puantur_guid).OrderByDescending(x => x.puan_puan))
                            {
                                var _tekrar = dspuan.Find(x => x.puan_puan == item.puan_puan && x.puantur_guid == tur.Key.puantur_guid && x.puan_genelsiralama > 0);
                                if (_tekrar == null)
                                {
                                    item.puan_genelsiralama = _sira;
                                }
                                else
                                {
                                    item.puan_genelsiralama = _tekrar.puan_genelsiralama;
                                }
                                _sira++;
                            }
                        }
                        // Multi-score rows go to the multi-score table, one per student, session
                        // and score type.
                        var trn = dt.BeginTransaction(); cmd.Transaction = trn;
                        foreach (var chk in dspuan)
                        {
                            puancoktbl.Temizle();
                            
                                puancoktbl.puancok_sinavguid = oturumtbl.oturum_sinavguid;
                                puancoktbl.puancok_oturumguid = chk.puan_oturumguid;
                                puancoktbl.puancok_puanturguid = chk.puantur_guid;
                                puancoktbl.puancok_ogrenciguid = chk.puan_ogrenciguid;
                                puancoktbl.puancok_puan = chk.puan_puan.getdeci();
                                puancoktbl.puancok_genelsiralama = chk.puan_genelsiralama.Tamsayi();
                                puancoktbl.puancok_guid = Guid.NewGuid();

                            cevap = puancoktbl.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                trn.Rollback();
                                return cevap;
                            }
                        }
                        trn.Commit();
                    }
                    else
                    {
                        _puanmin = pdegerler.puan_turleri.puan_minimum.getdeci();
                        _puanmax = pdegerler.puan_turleri.puan_maximum.getdeci();
                        _puanminmaxfark = _puanmax - _puanmin;
                        // Single-score: the point range is shared among the courses in proportion
                        // to puandty_dersdegeri. With min 100, max 500 and two courses of value 2,
                        // one unit is 400/4 = 100 points, a course is worth 200, and with 40
                        // questions each net adds 5 points.
                        decimal _1dersdegeri = _puanminmaxfark / pdegerler.puan_dersler.Sum(x => x.puandty_dersdegeri);
                        foreach (var ogr in liste.GroupBy(x => new { x.net_ogrenciguid }))
                        {
                            REEL_SINAV_PUANLARI puanitem = new REEL_SINAV_PUANLARI();
                            puanitem.puan_ogrenciguid = ogr.Key.net_ogrenciguid;
                            _ogrpuan = 0;
                            _ogrpuan = _puanmin;
                            foreach (var ders in ogr)
                            {
                                var _dersinfo = pdegerler.puan_dersler.Find(x => x.puandty_dersguid == ders.net_dersguid);
                                var _derdegeri = _dersinfo.puandty_dersdegeri * _1dersdegeri;
                                var _dersdegeri_1soru = _derdegeri / _dersinfo.puandty_sorusayisi;
                                var _ogrnet = ders.net_netsayisi;
                                
                                _ogrpuan = _ogrpuan + (_ogrnet * _dersdegeri_1soru);
                            }
                            // As with multi-score, a negative total net zeroes the score, and
                            // anything above the maximum is capped.
                            if (ogr.Sum(x => x.net_netsayisi) < 0)
                            {
                                _ogrpuan = 0;
                            }
                            if (_ogrpuan > _puanmax) _ogrpuan = _puanmax;
                            puanitem.puan_puan = _ogrpuan;
                            dspuan.Add(puanitem);

                        }
                        // Same tie rule as above over all students of the exam: equal scores share
                        // a rank and the counter advances past them.
                        int sira = 1;
                        foreach (var item in dspuan.Where(x => x.puan_puan > 0).OrderByDescending(x => x.puan_puan))
                        {
                            var _tekrar = dspuan.Find(x => x.puan_puan == item.puan_puan && x.puan_genelsiralama > 0);
                            if (_tekrar == null)
                            {
                                item.puan_genelsiralama = sira;
                            }
                            else
                            {
                                item.puan_genelsiralama = _tekrar.puan_genelsiralama;
                            }
                            sira++;
                        }
                        var trn = dt.BeginTransaction(); cmd.Transaction = trn;
                        foreach (var item in dspuan)
                        {
                            puantbl.Temizle();
                            puantbl.puan_createdate = DateTime.Now;
                            puantbl.puan_createuser = o.session.userid;
                            puantbl.puan_lastupdate = DateTime.Now;
                            puantbl.puan_lastupuser = o.session.userid;
                            puantbl.puan_sinavguid = oturumtbl.oturum_sinavguid;
                            puantbl.puan_ogrenciguid = item.puan_ogrenciguid;
                            puantbl.puan_puan = item.puan_puan.getdeci();
                            puantbl.puan_genelsiralama = item.puan_genelsiralama.Tamsayi();
                            puantbl.puan_guid = Guid.NewGuid();
                            cevap = puantbl.Insert(cmd);
                            if (!cevap.Basarili) { trn.Rollback(); return cevap; }
                        }
                        trn.Commit();
                    }
                    // The stored ranking procedure runs for the whole exam after either branch has
                    // committed its scores.
                    cmd.CommandText = "exec reelsp_1125_siralama @sinavguid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", oturumtbl.oturum_sinavguid);
                    cmd.ExecuteNonQuery();
                }

                cevap.Basarili = true;
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }
        /// <summary>
        /// Evaluates one session, locally or through the remote endpoint. The local method treats
        /// the guid passed here as a session guid.
        /// </summary>
        public DefaultReturn SinaviDegerlendir(Guid sinavguid, bool silyenidendegerlendir)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = SinaviDegerlendirLokal(sinavguid, silyenidendegerlendir);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1124/SinaviDegerlendir", new List<string> { sinavguid.ToString(), silyenidendegerlendir.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Runs the full evaluation of one session: score definitions are validated, the
        /// existing-nets rule is checked, nets and then scores are computed, and the session is
        /// marked inactive. For a multi-score exam, a combined score procedure runs once the last
        /// session has been evaluated.
        /// </summary>
        public DefaultReturn SinaviDegerlendirLokal(Guid oturumguid, bool silyenidendegerlendir)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_OTURUMBILGILERI oturumtbl = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    Tablolar.REEL_SINAV_OGRENCI_NETLERI nettbl = new Tablolar.REEL_SINAV_OGRENCI_NETLERI(cmd);
                    REEL_SINAV_TANIMI sinavtbl = new REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from " + oturumtbl.TableName + " with(nolock) where oturum_guid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    if (!oturumtbl.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Okunamadı!"; return cevap;
                    }
                    // Score definitions are validated before any nets are deleted or written, so a
                    // misconfigured score type stops the run with the database unchanged.
                    cevap = SinavPuanDegerleri(oturumtbl.oturum_sinavguid);
                    if (!cevap.Basarili)
                    {
                        return cevap;
                    }
                    // The same existing-nets check appears in SinavNetleriHesapla; here it stops
                    // the run before that method is even called.
                    if (!silyenidendegerlendir)
                    {
                        cmd.CommandText = "select COUNT(*) from " + nettbl.TableName + " with(nolock) where net_oturumguid = @oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        if (cmd.ExecuteScalar().Tamsayi() > 0)
                        {
                            cevap.Basarili = false; cevap.Hatakodu = DefaultReturn.Hatakodlari.ReturnFalseMessage; return cevap;
                        }
                    }
                    // Nets must be stored before scores are computed, because SinavPuanHesapla
                    // reads them back from the database.
                    cevap = SinavNetleriHesapla(oturumguid, silyenidendegerlendir);
                    if (!cevap.Basarili) return cevap;
                    cevap = SinavPuanHesapla(oturumguid, silyenidendegerlendir);
                    if (!cevap.Basarili) return cevap;
                    // After a successful evaluation the session is set to oturum_aktif 0.
                    cmd.CommandText = "UPDATE " + oturumtbl.TableName + " set oturum_aktif=0 where oturum_guid=@oturum_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturum_guid", oturumguid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "select * from " + sinavtbl.TableName + " with(nolock) where snv_guid=@snv_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snv_guid", oturumtbl.oturum_sinavguid);
                    if (sinavtbl.ReadData(cmd))
                    {
                        cmd.CommandText = "select  top 1 puan_coklupuan from REEL_PUAN_TURLERI with(nolock) where puan_guid=@puan_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@puan_guid", sinavtbl.snv_puanguid);
                        // Only multi-score exams go on to the combined score step.
                        var coklupuan = cmd.ExecuteScalar().getbool();
                        if (coklupuan)
                        {
                            // The combined procedure runs only when this session has the highest
                            // oturum_no of the exam, so evaluating earlier sessions never triggers
                            // it.
                            cmd.CommandText = "select max(oturum_no) from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sinavguid", sinavtbl.snv_guid);
                            var otrnosonu = cmd.ExecuteScalar().Tamsayi();
                            if (otrnosonu == oturumtbl.oturum_no.Tamsayi())
                            {
                                cmd.CommandText = "exec reelsp_coklupuanhesapla @sinavguid";
                                cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", sinavtbl.snv_guid);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                cevap.Basarili = true;
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }
        /// <summary>
        /// Returns the booklets of an exam's first session, locally or through the remote endpoint.
        /// </summary>
        public DefaultReturn SinavKitapcikListesi(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKitapcikListesiLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1124/SinavKitapcikListesi", new List<string> { sinavguid.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Turns the first session's JSON booklet list into numbered booklet objects. For example,
        /// ["A","B","C"] yields (1, "Ana Kitapçık"), (2, "B") and (3, "C").
        /// </summary>
        public DefaultReturn SinavKitapcikListesiLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection dt = new SqlConnection(o.connectionstring))
                {
                    dt.Open();
                    SqlCommand cmd = dt.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_SINAV_OTURUMBILGILERI oturumtbl = new REEL_SINAV_OTURUMBILGILERI(cmd);
                    cmd.CommandText = "select top 1 * from " + oturumtbl.TableName + " with(nolock) where oturum_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    if (!oturumtbl.ReadData(cmd))
                    {
                        cevap.Basarili = false; cevap.Sonuc = "Oturum Kaydı Bulunamadı!"; return cevap;
                    }
                    var dsoturumnu = JsonConvert.DeserializeObject<List<string>>(oturumtbl.oturum_kitapciklistesi);
                    List<REEL_SINAV_KITAPCIKLARI> oturumKitapciklari = new List<REEL_SINAV_KITAPCIKLARI>();
                    for (int i = 0; i < dsoturumnu.Count; i++)
                    {
                        REEL_SINAV_KITAPCIKLARI _kitap = new REEL_SINAV_KITAPCIKLARI();
                        _kitap.sk_sirano = i + 1;
                        _kitap.sk_kitapcikadi = dsoturumnu[i];
                        if (dsoturumnu[i] == "A") { _kitap.sk_kitapcikadi = "Ana Kitapçık"; }
                        oturumKitapciklari.Add(_kitap);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = oturumKitapciklari.tojson();
                }
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
                return cevap;
            }
            return cevap;
        }

        #region Class
        /// <summary>
        /// Pairs a saved master question's guid with its course list guid and question number;
        /// KaydetLokal fills one for each main-booklet entry.
        /// </summary>
        public class ESLEME
        {
            public Guid cvpms_Guid { get; set; }
            public Guid cvpms_sblguid { get; set; }
            public int cvpms_soruno { get; set; }
        }
        /// <summary>
        /// Payload of CevapAnahtariDetayLokal: the exam's courses and the full booklet-by-question
        /// grid. Both lists start empty so they never serialize as null.
        /// </summary>
        public class CEVAPANAHTARI_DETAY
        {
            public List<REEL_SINAV_DERS_LISTESI> dsders { get; set; } = new List<REEL_SINAV_DERS_LISTESI>();
            public List<REEL_MASTER_CEVAP_ANAHTARI> dscevap { get; set; } = new List<REEL_MASTER_CEVAP_ANAHTARI>();
        }
        /// <summary>
        /// Minimal user projection for net calculation; user_kod is the value compared with a
        /// student's ogr_tcno.
        /// </summary>
        public class REEL_KULLANICILAR
        {
            public int user_id { get; set; }
            public string user_kod { get; set; }
        }
        /// <summary>
        /// Minimal student projection; ogr_guid becomes the student key of net rows and ogr_tcno
        /// links it to a user.
        /// </summary>
        public class REEL_OGRENCILER
        {
            public Guid ogr_guid { get; set; }
            public string ogr_tcno { get; set; }
        }
        /// <summary>
        /// One student's tally for one course, filled in SinavNetleriHesapla and turned into a net
        /// row; only the guids, the three counts and bolensayisi feed the stored result.
        /// </summary>
        public class TEST
        {
            public Guid ogr_guid { get; set; }
            public Guid dersguid { get; set; }
            public string dersadi { get; set; }
            public string ogrencicevap { get; set; }
            public string dogruyanlis { get; set; }
            public string artieksi { get; set; }
            public string cvpmsguid { get; set; }
            public int dogrusayisi { get; set; }
            public int yanlissayisi { get; set; }
            public int bossayisi { get; set; }
            public int bolensayisi { get; set; }
            /// <summary>
            /// Derived net, not stored on the object: correct minus wrong divided by the divisor,
            /// rounded to two decimals. With 10 correct, 4 wrong and a divisor of 4 this gives 10 −
            /// 4/4 = 9.00; with 10 correct, 1 wrong and a divisor of 3 it gives 9.67.
            /// </summary>
            public decimal netsayisi
            {
                get
                {
                    decimal sayi = 0;
                    // A divisor of 0 turns off the wrong-answer penalty, so the net equals the
                    // correct count.
                    if (bolensayisi == 0)
                    {
                        sayi = dogrusayisi;
                    }
                    else
                    {
                        sayi = Math.Round((dogrusayisi.getdeci() - yanlissayisi.getdeci() / bolensayisi), 2);
                    }
                    return sayi;
                }
            }
        }
        #endregion
    }

}
