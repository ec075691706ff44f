/*
 * Defines, edits, copies and deletes exams with their sessions and subject lists, assigns exams to
 * class sections, and serves online-exam views and answer saves for the signed-in user against SQL
 * Server. Every public method except the ...Lokal ones checks o.session.localdencalis and either
 * calls its ...Lokal twin or sends string arguments to an API route through
 * StaticClasses.GetApiSonuc2. Each ...Lokal method opens its own connection, switches to the
 * master database, runs parameterized SQL and reports through a DefaultReturn whose Sonuc holds a
 * message, JSON or exception text. Multi-table saves run in one SqlTransaction and roll back on
 * the first failed write.
 */
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.Evvavo.Kartlar;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using Tablolar = DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.Structure;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.Evvavo.Sistem.Kartlar;
using ReelClassLibrary.Evvavo;
using ReelClassLibrary.Evvavo.ENUM;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    /// <summary>
    /// Methods read settings both through o.session (local-run flag, database name, user id) and
    /// through session directly (API path, branch code, academic year), so both references given to
    /// the constructor need to be populated.
    /// </summary>
    public class mdl_1123_sinavtanitim : BaseModel
    {
        /// <summary>
        /// Hands both references straight to BaseModel and keeps no state of its own; each
        /// operation below opens and disposes its own connection, so instances hold no open
        /// database resources between calls.
        /// </summary>
        public mdl_1123_sinavtanitim(Oturum o, SessionUser session) : base(o, session)
        {
            
        }

        /// <summary>
        /// Entry point for saving an exam. In local mode it runs KaydetLokal in-process; otherwise
        /// it posts the exam as one JSON string to api_1123/Kaydet and returns whatever
        /// DefaultReturn the API sends back, so callers see the same result shape either way.
        /// </summary>
        public DefaultReturn Kaydet(REEL_SINAV_TANIMI sinav)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = KaydetLokal(sinav);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/Kaydet", new List<string>() { sinav.tojson() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Validates the incoming exam, then in one transaction either updates the stored exam
        /// matched by snv_guid and upserts its sessions and subjects, or inserts all three levels
        /// fresh. In edit mode, subjects whose question count changed also have their answer-key
        /// rows trimmed or padded. Validation failures return before any connection opens; a failed
        /// write rolls back and returns that write's DefaultReturn; an exception returns its text
        /// with Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(REEL_SINAV_TANIMI sinav)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                // The name is checked first; an empty or null name stops the save before the
                // session list is even looked at.
                if (string.IsNullOrEmpty(sinav.snv_adi))
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Sınav Adını Giriniz!";
                    return cevap;
                }

                // At least one session is required. A null list would throw here and land in the
                // catch below as a failed result carrying the exception text.
                if (sinav.snv_oturumbilgileri.Count == 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Sınava Ait Oturumları Giriniz!";
                    return cevap;
                }

                foreach (var item in sinav.snv_oturumbilgileri)
                {
                    // Only subjects whose sdl_oturumguid equals the session's own guid count, the
                    // same filter both save loops use later. Example: session 2 holding three
                    // subjects that are all tagged with session 1's guid is rejected with session
                    // 2's number in the message.
                    if (item.oturum_derslistesi.Where(x => x.sdl_oturumguid == item.oturum_guid).ToList().Count == 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"{item.oturum_no.ToString()} Nolu Oturuma Ait Ders Listesi Bulunamadı!";
                        return cevap;
                    }
                }

                // Booklet lists are demanded only for exams that are not online; an online exam
                // may carry sessions with empty booklet lists.
                if (!sinav.snv_online)
                {
                    foreach (var item in sinav.snv_oturumbilgileri)
                    {
                        if (item.oturum_kitapciklistesi.Count == 0)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = $"{item.oturum_no.ToString()} Nolu Oturuma Kitapçık Listesi Bulunamadı!";
                            return cevap;
                        }
                    }
                }

                // The connection is disposed at the end of the using block on every path,
                // including the early returns that follow a rollback.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // CommandTimeout 0 lifts the ADO.NET time limit, so the long run of selects,
                    // inserts and deletes below is never cut off by the client.
                    cmd.CommandTimeout = 0;

                    // All row objects are created from the same cmd and receive it again on each
                    // ReadData, Insert or Update call, so every statement shares one connection
                    // and, once it is attached, one transaction.
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI dersListesi = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI oturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI cevapanahtarlari = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI(cmd);
                    // Snapshot of every answer-key row of this exam, taken before the transaction
                    // begins. Per subject it decides which highest-numbered questions to delete
                    // when the count shrinks and where numbering resumes when it grows; rows added
                    // during this same save are not in it.
                    cmd.CommandText = "select * from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinav.snv_guid);
                    SqlDataAdapter cvpdt = new SqlDataAdapter(cmd);
                    DataTable cvptbl = new DataTable();
                    cvpdt.Fill(cvptbl);
                    // The DataTable goes through tojson and JsonConvert so the rows arrive as
                    // typed objects matched by column name.
                    List<REEL_MASTER_CEVAP_ANAHTARI> _cvpl = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(cvptbl.tojson());


                    // This select is only prepared here; ReadData below runs it after the
                    // transaction is attached to choose between edit and create.
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinav.snv_guid);

                    // Running position counter used twice: first as each session's oturum_no,
                    // then, after a reset, as the subjects' sdl_sirano.
                    int snv_no = 1;

                    // Once a local transaction is open, SqlClient refuses to run a command on this
                    // connection unless the command carries that transaction, which is why the
                    // assignment follows at once.
                    SqlTransaction tr = cn.BeginTransaction();
                    cmd.Transaction = tr;

                    // A stored exam with this guid means edit mode: exam fields are overwritten,
                    // and each incoming session and subject is updated when its guid exists or
                    // inserted when it does not. Creation stamps, branch code and academic year
                    // are not assigned in this branch.
                    if (sinavtanimi.ReadData(cmd))
                    {
                        // Only the date part is kept, so any time of day on snv_tarih is dropped.
                        sinavtanimi.snv_tarih = sinav.snv_tarih.Date;
                        sinavtanimi.snv_adi = sinav.snv_adi.getstring();
                        sinavtanimi.snv_bolensayisi = sinav.snv_bolensayisi.Tamsayi();
                        sinavtanimi.snv_puanguid = sinav.snv_puanguid.getguid();
                        sinavtanimi.snv_tipguid = sinav.snv_tipguid.getguid();
                        sinavtanimi.snv_online = sinav.snv_online.getbool();
                        sinavtanimi.snv_formtipi = sinav.snv_formtipi.Tamsayi();
                        // The option list is rebuilt from the count instead of taken from the
                        // caller. Example: snv_seceneksayisi 4 stores the JSON of the letters A,
                        // B, C and D.
                        sinavtanimi.snv_secenekleri = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                        sinavtanimi.snv_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();

                        // A failed exam update rolls back and returns before any session is
                        // touched.
                        cevap = sinavtanimi.Update(cmd);

                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            return cevap;
                        }

                        // Each session is looked up by oturum_guid alone, with no exam filter; a
                        // match is updated in place, a miss is inserted under this exam.
                        foreach (var item in sinav.snv_oturumbilgileri)
                        {
                            cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@oturum_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@oturum_guid", item.oturum_guid.getguid());
                            if (oturumlistesi.ReadData(cmd))
                            {
                                // Only last-update stamps are refreshed; creation stamps and
                                // oturum_sinavguid keep the values read from the row.
                                oturumlistesi.oturum_lastupdate = DateTime.Now;
                                oturumlistesi.oturum_lastupuser = o.session.userid;
                                // Sessions are renumbered by position in the incoming list.
                                // Example: three sessions stored as 3, 1, 2 but sent in that order
                                // are saved as 1, 2, 3 following the list.
                                oturumlistesi.oturum_no = snv_no;
                                oturumlistesi.oturum_adi = item.oturum_adi.getstring();
                                oturumlistesi.oturum_aktif = item.oturum_aktif.getbool();
                                oturumlistesi.oturum_baslangictarihi = item.oturum_baslangictarihi.getdate().Date;
                                oturumlistesi.oturum_bitistarihi = item.oturum_bitistarihi.getdate().Date;
                                oturumlistesi.oturum_onlinetarih = item.oturum_onlinetarih.getdate();
                                oturumlistesi.oturum_sureli = item.oturum_sureli.getbool();
                                oturumlistesi.oturum_dakika = item.oturum_dakika.Tamsayi();
                                oturumlistesi.oturum_optikguid = item.oturum_optikguid.getguid();
                                // Every updated session takes the exam-level option count and its
                                // letter list, replacing any per-session values the caller sent.
                                oturumlistesi.oturum_secenekler = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                                oturumlistesi.oturum_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();
                                // Booklet names are generated as letters from the booklet count: 2
                                // booklets give A and B, so the stored names never come from the
                                // caller's own booklet list.
                                oturumlistesi.oturum_kitapciklistesi = SecenekListesi(item.oturum_kitapciksayisi).tojson();
                                oturumlistesi.oturum_kitapciksayisi = item.oturum_kitapciksayisi.Tamsayi();
                                oturumlistesi.oturum_optik_form_baslik = item.oturum_optik_form_baslik.Tamsayi();
                                // Any failed session update undoes everything done so far in this
                                // save, the exam update included.
                                cevap = oturumlistesi.Update(cmd);
                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }
                            else
                            {
                                // A session added during an edit is stamped with creation data and
                                // tied to this exam through oturum_sinavguid.
                                oturumlistesi.oturum_createdate = DateTime.Now;
                                oturumlistesi.oturum_createuser = o.session.userid;
                                oturumlistesi.oturum_lastupdate = DateTime.Now;
                                oturumlistesi.oturum_lastupuser = o.session.userid;
                                oturumlistesi.oturum_sinavguid = sinavtanimi.snv_guid;
                                oturumlistesi.oturum_no = snv_no;
                                oturumlistesi.oturum_adi = item.oturum_adi.getstring();
                                oturumlistesi.oturum_aktif = item.oturum_aktif.getbool();
                                oturumlistesi.oturum_baslangictarihi = item.oturum_baslangictarihi.getdate().Date;
                                oturumlistesi.oturum_bitistarihi = item.oturum_bitistarihi.getdate().Date;
                                oturumlistesi.oturum_onlinetarih = item.oturum_onlinetarih.getdate();
                                oturumlistesi.oturum_sureli = item.oturum_sureli.getbool();
                                oturumlistesi.oturum_dakika = item.oturum_dakika.Tamsayi();
                                oturumlistesi.oturum_optikguid = item.oturum_optikguid.getguid();
                                // Unlike the updated sessions above and the create path below, a
                                // session added during an edit takes its option list and option
                                // count from the incoming session item, not from the exam's option
                                // count.
                                oturumlistesi.oturum_secenekler = item.oturum_secenekler.tojson();
                                oturumlistesi.oturum_seceneksayisi = item.oturum_seceneksayisi.Tamsayi();
                                oturumlistesi.oturum_kitapciklistesi = SecenekListesi(item.oturum_kitapciksayisi).tojson();
                                oturumlistesi.oturum_kitapciksayisi = item.oturum_kitapciksayisi.Tamsayi();
                                oturumlistesi.oturum_optik_form_baslik = item.oturum_optik_form_baslik.Tamsayi();
                                // The caller's guid is kept so the subjects sent under this
                                // session, whose sdl_oturumguid already holds that guid, stay
                                // linked to it.
                                oturumlistesi.oturum_guid = item.oturum_guid.getguid();
                                cevap = oturumlistesi.Insert(cmd);

                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }
                            }

                            // Incremented after both branches, so numbering follows list position
                            // whether the session was updated or inserted.
                            snv_no++;
                        }

                        // Subject order numbers run across all sessions without restarting.
                        // Example: session 1 with two subjects and session 2 with three give
                        // sdl_sirano 1, 2 and then 3, 4, 5.
                        snv_no = 1;
                        foreach (var derslist in sinav.snv_oturumbilgileri)
                        {
                            foreach (var ders in derslist.oturum_derslistesi.Where(x => x.sdl_oturumguid == derslist.oturum_guid))
                            {
                                // Subjects are matched by sdl_guid; a hit is updated in place, a
                                // miss is inserted under the current session.
                                cmd.CommandText = "select * from REEL_SINAV_DERS_LISTESI with(nolock) where sdl_guid=@sdl_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sdl_guid", ders.sdl_guid.getguid());
                                if (dersListesi.ReadData(cmd))
                                {
                                    // sdl_oturumguid is not reassigned on update, so a stored
                                    // subject keeps the session it was saved under even when the
                                    // incoming item names another.
                                    dersListesi.sdl_lastupdate = DateTime.Now;
                                    dersListesi.sdl_lastupuser = o.session.userid;
                                    dersListesi.sdl_dersguid = ders.sdl_dersguid.getguid();
                                    dersListesi.sdl_aciklama = ders.sdl_aciklama.getstring();
                                    dersListesi.sdl_sirano = snv_no;
                                    dersListesi.sdl_httppath = ders.sdl_httppath.getstring();

                                    // When the stored question count differs from the new one, the
                                    // answer key is resized before the count itself is saved, so
                                    // key size and sdl_sorusayisi agree afterwards as long as they
                                    // agreed before.
                                    if (dersListesi.sdl_sorusayisi != ders.sdl_sorusayisi.Tamsayi())
                                    {
                                        // Positive when questions are removed. Example: stored 10
                                        // and new 7 give 3.
                                        int difcvpsoruno = dersListesi.sdl_sorusayisi - ders.sdl_sorusayisi.Tamsayi();
                                        // This subject's answer-key rows, taken from the snapshot
                                        // read before the transaction.
                                        List<REEL_MASTER_CEVAP_ANAHTARI> _drcvps = _cvpl.Where(x => x.cvpms_sdlguid == ders.sdl_guid).ToList();
                                        List<Guid> delCvpmsGuid = new List<Guid>();

                                        // With no answer-key rows yet for this subject nothing is
                                        // deleted or padded; only the new count is written below.
                                        if (_drcvps.Count != 0)
                                        {
                                            if (dersListesi.sdl_sorusayisi > ders.sdl_sorusayisi)
                                            {
                                                int dsCnt = 0;
                                                // Rows are collected from the highest question
                                                // number downwards until difcvpsoruno of them are
                                                // taken. Example: questions 1 to 10 and a difference
                                                // of 3 select 10, 9 and 8. If fewer rows exist than
                                                // the difference, all of them are selected.
                                                foreach (var cvp in _drcvps.OrderByDescending(x => x.cvpms_soruno))
                                                {
                                                    if (dsCnt == difcvpsoruno)
                                                    {
                                                        break;
                                                    }
                                                    delCvpmsGuid.Add(cvp.cvpms_guid);
                                                    dsCnt++;
                                                }

                                                // Each selected row is deleted by its guid inside
                                                // the transaction; the number of affected rows is
                                                // not checked.
                                                for (int i = 0; i < delCvpmsGuid.Count; i++)
                                                {
                                                    cmd.CommandText = "delete REEL_MASTER_CEVAP_ANAHTARI where cvpms_guid=@cvpms_guid";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@cvpms_guid", delCvpmsGuid[i].getguid());
                                                    cmd.ExecuteNonQuery();
                                                }
                                            }
                                            else if (dersListesi.sdl_sorusayisi < ders.sdl_sorusayisi)
                                            {
                                                // Recomputed as a positive amount for growth.
                                                // Example: stored 7 and new 10 give 3 rows to add.
                                                difcvpsoruno = ders.sdl_sorusayisi.Tamsayi() - dersListesi.sdl_sorusayisi;

                                                // New questions continue after the highest existing
                                                // number, not after the stored count. Example: key
                                                // rows numbered 1 to 7 give maxt 8, and the loop
                                                // adds 8, 9 and 10.
                                                int maxt = _drcvps.Max(x => x.cvpms_soruno);
                                                maxt = maxt + 1;

                                                for (int i = 0; i < difcvpsoruno; i++)
                                                {
                                                    // The same answer-key object is reused for every new
                                                    // row, with Temizle called before it is filled
                                                    // again.
                                                    cevapanahtarlari.Temizle();

                                                    cevapanahtarlari.cvpms_createdate = DateTime.Now;
                                                    cevapanahtarlari.cvpms_createuser = o.session.userid;
                                                    cevapanahtarlari.cvpms_lastupdate = DateTime.Now;
                                                    cevapanahtarlari.cvpms_lastupuser = o.session.userid;
                                                    cevapanahtarlari.cvpms_sinavguid = sinavtanimi.snv_guid;
                                                    cevapanahtarlari.cvpms_oturumguid = ders.sdl_oturumguid;
                                                    cevapanahtarlari.cvpms_sdlguid = ders.sdl_guid;
                                                    cevapanahtarlari.cvpms_soruno = maxt;
                                                    // Padded questions start with three empty
                                                    // correct-answer fields and difficulty 0, each with
                                                    // a fresh guid and linked to this exam, session and
                                                    // subject.
                                                    cevapanahtarlari.cvpms_dogrucevap1 = "";
                                                    cevapanahtarlari.cvpms_dogrucevap2 = "";
                                                    cevapanahtarlari.cvpms_dogrucevap3 = "";
                                                    cevapanahtarlari.cvpms_zorlukseviyesi = 0;
                                                    cevapanahtarlari.cvpms_guid = Guid.NewGuid();
                                                    cevap = cevapanahtarlari.Insert(cmd);
                                                    if (!cevap.Basarili)
                                                    {
                                                        tr.Rollback();
                                                        return cevap;
                                                    }
                                                    maxt++;
                                                }
                                            }
                                        }
                                    }

                                    // The new count is written after any resizing; a failed update
                                    // rolls back the whole save, answer-key deletes and inserts
                                    // included.
                                    dersListesi.sdl_sorusayisi = ders.sdl_sorusayisi.Tamsayi();
                                    cevap = dersListesi.Update(cmd);
                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }
                                else
                                {
                                    // A subject new to this exam is inserted under the current
                                    // session with the running order number and the caller's
                                    // sdl_guid; no answer-key rows are created for it here.
                                    dersListesi.sdl_createdate = DateTime.Now;
                                    dersListesi.sdl_createuser = o.session.userid;
                                    dersListesi.sdl_lastupdate = DateTime.Now;
                                    dersListesi.sdl_lastupuser = o.session.userid;
                                    dersListesi.sdl_oturumguid = derslist.oturum_guid.getguid();
                                    dersListesi.sdl_dersguid = ders.sdl_dersguid.getguid();
                                    dersListesi.sdl_aciklama = ders.sdl_aciklama.getstring();
                                    dersListesi.sdl_sirano = snv_no;
                                    dersListesi.sdl_httppath = ders.sdl_httppath.getstring();
                                    dersListesi.sdl_sorusayisi = ders.sdl_sorusayisi.Tamsayi();

                                    dersListesi.sdl_guid = ders.sdl_guid.getguid();
                                    cevap = dersListesi.Insert(cmd);

                                    if (!cevap.Basarili)
                                    {
                                        tr.Rollback();
                                        return cevap;
                                    }
                                }

                                // Counts every processed subject, updated or inserted, so order
                                // numbers stay continuous.
                                snv_no++;
                            }
                        }
                    }
                    else
                    {
                        // No stored exam with this guid means create mode. The exam is inserted
                        // first so its guid is in place before sessions and subjects refer to it.
                        sinavtanimi.Temizle();
                        sinavtanimi.snv_createdate = DateTime.Now;
                        sinavtanimi.snv_createuser = o.session.userid;
                        sinavtanimi.snv_lastupdate = DateTime.Now;
                        sinavtanimi.snv_lastupuser = o.session.userid;
                        // Branch code and academic year come from the signed-in session, not from
                        // the caller, and are set only when the exam is created.
                        sinavtanimi.snv_subekodu = o.session.evvavo.subekodu;
                        sinavtanimi.snv_akademikyil = o.session.evvavo.akademikyil;
                        sinavtanimi.snv_tarih = sinav.snv_tarih.Date;
                        sinavtanimi.snv_adi = sinav.snv_adi.getstring();
                        sinavtanimi.snv_bolensayisi = sinav.snv_bolensayisi.Tamsayi();
                        sinavtanimi.snv_puanguid = sinav.snv_puanguid.getguid();
                        sinavtanimi.snv_tipguid = sinav.snv_tipguid.getguid();
                        sinavtanimi.snv_online = sinav.snv_online.getbool();
                        sinavtanimi.snv_formtipi = sinav.snv_formtipi.Tamsayi();
                        sinavtanimi.snv_secenekleri = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                        sinavtanimi.snv_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();

                        // The caller-supplied guid is kept rather than generated, which is what
                        // lets a later Kaydet with the same guid take the edit path.
                        sinavtanimi.snv_guid = sinav.snv_guid.getguid();
                        cevap = sinavtanimi.Insert(cmd);

                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            return cevap;
                        }

                        // Temizle runs once before the loop; every field the insert needs is
                        // overwritten on each pass, so one object serves all session inserts.
                        oturumlistesi.Temizle();
                        snv_no = 1;
                        foreach (var item in sinav.snv_oturumbilgileri)
                        {
                            oturumlistesi.oturum_createdate = DateTime.Now;
                            oturumlistesi.oturum_createuser = o.session.userid;
                            oturumlistesi.oturum_lastupdate = DateTime.Now;
                            oturumlistesi.oturum_lastupuser = o.session.userid;
                            oturumlistesi.oturum_sinavguid = sinavtanimi.snv_guid;
                            oturumlistesi.oturum_no = snv_no;
                            oturumlistesi.oturum_adi = item.oturum_adi.getstring();
                            oturumlistesi.oturum_aktif = item.oturum_aktif.getbool();
                            oturumlistesi.oturum_baslangictarihi = item.oturum_baslangictarihi.getdate().Date;
                            oturumlistesi.oturum_bitistarihi = item.oturum_bitistarihi.getdate().Date;
                            oturumlistesi.oturum_onlinetarih = item.oturum_onlinetarih.getdate();
                            oturumlistesi.oturum_sureli = item.oturum_sureli.getbool();
                            oturumlistesi.oturum_dakika = item.oturum_dakika.Tamsayi();
                            oturumlistesi.oturum_optikguid = item.oturum_optikguid.getguid();
                            // As in edit mode, each new session takes the exam-level option
                            // letters and count.
                            oturumlistesi.oturum_secenekler = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                            oturumlistesi.oturum_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();
                            oturumlistesi.oturum_kitapciklistesi = SecenekListesi(item.oturum_kitapciksayisi).tojson();
                            oturumlistesi.oturum_kitapciksayisi = item.oturum_kitapciksayisi.Tamsayi();
                            oturumlistesi.oturum_optik_form_baslik = item.oturum_optik_form_baslik.Tamsayi();
                            // Keeping the caller's session guid is what links the subjects below,
                            // which are filtered on sdl_oturumguid equal to oturum_guid.
                            oturumlistesi.oturum_guid = item.oturum_guid.getguid();
                            cevap = oturumlistesi.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }

                            snv_no++;
                        }

                        dersListesi.Temizle();
                        snv_no = 1;
                        // Same cross-session numbering as edit mode; no answer-key rows are
                        // created in create mode.
                        foreach (var derslist in sinav.snv_oturumbilgileri)
                        {
                            foreach (var ders in derslist.oturum_derslistesi.Where(x => x.sdl_oturumguid == derslist.oturum_guid))
                            {
                                dersListesi.sdl_createdate = DateTime.Now;
                                dersListesi.sdl_createuser = o.session.userid;
                                dersListesi.sdl_lastupdate = DateTime.Now;
                                dersListesi.sdl_lastupuser = o.session.userid;
                                dersListesi.sdl_oturumguid = derslist.oturum_guid.getguid();
                                dersListesi.sdl_dersguid = ders.sdl_dersguid.getguid();
                                dersListesi.sdl_aciklama = ders.sdl_aciklama.getstring();
                                dersListesi.sdl_sirano = snv_no;
                                dersListesi.sdl_httppath = ders.sdl_httppath.getstring();
                                dersListesi.sdl_sorusayisi = ders.sdl_sorusayisi.Tamsayi();

                                dersListesi.sdl_guid = ders.sdl_guid.getguid();
                                cevap = dersListesi.Insert(cmd);

                                if (!cevap.Basarili)
                                {
                                    tr.Rollback();
                                    return cevap;
                                }

                                snv_no++;
                            }
                        }
                    }

                    // Commit is reached only after every write in whichever branch ran has
                    // reported success.
                    tr.Commit();
                }
                // Replaces the last write's DefaultReturn text with a fixed success message.
                cevap.Basarili = true;
                cevap.Sonuc = "Sınav Kayıt İşlemi Başarılı Şekilde Tamamlanmıştır!";
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown before the transaction starts, returns
                // Basarili false with the full exception text; the transaction is not committed on
                // this path.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }


            return cevap;
        }
        /// <summary>
        /// Lists exams of the current branch and academic year; remote mode sends an empty argument
        /// list, so the API side has to resolve branch and year itself.
        /// </summary>
        public DefaultReturn SinavListesi()
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavListesiLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavListesi", new List<string>() { }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Reads the exam list directly with a joined query; the result is the raw table as JSON,
        /// so callers receive column names exactly as aliased in the SQL.
        /// </summary>
        public DefaultReturn SinavListesiLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_BRANS_LISTESI sinavbranslisi = new Tablolar.REEL_SINAV_BRANS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_KITAPCIKLARI sinavkitapciklari = new Tablolar.REEL_SINAV_KITAPCIKLARI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI sinavoturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    // Returns one row per session, not per exam, because of the inner join: an
                    // exam with three sessions appears three times and an exam with no session
                    // does not appear. Rows are restricted to the session's branch code and
                    // academic year and ordered by session start, latest first; the type name
                    // comes from the function evvavofn_0_SinavTurAdi.
                    cmd.CommandText = "select  dbo.evvavofn_0_SinavTurAdi(snv_tipguid) as snv_tipismi,snv_adi,snv_tarih,oturum_adi,oturum_onlinetarih,oturum_dakika,oturum_guid,snv_guid,snv_formtipi from REEL_SINAV_TANIMI with(nolock)\r\n" +
                        "INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on oturum_sinavguid = snv_guid\r\n" +
                        "where snv_subekodu = @subekodu and snv_akademikyil = @akademikyil\r\n" +
                        "order by oturum_onlinetarih desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@subekodu", session.evvavo.subekodu);
                    cmd.Parameters.AddWithValue("@akademikyil", session.evvavo.akademikyil);
                    SqlDataAdapter sinavsonuctable = new SqlDataAdapter(cmd);
                    DataTable sinavsonuctbl = new DataTable();
                    sinavsonuctable.Fill(sinavsonuctbl);
                    cevap.Basarili = true;
                    // An empty result is still a success with an empty JSON table in Sonuc.
                    cevap.Sonuc = sinavsonuctbl.tojson();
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
        /// Web variant of the exam list; remote mode forwards ipucu as its only argument.
        /// </summary>
        public DefaultReturn SinavListesiWeb(string ipucu)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavListesiLokalWeb(ipucu);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavListesiWeb", new List<string>() { ipucu }, session, GetType().Name);
            }

            return cevap;
        }
        public DefaultReturn SinavListesiLokalWeb(string ipucu)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();

                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_BRANS_LISTESI sinavbranslisi = new Tablolar.REEL_SINAV_BRANS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_KITAPCIKLARI sinavkitapciklari = new Tablolar.REEL_SINAV_KITAPCIKLARI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI sinavoturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    // Lists every exam in the table with no branch or year filter, ordered by
                    // snv_id; guid and name each appear twice, once under a caption column and
                    // once under the raw column name.
                    cmd.CommandText = "select snv_guid as [Kayıt ID],snv_guid, snv_adi as [Sınav Adı],snv_adi from REEL_SINAV_TANIMI with(nolock) order by snv_id";
                    cmd.Parameters.Clear();
                    SqlDataAdapter sinavsonuctable = new SqlDataAdapter(cmd);
                    DataTable sinavsonuctbl = new DataTable();
                    sinavsonuctable.Fill(sinavsonuctbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = sinavsonuctbl.tojson();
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
        /// Branch list of an exam; remote mode calls the generic apireel/api_1/VeritabaniGetir
        /// route with the exam guid as its only argument.
        /// </summary>
        public DefaultReturn SinavBransListesi(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavBransListesiLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_1/VeritabaniGetir", new List<string>() { sinavguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Fails with a not-found message when the exam guid has no row; otherwise returns the
        /// exam's branch entries joined to REEL_BRANSLAR in sbl_sirano order. The inner join drops
        /// entries whose branch row is missing.
        /// </summary>
        public DefaultReturn SinavBransListesiLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_BRANS_LISTESI branslist = new Tablolar.REEL_SINAV_BRANS_LISTESI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    cmd.CommandText = "select sbl_guid,sbl_sirano,sbl_sorusayisi,sbl_bransguid,sbl_simge,brans_adi from REEL_SINAV_BRANS_LISTESI with(nolock) INNER JOIN REEL_BRANSLAR with(nolock) on brans_guid=sbl_bransguid where sbl_sinavguid=@sinavguid order by sbl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<REEL_SINAV_BRANS_LISTESI> data = new List<REEL_SINAV_BRANS_LISTESI>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each DataRow is mapped by hand: sbl_bransguid lands in brans_guid and
                        // sbl_simge in brans_kodu, so the model's brans fields carry the joined
                        // and renamed values.
                        REEL_SINAV_BRANS_LISTESI item = new REEL_SINAV_BRANS_LISTESI();
                        item.sbl_guid = dt.Rows[i]["sbl_guid"].getguid();
                        item.sbl_sirano = dt.Rows[i]["sbl_sirano"].Tamsayi();
                        item.sbl_sorusayisi = dt.Rows[i]["sbl_sorusayisi"].Tamsayi();

                        item.brans_guid = dt.Rows[i]["sbl_bransguid"].getguid();
                        item.brans_kodu = dt.Rows[i]["sbl_simge"].getstring();
                        item.brans_adi = dt.Rows[i]["brans_adi"].getstring();

                        data.Add(item);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = data.tojson();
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
        /// Subject list of an exam; remote mode posts the exam guid to the api_1123 route named
        /// SinavDersListesiLokal.
        /// </summary>
        public DefaultReturn SinavDersListesi(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavDersListesiLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavDersListesiLokal", new List<string>() { sinavguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Confirms the exam exists, then lists its subjects across all sessions, ordered by
        /// session number and then by subject order.
        /// </summary>
        public DefaultReturn SinavDersListesiLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI dersList = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    // The join chain subject, course, session, exam limits rows to this exam;
                    // subjects whose course row is missing are dropped by the inner join, and
                    // oturum_no is aliased so it can be read as sdl_oturumno.
                    cmd.CommandText = "select sdl_guid,sdl_sirano,sdl_sorusayisi,sdl_dersguid,sdl_aciklama,ders_adi,sdl_oturumguid,oturum_no as sdl_oturumno from REEL_SINAV_DERS_LISTESI with(nolock)\r\n" +
                        "INNER join REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid\r\n" +
                        "INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on oturum_guid = sdl_oturumguid\r\n" +
                        "INNER JOIN REEL_SINAV_TANIMI with(nolock) on snv_guid = oturum_sinavguid\r\n" +
                        "where snv_guid = @sinavguid order by oturum_no,sdl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<REEL_SINAV_DERS_LISTESI> data = new List<REEL_SINAV_DERS_LISTESI>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        REEL_SINAV_DERS_LISTESI item = new REEL_SINAV_DERS_LISTESI();
                        item.sdl_guid = dt.Rows[i]["sdl_guid"].getguid();
                        item.sdl_sirano = dt.Rows[i]["sdl_sirano"].Tamsayi();
                        item.sdl_sorusayisi = dt.Rows[i]["sdl_sorusayisi"].Tamsayi();

                        item.sdl_dersguid = dt.Rows[i]["sdl_dersguid"].getguid();
                        item.sdl_dersadi = dt.Rows[i]["ders_adi"].getstring();

                        item.sdl_oturumguid = dt.Rows[i]["sdl_oturumguid"].getguid();
                        item.sdl_oturumno = dt.Rows[i]["sdl_oturumno"].Tamsayi();

                        data.Add(item);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = data.tojson();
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
        /// Booklet list of a session; remote mode calls the generic VeritabaniGetir route with the
        /// session guid.
        /// </summary>
        public DefaultReturn SinavKitapcikListesi(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKitapcikListesiLokal(oturumguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_1/VeritabaniGetir", new List<string>() { oturumguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Reads booklet names stored as a JSON string list on the session row and numbers them
        /// from 1 in stored order. Example: a stored list of A and B returns the entries (1, A) and
        /// (2, B). No booklet table is queried.
        /// </summary>
        public DefaultReturn SinavKitapcikListesiLokal(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_OTURUMBILGILERI oturum = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", oturumguid);
                    if (oturum.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Oturum Kaydı Bulunamadı!";
                        return cevap;
                    }

                    List<string> kitapciklist = JsonConvert.DeserializeObject<List<string>>(oturum.oturum_kitapciklistesi);
                    List<REEL_SINAV_KITAPCIKLARI> data = new List<REEL_SINAV_KITAPCIKLARI>();
                    for (int i = 0; i < kitapciklist.Count; i++)
                    {
                        REEL_SINAV_KITAPCIKLARI item = new REEL_SINAV_KITAPCIKLARI();
                        item.sk_sirano = i + 1;
                        item.sk_kitapcikadi = kitapciklist[i];

                        data.Add(item);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = data.tojson();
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
        /// Class-level list; remote mode sends an empty argument list to the generic
        /// VeritabaniGetir route.
        /// </summary>
        public DefaultReturn SinifDuzeyListesi()
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinifDuzeyListesiLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_1/VeritabaniGetir", new List<string>() { }, session, GetType().Name);
            }

            return cevap;
        }
        public DefaultReturn SinifDuzeyListesiLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandTimeout = 0;
                    // All class levels with guid, code and name, ordered by snf_sirano and
                    // returned as the table's JSON; no exam, branch or year filter applies.
                    cmd.CommandText = "select snf_guid, snf_kodu,snf_adi from REEL_SINIFLAR with(nolock) order by snf_sirano";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    cevap.Basarili = true;
                    cevap.Sonuc = dt.tojson();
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
        /// Unit list for one course of an exam; remote mode posts both guids as strings in exam,
        /// course order.
        /// </summary>
        public DefaultReturn SinavUniteListesi(Guid sinavguid,Guid dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavUniteListesiLokal(sinavguid,dersguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavUniteListesi", new List<string>() { sinavguid.ToString(),dersguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Returns curriculum units for the course's branch, kept only where the unit's class level
        /// is one of the class levels of sections this exam is distributed to. An exam with no
        /// distribution rows therefore always yields an empty list.
        /// </summary>
        public DefaultReturn SinavUniteListesiLokal(Guid sinavguid,Guid dersguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    List<REEL_UNITELER> data = new List<REEL_UNITELER>();
                    List<REEL_SINIF_SUBELERI> dssnfsube = new List<REEL_SINIF_SUBELERI>();

                    cmd.CommandText = "select ders_bransguid from REEL_DERSLER with(nolock) where ders_guid=@dersguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", dersguid);
                    // The course's branch guid is read with ExecuteScalar, which returns only the
                    // first column of the first row.
                    Guid bransguid = cmd.ExecuteScalar().getguid();

                    // The stored procedure receives the branch guid, not the course guid; its rows
                    // are typed by column name through JSON.
                    cmd.CommandText = "exec reelsp_1123_SinavUniteListesi @bransguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bransguid", bransguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    data =  JsonConvert.DeserializeObject<List<REEL_UNITELER>>(dt.tojson());

                    // Distinct class levels, via group by, of all class sections linked to this
                    // exam through REEL_SINAV_DAGITIM_SINIFSUBESI.
                    cmd.CommandText = "select snfsube_sinifduzeyguid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid in (\r\n" +
                        "                    select dag_snfsube_sinifsubeguid from REEL_SINAV_DAGITIM_SINIFSUBESI with(nolock) where dag_snfsube_sinavguid = @sinavguid)\r\n" +
                        "                    group by snfsube_sinifduzeyguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    dssnfsube = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(dt.tojson());

                    // Keeps a unit when any distributed class level equals its
                    // unite_sinifduzeyi_guid. Example: the exam is distributed to sections of
                    // levels L1 and L2; units of L1 or L2 stay, a unit of L3 is dropped.
                    var _data = data.Where(x => dssnfsube.Any(s => x.unite_sinifduzeyi_guid.Equals(s.snfsube_sinifduzeyguid))).ToList();

                    cevap.Basarili = true;
                    cevap.Sonuc = _data.tojson();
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
        /// Topic list for a course and unit of an exam; remote mode posts the three guids as
        /// strings in exam, course, unit order.
        /// </summary>
        public DefaultReturn SinavKonuListesi(Guid sinavguid,Guid dersguid,Guid uniteguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKonuListesiLokal(sinavguid, dersguid,uniteguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKonuListesi", new List<string>() { sinavguid.ToString(), dersguid.ToString(), uniteguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Same shape as the unit lookup: confirm the exam, fetch topics for course and unit
        /// through a stored procedure, then keep only topics whose konu_sinifduzeyguid is among the
        /// exam's distributed class levels.
        /// </summary>
        public DefaultReturn SinavKonuListesiLokal(Guid sinavguid,Guid dersguid,Guid uniteguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    List<REEL_KONULAR> data = new List<REEL_KONULAR>();
                    List<REEL_SINIF_SUBELERI> dssnfsube = new List<REEL_SINIF_SUBELERI>();

                    cmd.CommandText = "exec reelsp_1123_SinavKonuListesi @dersguid,@uniteguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", dersguid);
                    cmd.Parameters.AddWithValue("@uniteguid", uniteguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    data = JsonConvert.DeserializeObject<List<REEL_KONULAR>>(dt.tojson());

                    cmd.CommandText = "select snfsube_sinifduzeyguid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid in (\r\n" +
                        "                    select dag_snfsube_sinifsubeguid from REEL_SINAV_DAGITIM_SINIFSUBESI with(nolock) where dag_snfsube_sinavguid = @sinavguid)\r\n" +
                        "                    group by snfsube_sinifduzeyguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    dssnfsube = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(dt.tojson());

                    var _data = data.Where(x => dssnfsube.Any(s => x.konu_sinifduzeyguid.Equals(s.snfsube_sinifduzeyguid))).ToList();

                    cevap.Basarili = true;
                    cevap.Sonuc = _data.tojson();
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
        /// Subtopic list narrowed by course, unit and topic; remote mode posts the four guids as
        /// strings in that order.
        /// </summary>
        public DefaultReturn SinavAltKonuListesi(Guid sinavguid, Guid dersguid, Guid uniteguid, Guid konuguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavAltKonuListesiLokal(sinavguid, dersguid, uniteguid, konuguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavAltKonuListesi", new List<string>() { sinavguid.ToString(), dersguid.ToString(), uniteguid.ToString(), konuguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Subtopics are filtered on altkonu_sinifguid against the distributed class levels, using
        /// the same class-level query as the unit and topic lookups.
        /// </summary>
        public DefaultReturn SinavAltKonuListesiLokal(Guid sinavguid,Guid dersguid,Guid uniteguid,Guid konuguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    List<REEL_ALT_KONULAR> data = new List<REEL_ALT_KONULAR>();
                    List<REEL_SINIF_SUBELERI> dssnfsube = new List<REEL_SINIF_SUBELERI>();

                    cmd.CommandText = "exec reelsp_1123_SinavAltKonuListesi @dersguid,@uniteguid,@konuguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", dersguid);
                    cmd.Parameters.AddWithValue("@uniteguid", uniteguid);
                    cmd.Parameters.AddWithValue("@konuguid", konuguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    data = JsonConvert.DeserializeObject<List<REEL_ALT_KONULAR>>(dt.tojson());

                    cmd.CommandText = "select snfsube_sinifduzeyguid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid in (\r\n" +
                        "                    select dag_snfsube_sinifsubeguid from REEL_SINAV_DAGITIM_SINIFSUBESI with(nolock) where dag_snfsube_sinavguid = @sinavguid)\r\n" +
                        "                    group by snfsube_sinifduzeyguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    dssnfsube = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(dt.tojson());

                    var _data = data.Where(x => dssnfsube.Any(s => x.altkonu_sinifguid.Equals(s.snfsube_sinifduzeyguid))).ToList();

                    cevap.Basarili = true;
                    cevap.Sonuc = _data.tojson();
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
        /// Learning-outcome list narrowed down to a subtopic; remote mode posts all five guids as
        /// strings.
        /// </summary>
        public DefaultReturn SinavKazanimListesi(Guid sinavguid,Guid dersguid,Guid uniteguid,Guid konuguid,Guid altkonuguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKazanimListesiLokal(sinavguid,dersguid,uniteguid,konuguid,altkonuguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKazanimListesi", new List<string>() { sinavguid.ToString(), dersguid.ToString(), uniteguid.ToString(), konuguid.ToString(), altkonuguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Passes the four curriculum guids to the stored procedure and filters on
        /// kazanim_sinifduzeyguid; each step of the unit, topic, subtopic, outcome chain repeats
        /// the exam check and the class-level filter.
        /// </summary>
        public DefaultReturn SinavKazanimListesiLokal(Guid sinavguid,Guid dersguid,Guid uniteguid,Guid konuguid,Guid altkonuguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    List<REEL_KAZANIMLAR> data = new List<REEL_KAZANIMLAR>();
                    List<REEL_SINIF_SUBELERI> dssnfsube = new List<REEL_SINIF_SUBELERI>();

                    cmd.CommandText = "exec reelsp_1123_SinavKazanimListesi @dersguid,@uniteguid,@konuguid,@altkonuguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dersguid", dersguid);
                    cmd.Parameters.AddWithValue("@uniteguid", uniteguid);
                    cmd.Parameters.AddWithValue("@konuguid", konuguid);
                    cmd.Parameters.AddWithValue("@altkonuguid", altkonuguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    data = JsonConvert.DeserializeObject<List<REEL_KAZANIMLAR>>(dt.tojson());

                    cmd.CommandText = "select snfsube_sinifduzeyguid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_guid in (\r\n" +
                        "                    select dag_snfsube_sinifsubeguid from REEL_SINAV_DAGITIM_SINIFSUBESI with(nolock) where dag_snfsube_sinavguid = @sinavguid)\r\n" +
                        "                    group by snfsube_sinifduzeyguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    dssnfsube = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(dt.tojson());

                    var _data = data.Where(x => dssnfsube.Any(s => x.kazanim_sinifduzeyguid.Equals(s.snfsube_sinifduzeyguid))).ToList();

                    cevap.Basarili = true;
                    cevap.Sonuc = _data.tojson();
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
        /// Online session view for the signed-in user; remote mode posts the session guid.
        /// </summary>
        public DefaultReturn OturumDetay(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = OturumDetayLokal(oturumguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/OturumDetay", new List<string>() { oturumguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Builds the session view for the current user: header fields, remaining minutes, and for
        /// each subject its questions from the master answer key with the user's saved answer
        /// marked among the session's options. Numbering follows cvpms_soruno and booklets are not
        /// considered here.
        /// </summary>
        public DefaultReturn OturumDetayLokal(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb.getstring());
                    SqlCommand cmd = cn.CreateCommand();
                    Tablolar.REEL_ONLINE_SINAV_RESPONSE response = new Tablolar.REEL_ONLINE_SINAV_RESPONSE(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI oturum = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    REEL_SINAV_OTURUMBILGILERI oturumdetay = new REEL_SINAV_OTURUMBILGILERI();
                    List<REEL_ONLINE_SINAV_RESPONSE> response_list = new List<REEL_ONLINE_SINAV_RESPONSE>();

                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", oturumguid);
                    if (oturum.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Oturum Detayı Bulunamadı!";
                        return cevap;
                    }

                    oturumdetay.oturum_adi = oturum.oturum_adi;
                    oturumdetay.oturum_aktif = oturum.oturum_aktif;
                    oturumdetay.oturum_bitistarihi = oturum.oturum_bitistarihi;
                    oturumdetay.oturum_baslangictarihi = oturum.oturum_baslangictarihi;
                    oturumdetay.oturum_sureli = oturum.oturum_sureli;
                    // Remaining time is the session start plus its duration minus now, truncated
                    // toward zero. Example: start 10:00, 40 minutes, now 10:25:30 gives 14.5
                    // minutes, reported as 14; after the end the value turns negative. Untimed
                    // sessions report 0.
                    if (oturumdetay.oturum_sureli)
                    {
                        DateTime kalansure = oturum.oturum_onlinetarih.AddMinutes(oturum.oturum_dakika);
                        TimeSpan calan = kalansure - DateTime.Now;
                        oturumdetay.oturum_dakika = (int)calan.TotalMinutes;
                    }
                    else
                    {
                        oturumdetay.oturum_dakika = 0;
                    }
                    oturumdetay.oturum_no = oturum.oturum_no;
                    // Option letters stored as JSON on the session; every question below gets one
                    // entry per letter.
                    oturumdetay.oturum_secenekler = JsonConvert.DeserializeObject<List<string>>(oturum.oturum_secenekler);

                    cmd.CommandText = "select sdl_guid, sdl_dersguid,sdl_aciklama,sdl_sirano,ders_adi, sdl_httppath from REEL_SINAV_DERS_LISTESI with(nolock)\r\n" +
                        "                    INNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid\r\n" +
                        "                    where sdl_oturumguid = @oturumguid order by sdl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter dersdt = new SqlDataAdapter(cmd);
                    DataTable dersTbl = new DataTable();
                    dersdt.Fill(dersTbl);

                    // All of this user's answers for the session are loaded once and matched in
                    // memory per question rather than queried per question.
                    cmd.CommandText = "select response_cvpmsguid,response_cevap from REEL_ONLINE_SINAV_RESPONSE with(nolock) where response_userid=@userid and response_oturumguid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter cevapdt = new SqlDataAdapter(cmd);
                    DataTable cevapTbl = new DataTable();
                    cevapdt = new SqlDataAdapter(cmd);
                    cevapdt.Fill(cevapTbl);
                    response_list = JsonConvert.DeserializeObject<List<REEL_ONLINE_SINAV_RESPONSE>>(cevapTbl.tojson());

                    for (int i = 0; i < dersTbl.Rows.Count; i++)
                    {
                        REEL_SINAV_DERS_LISTESI dersitem = new REEL_SINAV_DERS_LISTESI();
                        dersitem.sdl_guid = dersTbl.Rows[i]["sdl_guid"].getguid();
                        dersitem.sdl_sirano = dersTbl.Rows[i]["sdl_sirano"].Tamsayi();
                        dersitem.sdl_dersguid = dersTbl.Rows[i]["sdl_dersguid"].getguid();
                        dersitem.sdl_aciklama = dersTbl.Rows[i]["sdl_aciklama"].getstring();
                        dersitem.sdl_dersadi = dersTbl.Rows[i]["ders_adi"].getstring();
                        dersitem.sdl_httppath = dersTbl.Rows[i]["sdl_httppath"].getstring();

                        // One answer-key query per subject, reusing cmd, with rows ordered by
                        // question number.
                        cmd.CommandText = "select cvpms_guid, cvpms_soruno from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_sdlguid = @sdlguid order by cvpms_soruno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sdlguid", dersitem.sdl_guid);
                        SqlDataAdapter soradt = new SqlDataAdapter(cmd);
                        DataTable soraTbl = new DataTable();
                        soradt.Fill(soraTbl);

                        for (int j = 0; j < soraTbl.Rows.Count; j++)
                        {
                            REEL_ONLINE_SORULAR soru = new REEL_ONLINE_SORULAR();
                            soru.cvpms_guid = soraTbl.Rows[j]["cvpms_guid"].getguid();
                            soru.cvpms_soruno = soraTbl.Rows[j]["cvpms_soruno"].Tamsayi();
                            // A question with no saved response gets an empty user answer, which
                            // matches no option letter, so nothing is checked for it.
                            REEL_ONLINE_SINAV_RESPONSE resp = response_list.Find(x => x.response_cvpmsguid == soru.cvpms_guid);
                            if (resp == null)
                            {
                                soru.cvpms_usercevap = "";
                            }
                            else
                            {
                                soru.cvpms_usercevap = resp.response_cevap.getstring();
                            }

                            foreach (var item in oturumdetay.oturum_secenekler)
                            {
                                soru.cvpms_secenekler.Add(new REEL_ONLINE_SINAV_SECENEKLER() { option_baslik = item, option_checked = false });
                            }

                            // At most one option is checked, the first whose title equals the
                            // saved answer. Example: saved answer C with options A to E checks
                            // only C.
                            REEL_ONLINE_SINAV_SECENEKLER userselopt = soru.cvpms_secenekler.Find(x => x.option_baslik == soru.cvpms_usercevap);
                            if (userselopt != null)
                            {
                                userselopt.option_checked = true;
                            }
                            dersitem.sdl_sorulistesi.Add(soru);
                        }

                        // The reported question count is the number of answer-key rows found, not
                        // the stored sdl_sorusayisi.
                        dersitem.sdl_sorusayisi = dersitem.sdl_sorulistesi.Count;

                        oturumdetay.oturum_derslistesi.Add(dersitem);
                    }

                    cevap.Basarili = true;
                    cevap.Sonuc = oturumdetay.tojson();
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
        /// Saves a batch of answers; remote mode posts the answer list as its only argument.
        /// </summary>
        public DefaultReturn OturumCevap(List<REEL_ONLINE_SINAV_RESPONSE> cevap, string kitapcikturu)
        {
            DefaultReturn cevap1 = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap1 = OturumCevapLokal(cevap, kitapcikturu);
            }
            else
            {
                cevap1 = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/OturumCevap", new List<string>() { cevap.tojson() }, session, GetType().Name);
            }

            return cevap1;
        }
        /// <summary>
        /// Upserts each answer keyed by current user, session and question guid. Answers are
        /// written one at a time with no transaction, so a failing insert or update returns at once
        /// and earlier answers of the batch stay stored. An empty batch returns the success message
        /// without writing.
        /// </summary>
        public DefaultReturn OturumCevapLokal(List<REEL_ONLINE_SINAV_RESPONSE> cevap, string kitapcikturu)
        {
            DefaultReturn cevap1 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb.getstring());
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    Tablolar.REEL_ONLINE_SINAV_RESPONSE response = new Tablolar.REEL_ONLINE_SINAV_RESPONSE(cmd);

                    // This check runs after the connection opens, so an empty batch still opens
                    // and closes one connection.
                    if (cevap.Count == 0)
                    {
                        cevap1.Basarili = true;
                        cevap1.Sonuc = "Cevaplarınız Başarılı Şekilde Kayıt Edilmiştir!";
                        return cevap1;
                    }

                    foreach (var cvp in cevap)
                    {
                        cmd.CommandText = "select * from REEL_ONLINE_SINAV_RESPONSE with(nolock) where response_userid=@userid and response_oturumguid=@oturumguid and response_cvpmsguid=@soruguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@oturumguid", cvp.response_oturumguid.getguid());
                        cmd.Parameters.AddWithValue("@soruguid", cvp.response_cvpmsguid.getguid());
                        // An existing response only gets its answer text and last-update time
                        // changed; its guid and creation time stay as stored.
                        if (response.ReadData(cmd))
                        {
                            response.response_lastupdate = DateTime.Now;
                            response.response_cevap = cvp.response_cevap.getstring();
                            cevap1 = response.Update(cmd);
                            if (!cevap1.Basarili)
                            {
                                return cevap1;
                            }
                        }
                        else
                        {
                            // The same response object serves every item; each insert gets a new
                            // guid and takes the user id from the session, never from the incoming
                            // item.
                            response.response_guid = Guid.NewGuid();
                            response.response_createdate = DateTime.Now;
                            response.response_lastupdate = DateTime.Now;
                            response.response_userid = o.session.userid;
                            response.response_oturumguid = cvp.response_oturumguid.getguid();
                            response.response_cvpmsguid = cvp.response_cvpmsguid.getguid();
                            response.response_cevap = cvp.response_cevap.getstring();
                            cevap1 = response.Insert(cmd);
                            if (!cevap1.Basarili)
                            {
                                return cevap1;
                            }
                        }
                    }
                }
                cevap1.Basarili = true;
                cevap1.Sonuc = "Cevaplarınız Başarılı Şekilde Kayıt Edilmiştir!";
            }
            catch (Exception ex)
            {
                cevap1.Basarili = false;
                cevap1.Sonuc = ex.ToString();
                return cevap1;
            }

            return cevap1;
        }


        /****************** SINAV İŞLEMLERİ ***********************/
        private List<string> SecenekListesi(int seceneksayisi)
        {
            // Option letters run A through G, so the count must be between 0 and 7: 5 gives A to
            // E, 0 or a negative count gives an empty list, and 8 or more indexes past the array
            // and throws, which the calling ...Lokal method's catch turns into a failed result.
            string[] harfler = new string[7] { "A", "B", "C", "D", "E", "F", "G" };
            List<string> _secenekler = new List<string>();
            for (int i = 0; i < seceneksayisi; i++)
            {
                _secenekler.Add(harfler[i]);
            }
            return _secenekler;
        }
        /// <summary>
        /// Full exam details for editing; remote mode posts the exam guid.
        /// </summary>
        public DefaultReturn SinavDetay(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavDetayLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavDetay", new List<string>() { sinavguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Loads an exam with its sessions by oturum_no and each session's subjects by sdl_sirano
        /// into one REEL_SINAV_TANIMI model. Unlike SinavKopyalaDetayLokal, every stored guid is
        /// kept, so sending the result back to Kaydet takes the edit path.
        /// </summary>
        public DefaultReturn SinavDetayLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                REEL_SINAV_TANIMI sinavdetay = new REEL_SINAV_TANIMI();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI sinavderslistesi = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI sinavoturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    sinavdetay.snv_guid = sinavtanimi.snv_guid;
                    sinavdetay.snv_tarih = sinavtanimi.snv_tarih;
                    sinavdetay.snv_adi = sinavtanimi.snv_adi;
                    sinavdetay.snv_bolensayisi = sinavtanimi.snv_bolensayisi;
                    sinavdetay.snv_puanguid = sinavtanimi.snv_puanguid;
                    sinavdetay.snv_tipguid = sinavtanimi.snv_tipguid;
                    sinavdetay.snv_online = sinavtanimi.snv_online;
                    sinavdetay.snv_formtipi = sinavtanimi.snv_formtipi;
                    // The stored option JSON is deserialized as it is rather than rebuilt from the
                    // count.
                    sinavdetay.snv_secenekler = JsonConvert.DeserializeObject<List<string>>(sinavtanimi.snv_secenekleri);
                    sinavdetay.snv_seceneksayisi = sinavtanimi.snv_seceneksayisi;
                    sinavdetay.snv_oturumbilgileri = new List<REEL_SINAV_OTURUMBILGILERI>();

                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid order by oturum_no";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavtanimi.snv_guid);
                    SqlDataAdapter oturumdt = new SqlDataAdapter(cmd);
                    DataTable oturumTbl = new DataTable();
                    oturumdt.Fill(oturumTbl);

                    for (int i = 0; i < oturumTbl.Rows.Count; i++)
                    {
                        REEL_SINAV_OTURUMBILGILERI item = new REEL_SINAV_OTURUMBILGILERI();
                        item.oturum_guid = oturumTbl.Rows[i]["oturum_guid"].getguid();
                        item.oturum_no = oturumTbl.Rows[i]["oturum_no"].Tamsayi();
                        item.oturum_adi = oturumTbl.Rows[i]["oturum_adi"].getstring();
                        item.oturum_aktif = oturumTbl.Rows[i]["oturum_aktif"].getbool();
                        item.oturum_baslangictarihi = oturumTbl.Rows[i]["oturum_baslangictarihi"].getdate();
                        item.oturum_bitistarihi = oturumTbl.Rows[i]["oturum_bitistarihi"].getdate();
                        item.oturum_onlinetarih = oturumTbl.Rows[i]["oturum_onlinetarih"].getdate();
                        item.oturum_sureli = oturumTbl.Rows[i]["oturum_sureli"].getbool();
                        item.oturum_dakika = oturumTbl.Rows[i]["oturum_dakika"].Tamsayi();
                        item.oturum_sinavguid = oturumTbl.Rows[i]["oturum_sinavguid"].getguid();
                        item.oturum_optikguid = oturumTbl.Rows[i]["oturum_optikguid"].getguid();
                        item.oturum_optikhttppath = oturumTbl.Rows[i]["oturum_optikhttppath"].getstring();
                        item.oturum_secenekler = JsonConvert.DeserializeObject<List<string>>(oturumTbl.Rows[i]["oturum_secenekler"].getstring());
                        item.oturum_kitapciklistesi = JsonConvert.DeserializeObject<List<string>>(oturumTbl.Rows[i]["oturum_kitapciklistesi"].getstring());
                        // The booklet count is derived from the stored list's length, not read
                        // from the oturum_kitapciksayisi column.
                        item.oturum_kitapciksayisi = item.oturum_kitapciklistesi.Count;
                        // The stored integer is cast to the OPTIK_FORM_BASLIK enum that
                        // SanalOptikFormOturumDetayLokal switches on.
                        item.oturum_optik_form_baslik = (OPTIK_FORM_BASLIK)oturumTbl.Rows[i]["oturum_optik_form_baslik"].Tamsayi();

                        // One query per session; the join to REEL_DERSLER supplies ders_adi and
                        // drops subjects whose course row is missing.
                        cmd.CommandText = "select * from REEL_SINAV_DERS_LISTESI with(nolock) INNER JOIN REEL_DERSLER on ders_guid=sdl_dersguid where sdl_oturumguid=@sdl_oturumguid order by sdl_sirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sdl_oturumguid", item.oturum_guid);
                        SqlDataAdapter derslistesidt = new SqlDataAdapter(cmd);
                        DataTable derslistesiTbl = new DataTable();
                        derslistesidt.Fill(derslistesiTbl);
                        for (int j = 0; j < derslistesiTbl.Rows.Count; j++)
                        {
                            REEL_SINAV_DERS_LISTESI dersitem = new REEL_SINAV_DERS_LISTESI();
                            dersitem.sdl_guid = derslistesiTbl.Rows[j]["sdl_guid"].getguid();
                            dersitem.sdl_oturumguid = derslistesiTbl.Rows[j]["sdl_oturumguid"].getguid();
                            dersitem.sdl_sirano = derslistesiTbl.Rows[j]["sdl_sirano"].Tamsayi();
                            dersitem.sdl_sorusayisi = derslistesiTbl.Rows[j]["sdl_sorusayisi"].Tamsayi();
                            dersitem.sdl_dersguid = derslistesiTbl.Rows[j]["sdl_dersguid"].getguid();
                            dersitem.sdl_aciklama = derslistesiTbl.Rows[j]["sdl_aciklama"].getstring();
                            dersitem.sdl_dersadi = derslistesiTbl.Rows[j]["ders_adi"].getstring();
                            dersitem.sdl_httppath = derslistesiTbl.Rows[j]["sdl_httppath"].getstring();
                            item.oturum_derslistesi.Add(dersitem);
                        }
                        sinavdetay.snv_oturumbilgileri.Add(item);
                    }
                    cevap.Basarili = true;
                    cevap.Sonuc = sinavdetay.tojson();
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
        /// Exam delete; remote mode posts the exam guid.
        /// </summary>
        public DefaultReturn SinavSil(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavSilLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavSil", new List<string>() { sinavguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Deletes an exam in child-to-parent order: subject rows of each session, then the
        /// sessions, then the exam row. It issues no deletes against answer-key, distribution or
        /// response tables and runs without a transaction, so a failure part-way leaves the earlier
        /// deletes in place.
        /// </summary>
        public DefaultReturn SinavSilLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI sinavderslistesi = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI sinavoturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    cmd.CommandText = "select oturum_guid from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid order by oturum_no";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavtanimi.snv_guid);
                    SqlDataAdapter oturumdt = new SqlDataAdapter(cmd);
                    DataTable oturumTbl = new DataTable();
                    oturumdt.Fill(oturumTbl);

                    // One delete per session guid read above; the session rows themselves are
                    // removed together afterwards by exam guid.
                    for (int i = 0; i < oturumTbl.Rows.Count; i++)
                    {
                        cmd.CommandText = "delete REEL_SINAV_DERS_LISTESI where sdl_oturumguid=@sdl_oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sdl_oturumguid", oturumTbl.Rows[i]["oturum_guid"].getguid());
                        cmd.ExecuteNonQuery();
                    }

                    cmd.CommandText = "delete REEL_SINAV_OTURUMBILGILERI where oturum_sinavguid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavtanimi.snv_guid);
                    cmd.ExecuteNonQuery();

                    // The exam row goes last, after no session or subject row refers to it any
                    // more.
                    cmd.CommandText = "delete REEL_SINAV_TANIMI where snv_guid=@sinavguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavtanimi.snv_guid);
                    cmd.ExecuteNonQuery();

                    cevap.Basarili = true;
                    cevap.Sonuc = "Sınav Silme İşlemi Başarılı Şekilde Tamamlanmıştır!";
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
        /// Exam list of the signed-in user; remote mode sends an empty argument list.
        /// </summary>
        public DefaultReturn KullaniciSinavListesi()
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = KullaniciSinavListesiLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/KullaniciSinavListesi", new List<string>() { }, session, GetType().Name);
            }
            return cevap;
        }
        /// <summary>
        /// Lists exams visible to the signed-in user through evvavosp_1123_SinavListesi, adding a
        /// formatted start string and the minutes left until the start.
        /// </summary>
        public DefaultReturn KullaniciSinavListesiLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {


                List<REEL_OGRENCI_SINAV_LISTESI> data = new List<REEL_OGRENCI_SINAV_LISTESI>();
                DataTable dt = new DataTable();
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec evvavosp_1123_SinavListesi @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        REEL_OGRENCI_SINAV_LISTESI item = new REEL_OGRENCI_SINAV_LISTESI();
                        item.snv_turu = dt.Rows[i]["snv_turu"].getstring();
                        item.snv_adi = dt.Rows[i]["snv_adi"].getstring();
                        item.snv_tarih = dt.Rows[i]["snv_tarih"].getdate();
                        item.oturum_onlinetarih = dt.Rows[i]["oturum_onlinetarih"].getdate();
                        // oturum_dakika is read as text here, unlike the integer used for session
                        // rows elsewhere in this class.
                        item.oturum_dakika = dt.Rows[i]["oturum_dakika"].getstring();
                        item.oturum_adi = dt.Rows[i]["oturum_adi"].getstring();
                        item.oturum_guid = dt.Rows[i]["oturum_guid"].getguid();
                        item.oturum_aktif = dt.Rows[i]["oturum_aktif"].getbool();
                        // Day.month.year with a 24-hour hour:minute time, built from the same
                        // start value as the remaining-minutes figure.
                        item.oturum_onlinetarihstr = item.oturum_onlinetarih.ToString("dd.MM.yyyy HH:mm");
                        // snv_formtipi is cast to SINAV_GORUNTULEME_TIPI to give the display type.
                        item.snv_goruntulemetipi = (SINAV_GORUNTULEME_TIPI)dt.Rows[i]["snv_formtipi"].Tamsayi();

                        TimeSpan kalanDakika = item.oturum_onlinetarih - DateTime.Now;

                        // Minutes until the session start, truncated and then plus one. Example:
                        // start 14:00, now 13:30:20 gives 29.67, so 29 + 1 = 30. Once the start
                        // has passed the value is 1 or lower: 0.5 minutes late gives 0 + 1 = 1,
                        // 2.5 minutes late gives -2 + 1 = -1.
                        item.oturum_kalansure = (int)kalanDakika.TotalMinutes + 1;

                        data.Add(item);
                    }
                }
                cevap.Basarili = true;
                cevap.Sonuc = data.tojson();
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
        /// Entry check for a session; remote mode posts the session guid.
        /// </summary>
        public DefaultReturn SinavaGirebilirMi(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavaGirebilirMiLokal(oturumguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavaGirebilirMi", new List<string>() { oturumguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Decides whether the current user may enter a session now. Checks in order: the session
        /// exists, its start time has come, a timed session has not run out, and the exam is not
        /// marked evaluated. Success sets only Basarili, leaving Sonuc as a new DefaultReturn has
        /// it.
        /// </summary>
        public DefaultReturn SinavaGirebilirMiLokal(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    Tablolar.REEL_SINAV_OTURUMBILGILERI _oturum = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);
                    Tablolar.REEL_SINAV_TANIMI _tanim = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@oturum_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturum_guid", oturumguid);
                    if (_oturum.ReadData(cmd))
                    {
                        // Example for a timed session starting 09:00 with 60 minutes: at 08:59
                        // entry is refused with the start message, at 09:30 it passes, at 10:00:30
                        // it is refused as expired; exactly 10:00 still passes since the
                        // comparison is strictly greater.
                        if (DateTime.Now < _oturum.oturum_onlinetarih)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = $"Oturum Saat {_oturum.oturum_onlinetarih.ToString("dd.MM.yyyy HH:mm")} Başlayacaktır!";
                            return cevap;
                        }
                        else
                        {
                            if (_oturum.oturum_sureli)
                            {
                                DateTime gecerlilik = _oturum.oturum_onlinetarih.AddMinutes((int)_oturum.oturum_dakika);
                                if (DateTime.Now > gecerlilik)
                                {
                                    cevap.Basarili = false;
                                    cevap.Sonuc = $"Oturuma Verilen Süre Dolmuştur!";
                                    return cevap;
                                }
                            }
                        }

                        // If the session's exam row is not found, the evaluated check is skipped
                        // and entry is allowed.
                        cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", _oturum.oturum_sinavguid);
                        if (_tanim.ReadData(cmd))
                        {
                            if (_tanim.snv_degerlendirildi)
                            {
                                cevap.Basarili = false;
                                cevap.Sonuc = $"Değerlendirilmiş Sınava Giriş Yapılamaz!";
                                return cevap;
                            }
                        }
                    }
                    else
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Oturum Kaydı Bulunamadı!";
                        return cevap;
                    }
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
        /// Class-section and distribution lists of an exam; remote mode posts the exam guid and tip
        /// as strings.
        /// </summary>
        public DefaultReturn SinifDuzeyListele(Guid sinavguid, int tip)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinifDuzeyListeleLokal(sinavguid, tip);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinifDuzeyListele", new List<string>() { sinavguid.ToString(), tip.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Returns two lists in one GRUPDATASOURCE: every class section of the current academic
        /// year, and the sections this exam is already distributed to, each carrying its stored
        /// distribution guid.
        /// </summary>
        public DefaultReturn SinifDuzeyListeleLokal(Guid sinavguid, int tip)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {
                GRUPDATASOURCE data = new GRUPDATASOURCE();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI dagilimsnfsube = new Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI(cmd);
                    cmd.CommandText = "exec reelsp_1123_SinavSubeListesi @akademikyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", o.session.evvavo.akademikyil);
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable dmtbl = new DataTable();
                    dt.Fill(dmtbl);
                    data.dssinifsubesi = JsonConvert.DeserializeObject<List<OKULSINIFSUBE>>(dmtbl.tojson());

                    // Column aliases match DAGILIM's properties: tip is always 0, tipguid is the
                    // section guid, tipisim its name, and dagilimanaguid the distribution row's
                    // own guid, which SinavKatilimSil later deletes by.
                    cmd.CommandText = "select 0 as tip, snfsube_guid as tipguid, snfsube_adi as tipisim, dag_snfsube_guid as dagilimanaguid  from REEL_SINAV_DAGITIM_SINIFSUBESI with(nolock) INNER JOIN REEL_SINIIF_SUBELERI with(nolock) on snfsube_guid=dag_snfsube_sinifsubeguid where dag_snfsube_sinavguid=@anketguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anketguid", sinavguid);
                    dt = new SqlDataAdapter(cmd);
                    dmtbl = new DataTable();
                    dt.Fill(dmtbl);
                    data.dsdagilim = JsonConvert.DeserializeObject<List<DAGILIM>>(dmtbl.tojson());
                }
                cevap.Basarili = true;
                cevap.Sonuc = data.tojson();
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
        /// Saves class-section assignments; remote mode posts the exam guid and the assignment list
        /// as JSON.
        /// </summary>
        public DefaultReturn SinavKatilimKaydet(Guid sinavguid, List<DAGILIM> dagilim)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKatilimKaydetLokal(sinavguid, dagilim);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKatilimKaydet", new List<string>() { sinavguid.ToString(), dagilim.tojson() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Assigns an exam to class sections. Refuses an empty list, then checks that every subject
        /// of the exam has answer-key rows equal in number to its question count; only then does it
        /// insert the new distributions and one answer-right row per user returned for each new
        /// section, all in one transaction.
        /// </summary>
        public DefaultReturn SinavKatilimKaydetLokal(Guid sinavguid, List<DAGILIM> dagilim)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    // Checked after the connection opens but before any transaction exists.
                    if (dagilim.Count == 0)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = $"Sınıf Şubesi Ekleyiniz!";
                        return cevap;
                    }


                    cmd.CommandTimeout = 0;
                    SqlTransaction tr = cn.BeginTransaction();
                    cmd.Transaction = tr;

                    Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI sinavdagilim = new Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI(cmd);
                    Tablolar.REEL_SINAV_CEVAP_HAKLARI sinavcevaphaklari = new Tablolar.REEL_SINAV_CEVAP_HAKLARI(cmd);

                    List<REEL_SINAV_DERS_LISTESI> _dersl = new List<REEL_SINAV_DERS_LISTESI>();
                    List<REEL_MASTER_CEVAP_ANAHTARI> _cvpr = new List<REEL_MASTER_CEVAP_ANAHTARI>();

                    // Subjects of every session of this exam, with ders_adi aliased as sdl_dersadi
                    // so the refusal messages below can name the course.
                    cmd.CommandText = "select sdl_guid, sdl_dersguid,sdl_aciklama,sdl_sirano,ders_adi as sdl_dersadi, sdl_httppath,sdl_sorusayisi from REEL_SINAV_DERS_LISTESI with(nolock)\r\n" +
                        "                    INNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid\r\n" +
                        "                    where sdl_oturumguid in (SELECT oturum_guid FROM REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid) order by sdl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter dersdt = new SqlDataAdapter(cmd);
                    DataTable dersTbl = new DataTable();
                    dersdt.Fill(dersTbl);
                    _dersl = JsonConvert.DeserializeObject<List<REEL_SINAV_DERS_LISTESI>>(dersTbl.tojson());

                    // COUNT(*) per subject is aliased as cvpms_soruno to fit
                    // REEL_MASTER_CEVAP_ANAHTARI, so in this list cvpms_soruno holds a row count,
                    // not a question number.
                    cmd.CommandText = "SELECT cvpms_sdlguid,COUNT(*) AS cvpms_soruno FROM REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_sinavguid=@sinavguid group by cvpms_sdlguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter cvpdt = new SqlDataAdapter(cmd);
                    DataTable cvpTbl = new DataTable();
                    cvpdt.Fill(cvpTbl);
                    _cvpr = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(cvpTbl.tojson());

                    foreach (var ders in _dersl)
                    {
                        // A subject with no answer-key rows stops the whole assignment. Example:
                        // subjects S1 and S2 where only S1 has key rows is refused, naming S2.
                        REEL_MASTER_CEVAP_ANAHTARI cvpr = _cvpr.Find(x => x.cvpms_sdlguid == ders.sdl_guid);
                        if (cvpr == null)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = $"{ders.sdl_dersadi} Dersine Ait Cevap Anahtarı Girilmediği İçin Sınıf Ataması Yapılamamaktadır!";
                            return cevap;
                        }

                        // Example: sdl_sorusayisi 20 with 18 key rows is refused; 20 with 20
                        // passes.
                        if (cvpr.cvpms_soruno != ders.sdl_sorusayisi)
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = $"{ders.sdl_dersadi} Dersine Ait Cevap Anahtarı Soru Sayısı Uyuşmamaktadır!";
                            return cevap;
                        }
                    }
                    

                    // Only entries with an empty dagilimanaguid are new; entries that already
                    // carry a distribution guid were saved before and are skipped, so re-sending
                    // the full list adds only the new sections.
                    foreach (var item in dagilim.Where(x => x.dagilimanaguid == Guid.Empty))
                    {
                        sinavdagilim.dag_snfsube_sinavguid = sinavguid;
                        // A fresh distribution guid is generated here and read back below for
                        // every answer-right row of this section.
                        sinavdagilim.dag_snfsube_guid = Guid.NewGuid();
                        sinavdagilim.dag_snfsube_sinifsubeguid = item.tipguid;
                        cevap = sinavdagilim.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            return cevap;
                        }


                        // The stored procedure returns the users of this section for the current
                        // academic year; one answer-right row is inserted per user_id, linked to
                        // the exam and to this distribution.
                        cmd.CommandText = "exec reelsp_1123_SinavKatilimKullanicisi @akademikyil, @sinifsubeguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@akademikyil", o.session.evvavo.akademikyil);
                        cmd.Parameters.AddWithValue("@sinifsubeguid", item.tipguid);
                        SqlDataAdapter dt = new SqlDataAdapter(cmd);
                        DataTable dtable = new DataTable();
                        dt.Fill(dtable);

                        for (int i = 0; i < dtable.Rows.Count; i++)
                        {
                            sinavcevaphaklari.sinav_hak_sinavguid = sinavguid;
                            // Taken from the object just inserted, which still holds the guid
                            // generated above.
                            sinavcevaphaklari.sinav_hak_dagilimanaguid = sinavdagilim.dag_snfsube_guid;
                            sinavcevaphaklari.sinav_hak_userid = dtable.Rows[i]["user_id"].Tamsayi();
                            cevap = sinavcevaphaklari.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                tr.Rollback();
                                return cevap;
                            }
                        }
                    }
                    // Commit follows only after every distribution and answer-right insert has
                    // succeeded.
                    tr.Commit();
                }
                // Sonuc is not set here, so it carries the last insert's DefaultReturn text, or
                // the starting value when no new entry was processed.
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
        /// Removes one class-section assignment; remote mode posts the exam guid and the entry as
        /// JSON.
        /// </summary>
        public DefaultReturn SinavKatilimSil(Guid sinavguid, DAGILIM dagilim)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKatilimSilLokal(sinavguid, dagilim);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKatilimSil", new List<string>() { sinavguid.ToString(), dagilim.tojson() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Removes one assignment: first the answer-right rows tied to this exam and distribution,
        /// then the distribution row itself, with no transaction spanning the two. Both deletes key
        /// on dagilimanaguid, so an entry never saved, with an empty guid, matches no row
        /// SinavKatilimKaydetLokal created.
        /// </summary>
        public DefaultReturn SinavKatilimSilLokal(Guid sinavguid, DAGILIM dagilim)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {


                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI sinavdagilim = new Tablolar.REEL_SINAV_DAGITIM_SINIFSUBESI(cmd);
                    Tablolar.REEL_SINAV_CEVAP_HAKLARI sinavcevaphaklari = new Tablolar.REEL_SINAV_CEVAP_HAKLARI(cmd);

                    cmd.CommandText = "delete REEL_SINAV_CEVAP_HAKLARI where sinav_hak_sinavguid=@sinavguid and sinav_hak_dagilimanaguid=@dagilimanaguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    cmd.Parameters.AddWithValue("@dagilimanaguid", dagilim.dagilimanaguid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete REEL_SINAV_DAGITIM_SINIFSUBESI where dag_snfsube_guid=@dag_snfsube_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dag_snfsube_guid", dagilim.dagilimanaguid);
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
        /// Results list of the signed-in user; remote mode sends an empty argument list.
        /// </summary>
        public DefaultReturn SinavSonucListesi()
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavSonucListesiLokal();
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavSonucListesi", new List<string>() { }, session, GetType().Name);
            }

            return cevap;
        }
        public DefaultReturn SinavSonucListesiLokal()
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    Tablolar.REEL_SINAV_OGRENCI_NETLERI ogrenci_netleri = new Tablolar.REEL_SINAV_OGRENCI_NETLERI(cmd);
                    // Results come entirely from evvavosp_1123_SinavSonucListesi for
                    // session.userid, and the table is returned as JSON unchanged.
                    cmd.CommandText = "exec evvavosp_1123_SinavSonucListesi @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", session.userid);
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable tbl = new DataTable();
                    dt.Fill(tbl);
                    cevap.Basarili = true;
                    cevap.Sonuc = tbl.tojson();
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
        /// Subject delete; remote mode posts the subject guid.
        /// </summary>
        public DefaultReturn SinavDersSil(Guid sdlguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavDersSilLokal(sdlguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavDersSil", new List<string>() { sdlguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Deletes one subject row together with its answer-key rows, key rows first, on a
        /// connection of its own; OturumSilLokal calls it once per subject, opening one extra
        /// connection each time.
        /// </summary>
        public DefaultReturn SinavDersSilLokal(Guid sdlguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "delete REEL_MASTER_CEVAP_ANAHTARI where cvpms_sdlguid=@cvpms_sdlguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cvpms_sdlguid", sdlguid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete REEL_SINAV_DERS_LISTESI where sdl_guid=@sdl_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sdl_guid", sdlguid);
                    cmd.ExecuteNonQuery();

                    cevap.Basarili = true;
                    cevap.Sonuc = "Ders Silinmiştir ...";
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
        /// Session delete; remote mode posts the session guid.
        /// </summary>
        public DefaultReturn OturumSil(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = OturumSilLokal(oturumguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/OturumSil", new List<string>() { oturumguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Deletes a session: each of its subjects goes through SinavDersSilLokal, then the session
        /// row. It stops at the first subject whose delete fails and leaves the session row in
        /// place, while deletes already done stay.
        /// </summary>
        public DefaultReturn OturumSilLokal(Guid oturumguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The subject guids are read in full before any delete, so deleting does not
                    // disturb the rows being iterated.
                    cmd.CommandText = "select sdl_guid from REEL_SINAV_DERS_LISTESI with(nolock) where sdl_oturumguid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter dersdt = new SqlDataAdapter(cmd);
                    DataTable derdt = new DataTable();
                    dersdt.Fill(derdt);

                    for (int i = 0; i < derdt.Rows.Count; i++)
                    {
                        cevap = SinavDersSilLokal(derdt.Rows[i]["sdl_guid"].getguid());
                        if (cevap.Basarili == false)
                        {
                            return cevap;
                        }

                    }

                    // The session row goes last, once none of its subjects remain.
                    cmd.CommandText = "delete REEL_SINAV_OTURUMBILGILERI where oturum_guid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    cmd.ExecuteNonQuery();

                    cevap.Basarili = true;
                    cevap.Sonuc = "Oturum Silinmiştir ...";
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
        /// Copy template of an exam; remote mode posts the exam guid.
        /// </summary>
        public DefaultReturn SinavKopyalaDetay(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKopyalaDetayLokal(sinavguid);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKopyalaDetay", new List<string>() { sinavguid.ToString() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Builds an unsaved copy template for SinavKopyalaKaydet: exam, sessions and subjects get
        /// new guids, dates reset to today, the name is blank and subject PDF paths are cleared.
        /// Subjects are gathered into one flat snv_derslistesi, each pointing at its copied
        /// session's new guid; answer-key rows are not read.
        /// </summary>
        public DefaultReturn SinavKopyalaDetayLokal(Guid sinavguid)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                REEL_SINAV_KOPYALAMA kopyalamasinav = new REEL_SINAV_KOPYALAMA();

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI sinavderslistesi = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI sinavoturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);

                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", sinavguid);
                    if (sinavtanimi.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return cevap;
                    }

                    kopyalamasinav.snv_guid = Guid.NewGuid();
                    kopyalamasinav.snv_tarih = DateTime.Now.Date;
                    // Left blank; SinavKopyalaKaydetLokal refuses an empty name, so one has to be
                    // supplied before saving.
                    kopyalamasinav.snv_adi = "";
                    kopyalamasinav.snv_bolensayisi = sinavtanimi.snv_bolensayisi;
                    kopyalamasinav.snv_puanguid = sinavtanimi.snv_puanguid;
                    kopyalamasinav.snv_tipguid = sinavtanimi.snv_tipguid;
                    kopyalamasinav.snv_online = sinavtanimi.snv_online;
                    kopyalamasinav.snv_formtipi = sinavtanimi.snv_formtipi;
                    kopyalamasinav.snv_secenekler = JsonConvert.DeserializeObject<List<string>>(sinavtanimi.snv_secenekleri);
                    kopyalamasinav.snv_seceneksayisi = sinavtanimi.snv_seceneksayisi;
                    kopyalamasinav.snv_oturumbilgileri = new List<REEL_SINAV_OTURUMBILGILERI>();
                    kopyalamasinav.snv_derslistesi = new List<REEL_SINAV_DERS_LISTESI>();

                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_sinavguid=@sinavguid order by oturum_no";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinavguid", sinavtanimi.snv_guid);
                    SqlDataAdapter oturumdt = new SqlDataAdapter(cmd);
                    DataTable oturumTbl = new DataTable();
                    oturumdt.Fill(oturumTbl);

                    for (int i = 0; i < oturumTbl.Rows.Count; i++)
                    {
                        REEL_SINAV_OTURUMBILGILERI item = new REEL_SINAV_OTURUMBILGILERI();
                        // New session guid; the subjects built below point at it, while the query
                        // that fetches them still uses the original session guid from the row.
                        item.oturum_guid = Guid.NewGuid();
                        item.oturum_no = oturumTbl.Rows[i]["oturum_no"].Tamsayi();
                        item.oturum_adi = oturumTbl.Rows[i]["oturum_adi"].getstring();
                        item.oturum_aktif = true;
                        // Start, end and online start all become today's date at midnight, and
                        // every copied session is marked active.
                        item.oturum_baslangictarihi = DateTime.Now.Date;
                        item.oturum_bitistarihi = DateTime.Now.Date;
                        item.oturum_onlinetarih = DateTime.Now.Date;
                        item.oturum_sureli = oturumTbl.Rows[i]["oturum_sureli"].getbool();
                        item.oturum_dakika = oturumTbl.Rows[i]["oturum_dakika"].Tamsayi();
                        item.oturum_sinavguid = kopyalamasinav.snv_guid;
                        item.oturum_optikguid = oturumTbl.Rows[i]["oturum_optikguid"].getguid();
                        item.oturum_optikhttppath = oturumTbl.Rows[i]["oturum_optikhttppath"].getstring();
                        item.oturum_secenekler = JsonConvert.DeserializeObject<List<string>>(oturumTbl.Rows[i]["oturum_secenekler"].getstring());
                        item.oturum_kitapciklistesi = JsonConvert.DeserializeObject<List<string>>(oturumTbl.Rows[i]["oturum_kitapciklistesi"].getstring());
                        cmd.CommandText = "select * from REEL_SINAV_DERS_LISTESI with(nolock) INNER JOIN REEL_DERSLER on ders_guid=sdl_dersguid where sdl_oturumguid=@sdl_oturumguid order by sdl_sirano";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sdl_oturumguid", oturumTbl.Rows[i]["oturum_guid"].getguid());
                        SqlDataAdapter derslistesidt = new SqlDataAdapter(cmd);
                        DataTable derslistesiTbl = new DataTable();
                        derslistesidt.Fill(derslistesiTbl);
                        for (int j = 0; j < derslistesiTbl.Rows.Count; j++)
                        {
                            REEL_SINAV_DERS_LISTESI dersitem = new REEL_SINAV_DERS_LISTESI();
                            // Subjects keep course, description, order and question count; only
                            // guid, session link and PDF path change.
                            dersitem.sdl_guid = Guid.NewGuid();
                            dersitem.sdl_oturumguid = item.oturum_guid;
                            dersitem.sdl_oturumadi = item.oturum_adi;
                            dersitem.sdl_sirano = derslistesiTbl.Rows[j]["sdl_sirano"].Tamsayi();
                            dersitem.sdl_sorusayisi = derslistesiTbl.Rows[j]["sdl_sorusayisi"].Tamsayi();
                            dersitem.sdl_dersguid = derslistesiTbl.Rows[j]["sdl_dersguid"].getguid();
                            dersitem.sdl_aciklama = derslistesiTbl.Rows[j]["sdl_aciklama"].getstring();
                            dersitem.sdl_dersadi = derslistesiTbl.Rows[j]["ders_adi"].getstring();
                            dersitem.sdl_httppath = "";
                            kopyalamasinav.snv_derslistesi.Add(dersitem);
                        }
                        kopyalamasinav.snv_oturumbilgileri.Add(item);
                    }

                    cevap.Basarili = true;
                    cevap.Sonuc = kopyalamasinav.tojson();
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
        /// Saves a copied exam; remote mode posts the copy model as one JSON string.
        /// </summary>
        public DefaultReturn SinavKopyalaKaydet(REEL_SINAV_KOPYALAMA sinav)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SinavKopyalaKaydetLokal(sinav);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SinavKopyalaKaydet", new List<string>() { sinav.tojson() }, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Inserts a copied exam as new rows only, with no update path. Validation runs before any
        /// connection: a name, at least one session, a positive duration for each timed session, at
        /// least one subject, and for online exams with formtipi 0 a PDF path on every subject.
        /// </summary>
        public DefaultReturn SinavKopyalaKaydetLokal(REEL_SINAV_KOPYALAMA sinav)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(sinav.snv_adi))
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Sınav Adını Giriniz!";
                    return cevap;
                }

                if (sinav.snv_oturumbilgileri.Count == 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Sınava Ait Oturumları Giriniz!";
                    return cevap;
                }

                foreach (var item in sinav.snv_oturumbilgileri)
                {
                    // Example: a timed session with 0 minutes is refused, naming the session; an
                    // untimed session with 0 minutes passes.
                    if (item.oturum_sureli && !(item.oturum_dakika > 0))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = item.oturum_adi + " İsimli Oturuma Ait Sınav Süresini Giriniz!";
                        return cevap;
                    }
                }

                if (sinav.snv_derslistesi.Count == 0)
                {
                    cevap.Basarili = false;
                    cevap.Sonuc = "Sınava Ait Dersleri Giriniz!";
                    return cevap;
                }

                foreach (var item in sinav.snv_derslistesi)
                {
                    // The PDF requirement applies only when formtipi is 0 and the exam is online;
                    // any other combination accepts empty paths.
                    if (sinav.snv_formtipi == 0 && sinav.snv_online == true)
                    {
                        if (string.IsNullOrEmpty(item.sdl_httppath))
                        {
                            cevap.Basarili = false;
                            cevap.Sonuc = item.sdl_dersadi + " Dersine Ait PDF Ekleyiniz!";
                            return cevap;
                        }
                    }
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    Tablolar.REEL_SINAV_TANIMI sinavtanimi = new Tablolar.REEL_SINAV_TANIMI(cmd);
                    Tablolar.REEL_SINAV_DERS_LISTESI dersListesi = new Tablolar.REEL_SINAV_DERS_LISTESI(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI oturumlistesi = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);
                    Tablolar.REEL_MASTER_CEVAP_ANAHTARI cevapanahtarlari = new Tablolar.REEL_MASTER_CEVAP_ANAHTARI(cmd);

                    int snv_no = 1;

                    // Same enlistment rule as in KaydetLokal: cmd has to carry the open
                    // transaction before it runs anything else.
                    SqlTransaction tr = cn.BeginTransaction();
                    cmd.Transaction = tr;

                    sinavtanimi.Temizle();

                    sinavtanimi.snv_createdate = DateTime.Now;
                    sinavtanimi.snv_createuser = o.session.userid;
                    sinavtanimi.snv_lastupdate = DateTime.Now;
                    sinavtanimi.snv_lastupuser = o.session.userid;
                    sinavtanimi.snv_subekodu = o.session.evvavo.subekodu;
                    sinavtanimi.snv_akademikyil = o.session.evvavo.akademikyil;
                    sinavtanimi.snv_tarih = sinav.snv_tarih.Date;
                    sinavtanimi.snv_adi = sinav.snv_adi.getstring();
                    sinavtanimi.snv_bolensayisi = sinav.snv_bolensayisi.Tamsayi();
                    sinavtanimi.snv_puanguid = sinav.snv_puanguid.getguid();
                    sinavtanimi.snv_tipguid = sinav.snv_tipguid.getguid();
                    sinavtanimi.snv_online = sinav.snv_online.getbool();
                    sinavtanimi.snv_formtipi = sinav.snv_formtipi.Tamsayi();

                    // Options come from the count through SecenekListesi, as in KaydetLokal.
                    sinavtanimi.snv_secenekleri = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                    sinavtanimi.snv_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();
                    sinavtanimi.snv_guid = sinav.snv_guid.getguid();
                    cevap = sinavtanimi.Insert(cmd);

                    if (!cevap.Basarili)
                    {
                        tr.Rollback();
                        return cevap;
                    }

                    oturumlistesi.Temizle();
                    snv_no = 1;
                    foreach (var item in sinav.snv_oturumbilgileri)
                    {
                        oturumlistesi.oturum_createdate = DateTime.Now;
                        oturumlistesi.oturum_createuser = o.session.userid;
                        oturumlistesi.oturum_lastupdate = DateTime.Now;
                        oturumlistesi.oturum_lastupuser = o.session.userid;
                        oturumlistesi.oturum_sinavguid = sinavtanimi.snv_guid;
                        // Sessions are numbered by position from 1.
                        oturumlistesi.oturum_no = snv_no;
                        oturumlistesi.oturum_adi = item.oturum_adi.getstring();
                        oturumlistesi.oturum_aktif = item.oturum_aktif.getbool();
                        // Session start and end dates are both set to the exam date, not to the
                        // per-session dates the copy template carried.
                        oturumlistesi.oturum_baslangictarihi = sinavtanimi.snv_tarih;
                        oturumlistesi.oturum_bitistarihi = sinavtanimi.snv_tarih;
                        oturumlistesi.oturum_onlinetarih = item.oturum_onlinetarih.getdate();
                        oturumlistesi.oturum_sureli = item.oturum_sureli.getbool();
                        oturumlistesi.oturum_dakika = item.oturum_dakika.Tamsayi();
                        oturumlistesi.oturum_optikguid = item.oturum_optikguid.getguid();
                        oturumlistesi.oturum_secenekler = SecenekListesi(sinav.snv_seceneksayisi.Tamsayi()).tojson();
                        oturumlistesi.oturum_seceneksayisi = sinav.snv_seceneksayisi.Tamsayi();
                        // Booklet names are taken from the incoming list as they are, whereas
                        // KaydetLokal regenerates them from the booklet count.
                        oturumlistesi.oturum_kitapciklistesi = item.oturum_kitapciklistesi.tojson();
                        oturumlistesi.oturum_kitapciksayisi = item.oturum_kitapciksayisi.Tamsayi();
                        oturumlistesi.oturum_guid = item.oturum_guid.getguid();
                        cevap = oturumlistesi.Insert(cmd);
                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            return cevap;
                        }

                        snv_no++;
                    }

                    dersListesi.Temizle();
                    snv_no = 1;
                    // The flat subject list is saved in its given order with sdl_sirano 1 to n
                    // across all sessions, each subject linked through the session guid it
                    // carries.
                    foreach (var ders in sinav.snv_derslistesi)
                    {
                        dersListesi.sdl_createdate = DateTime.Now;
                        dersListesi.sdl_createuser = o.session.userid;
                        dersListesi.sdl_lastupdate = DateTime.Now;
                        dersListesi.sdl_lastupuser = o.session.userid;
                        dersListesi.sdl_lastupuser = o.session.userid;
                        dersListesi.sdl_oturumguid = ders.sdl_oturumguid.getguid();
                        dersListesi.sdl_dersguid = ders.sdl_dersguid.getguid();
                        dersListesi.sdl_aciklama = ders.sdl_aciklama.getstring();
                        dersListesi.sdl_sirano = snv_no;
                        dersListesi.sdl_httppath = ders.sdl_httppath.getstring();
                        dersListesi.sdl_sorusayisi = ders.sdl_sorusayisi.Tamsayi();

                        dersListesi.sdl_guid = ders.sdl_guid.getguid();
                        cevap = dersListesi.Insert(cmd);

                        if (!cevap.Basarili)
                        {
                            tr.Rollback();
                            return cevap;
                        }

                        snv_no++;
                    }

                    // Commit is reached only after the exam, every session and every subject
                    // insert has succeeded.
                    tr.Commit();
                }
                cevap.Basarili = true;
                cevap.Sonuc = "Sınav Kopyalama İşlemi Başarılı Şekilde Tamamlanmıştır!";
            }
            catch (Exception ex)
            {
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }

        /// <summary>
        /// Optical-form view of a session for a chosen booklet; remote mode posts the session guid
        /// and booklet name.
        /// </summary>
        public DefaultReturn SanalOptikFormOturumDetay(Guid oturumguid,string kitapcikadi)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                cevap = SanalOptikFormOturumDetayLokal(oturumguid,kitapcikadi);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2($"{session.apipath}apievvavo/api_1123/SanalOptikFormOturumDetay", new List<string>() { oturumguid.ToString() , kitapcikadi}, session, GetType().Name);
            }

            return cevap;
        }
        /// <summary>
        /// Like OturumDetayLokal, builds the session view with the user's saved answers, but also
        /// records participation for student users and picks questions and numbering by booklet
        /// count and by the session's optical-form header type.
        /// </summary>
        public DefaultReturn SanalOptikFormOturumDetayLokal(Guid oturumguid,string kitapcikadi)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    Tablolar.REEL_ONLINE_SINAV_RESPONSE response = new Tablolar.REEL_ONLINE_SINAV_RESPONSE(cmd);
                    Tablolar.REEL_SINAV_OTURUMBILGILERI oturum = new Tablolar.REEL_SINAV_OTURUMBILGILERI(cmd);
                    Tablolar.REEL_SINAV_KATILIMI katilim = new Tablolar.REEL_SINAV_KATILIMI(cmd);

                    REEL_SINAV_OTURUMBILGILERI oturumdetay = new REEL_SINAV_OTURUMBILGILERI();
                    List<REEL_ONLINE_SINAV_RESPONSE> response_list = new List<REEL_ONLINE_SINAV_RESPONSE>();

                    cmd.CommandText = "select * from REEL_SINAV_OTURUMBILGILERI with(nolock) where oturum_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", oturumguid);
                    if (oturum.ReadData(cmd) == false)
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Oturum Detayı Bulunamadı!";
                        return cevap;
                    }

                    // Participation is recorded only for student users; other user types get the
                    // view without any write.
                    if (o.session.kullanicitipi == KullaniciTipleri.Ogrenci)
                    {
                        // The student row is matched on ogr_tcno against
                        // o.session.kulanicitipikodu; top 1 takes a single row even if several
                        // match.
                        cmd.CommandText = "select top 1 ogr_guid from REEL_OGRENCILER with(nolock) where ogr_tcno=@tcno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tcno", o.session.kulanicitipikodu.getstring());
                        Guid ogrenciguid = cmd.ExecuteScalar().getguid();

                        cmd.CommandText = "select * from REEL_SINAV_KATILIMI with(nolock) where kat_ogrenciguid=@ogrenciguid and kat_oturumguid=@oturumguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogrenciguid", ogrenciguid);
                        cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                        // An existing participation row for this student and session is updated; a
                        // missing one is inserted.
                        if (katilim.ReadData(cmd))
                        {
                            // kat_ilkharekettarihi is set only while kat_katildi is still false,
                            // so the first-activity time is fixed on the first open and later
                            // opens move only kat_sonharekettarihi.
                            if (!katilim.kat_katildi)
                            {
                                katilim.kat_ilkharekettarihi = DateTime.Now;
                            }

                            katilim.kat_userid = o.session.userid;
                            // The booklet given on this call overwrites any booklet stored before.
                            katilim.kat_kitapcikturu = kitapcikadi.getstring();
                            katilim.kat_katildi = true;
                            katilim.kat_sonharekettarihi = DateTime.Now;
                            cevap = katilim.Update(cmd);
                            if (!cevap.Basarili)
                            {
                                // The DefaultReturn from Update is kept on failure, but its Sonuc
                                // is replaced with a fixed message.
                                cevap.Sonuc = $"Sınav Katılım Bilgisi Güncellenemedi!";
                                return cevap;
                            }
                        }
                        else
                        {
                            katilim.kat_userid = o.session.userid;
                            katilim.kat_ogrenciguid = ogrenciguid;
                            katilim.kat_oturumguid = oturumguid;
                            katilim.kat_kitapcikturu = kitapcikadi.getstring();
                            katilim.kat_katildi = true;
                            katilim.kat_ilkharekettarihi = DateTime.Now;
                            katilim.kat_sonharekettarihi = DateTime.Now;
                            cevap = katilim.Insert(cmd);
                            if (!cevap.Basarili)
                            {
                                cevap.Sonuc = $"Sınav Katılım Bilgisi Oluşturulamadı!";
                                return cevap;
                            }
                        }
                    }

                    oturumdetay.oturum_adi = oturum.oturum_adi;
                    oturumdetay.oturum_aktif = oturum.oturum_aktif;
                    oturumdetay.oturum_bitistarihi = oturum.oturum_bitistarihi;
                    oturumdetay.oturum_baslangictarihi = oturum.oturum_baslangictarihi;
                    oturumdetay.oturum_sureli = oturum.oturum_sureli;
                    // Same remaining-time rule as OturumDetayLokal: start plus duration minus now,
                    // truncated, 0 for untimed sessions.
                    if (oturumdetay.oturum_sureli)
                    {
                        DateTime kalansure = oturum.oturum_onlinetarih.AddMinutes(oturum.oturum_dakika);
                        TimeSpan calan = kalansure - DateTime.Now;
                        oturumdetay.oturum_dakika = (int)calan.TotalMinutes;
                    }
                    else
                    {
                        oturumdetay.oturum_dakika = 0;
                    }
                    oturumdetay.oturum_optik_form_baslik = (OPTIK_FORM_BASLIK)oturum.oturum_optik_form_baslik;
                    oturumdetay.oturum_kitapciksayisi = oturum.oturum_kitapciksayisi.Tamsayi();
                    oturumdetay.oturum_no = oturum.oturum_no;
                    oturumdetay.oturum_secenekler = JsonConvert.DeserializeObject<List<string>>(oturum.oturum_secenekler);


                    cmd.CommandText = "select sdl_guid, sdl_dersguid,sdl_aciklama,sdl_sirano,ders_adi, sdl_httppath from REEL_SINAV_DERS_LISTESI with(nolock)\r\n" +
                        "                    INNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid\r\n" +
                        "                    where sdl_oturumguid = @oturumguid order by sdl_sirano";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter dersdt = new SqlDataAdapter(cmd);
                    DataTable dersTbl = new DataTable();
                    dersdt.Fill(dersTbl);
                    // Subjects are also kept as typed objects for the branch-grouped layouts; the
                    // per-subject layouts read the DataTable rows directly.
                    List<REEL_SINAV_DERS_LISTESI> dersler = JsonConvert.DeserializeObject<List<REEL_SINAV_DERS_LISTESI>>(dersTbl.tojson());

                    cmd.CommandText = "select response_cvpmsguid,response_cevap from REEL_ONLINE_SINAV_RESPONSE with(nolock) where response_userid=@userid and response_oturumguid=@oturumguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@oturumguid", oturumguid);
                    SqlDataAdapter cevapdt = new SqlDataAdapter(cmd);
                    DataTable cevapTbl = new DataTable();
                    cevapdt = new SqlDataAdapter(cmd);
                    cevapdt.Fill(cevapTbl);
                    response_list = JsonConvert.DeserializeObject<List<REEL_ONLINE_SINAV_RESPONSE>>(cevapTbl.tojson());

                    // With exactly one booklet, questions and numbers come straight from the
                    // master answer key; with any other count they come from the booklet answer
                    // key for kitapcikadi, in that booklet's order.
                    if (oturumdetay.oturum_kitapciksayisi == 1)
                    {
                        // Only two header types produce entries; any other OPTIK_FORM_BASLIK value
                        // leaves oturum_derslistesi empty.
                        switch (oturumdetay.oturum_optik_form_baslik)
                        {
                            // One entry per subject in sdl_sirano order, questions numbered by
                            // cvpms_soruno.
                            case OPTIK_FORM_BASLIK.cevapanahtarındaki_sirayla:

                                for (int i = 0; i < dersTbl.Rows.Count; i++)
                                {
                                    REEL_SINAV_DERS_LISTESI dersitem = new REEL_SINAV_DERS_LISTESI();
                                    dersitem.sdl_guid = dersTbl.Rows[i]["sdl_guid"].getguid();
                                    dersitem.sdl_sirano = dersTbl.Rows[i]["sdl_sirano"].Tamsayi();
                                    dersitem.sdl_dersguid = dersTbl.Rows[i]["sdl_dersguid"].getguid();
                                    dersitem.sdl_aciklama = dersTbl.Rows[i]["sdl_aciklama"].getstring();
                                    dersitem.sdl_dersadi = dersTbl.Rows[i]["ders_adi"].getstring();
                                    dersitem.sdl_httppath = dersTbl.Rows[i]["sdl_httppath"].getstring();

                                    cmd.CommandText = "select cvpms_guid, cvpms_soruno from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_sdlguid = @sdlguid order by cvpms_soruno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sdlguid", dersitem.sdl_guid);
                                    SqlDataAdapter soradt = new SqlDataAdapter(cmd);
                                    DataTable soraTbl = new DataTable();
                                    soradt.Fill(soraTbl);

                                    for (int j = 0; j < soraTbl.Rows.Count; j++)
                                    {
                                        REEL_ONLINE_SORULAR soru = new REEL_ONLINE_SORULAR();
                                        soru.cvpms_guid = soraTbl.Rows[j]["cvpms_guid"].getguid();
                                        soru.cvpms_soruno = soraTbl.Rows[j]["cvpms_soruno"].Tamsayi();
                                        REEL_ONLINE_SINAV_RESPONSE resp = response_list.Find(x => x.response_cvpmsguid == soru.cvpms_guid);
                                        if (resp == null)
                                        {
                                            soru.cvpms_usercevap = "";
                                        }
                                        else
                                        {
                                            soru.cvpms_usercevap = resp.response_cevap.getstring();
                                        }

                                        foreach (var item in oturumdetay.oturum_secenekler)
                                        {
                                            soru.cvpms_secenekler.Add(new REEL_ONLINE_SINAV_SECENEKLER() { option_baslik = item, option_checked = false });
                                        }

                                        REEL_ONLINE_SINAV_SECENEKLER userselopt = soru.cvpms_secenekler.Find(x => x.option_baslik == soru.cvpms_usercevap);
                                        if (userselopt != null)
                                        {
                                            userselopt.option_checked = true;
                                        }
                                        dersitem.sdl_sorulistesi.Add(soru);
                                    }

                                    dersitem.sdl_sorusayisi = dersitem.sdl_sorulistesi.Count;

                                    oturumdetay.oturum_derslistesi.Add(dersitem);
                                }

                                break;
                            case OPTIK_FORM_BASLIK.brans:

                                // Subjects are grouped by sdl_aciklama after ordering by
                                // sdl_sirano, so groups appear in the order of their first
                                // subject. Each group becomes one entry titled with the shared
                                // description, its questions renumbered from 1 across the group.
                                // Example: subjects at order 1 and 3 share a description and have
                                // 5 and 4 questions, giving one entry of 9 questions numbered 1 to
                                // 9, the first five from order 1.
                                var derslistbransgroup = dersler.OrderBy(x => x.sdl_sirano).GroupBy(x => new { x.sdl_aciklama });
                                
                                foreach (var brans in derslistbransgroup)
                                {
                                    // sira restarts at 1 for every group, so numbers are unique
                                    // only within one group.
                                    int sira = 1;
                                    REEL_SINAV_DERS_LISTESI brItem = new REEL_SINAV_DERS_LISTESI();
                                    brItem.sdl_dersadi = brans.Key.sdl_aciklama;
                                    
                                    foreach (var item in dersler.Where(x => x.sdl_aciklama == brans.Key.sdl_aciklama).OrderBy(x => x.sdl_sirano))
                                        {

                                            cmd.CommandText = "select cvpms_guid, cvpms_soruno from REEL_MASTER_CEVAP_ANAHTARI with(nolock) where cvpms_sdlguid = @sdlguid order by cvpms_soruno";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@sdlguid", item.sdl_guid);
                                            SqlDataAdapter soradt = new SqlDataAdapter(cmd);
                                            DataTable soraTbl = new DataTable();
                                            soradt.Fill(soraTbl);

                                            for (int j = 0; j < soraTbl.Rows.Count; j++)
                                            {
                                                REEL_ONLINE_SORULAR soru = new REEL_ONLINE_SORULAR();
                                                soru.cvpms_guid = soraTbl.Rows[j]["cvpms_guid"].getguid();
                                                soru.cvpms_soruno = sira;
                                                REEL_ONLINE_SINAV_RESPONSE resp = response_list.Find(x => x.response_cvpmsguid == soru.cvpms_guid);
                                                if (resp == null)
                                                {
                                                    soru.cvpms_usercevap = "";
                                                }
                                                else
                                                {
                                                    soru.cvpms_usercevap = resp.response_cevap.getstring();
                                                }

                                                foreach (var itemopt in oturumdetay.oturum_secenekler)
                                                {
                                                    soru.cvpms_secenekler.Add(new REEL_ONLINE_SINAV_SECENEKLER() { option_baslik = itemopt, option_checked = false });
                                                }

                                                REEL_ONLINE_SINAV_SECENEKLER userselopt = soru.cvpms_secenekler.Find(x => x.option_baslik == soru.cvpms_usercevap);
                                                if (userselopt != null)
                                                {
                                                    userselopt.option_checked = true;
                                                }
                                                brItem.sdl_sorulistesi.Add(soru);
                                                sira++;
                                            }
                                        }
                                    brItem.sdl_sorusayisi = brItem.sdl_sorulistesi.Count;
                                    oturumdetay.oturum_derslistesi.Add(brItem);
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (oturumdetay.oturum_optik_form_baslik)
                        {
                            case OPTIK_FORM_BASLIK.cevapanahtarındaki_sirayla:

                                for (int i = 0; i < dersTbl.Rows.Count; i++)
                                {
                                    REEL_SINAV_DERS_LISTESI dersitem = new REEL_SINAV_DERS_LISTESI();
                                    dersitem.sdl_guid = dersTbl.Rows[i]["sdl_guid"].getguid();
                                    dersitem.sdl_sirano = dersTbl.Rows[i]["sdl_sirano"].Tamsayi();
                                    dersitem.sdl_dersguid = dersTbl.Rows[i]["sdl_dersguid"].getguid();
                                    dersitem.sdl_aciklama = dersTbl.Rows[i]["sdl_aciklama"].getstring();
                                    dersitem.sdl_dersadi = dersTbl.Rows[i]["ders_adi"].getstring();
                                    dersitem.sdl_httppath = dersTbl.Rows[i]["sdl_httppath"].getstring();

                                    // Questions come from the master key joined to the booklet key
                                    // for the given booklet name, ordered by cvp_soruno; a
                                    // question with no booklet-key row for that booklet is left
                                    // out.
                                    cmd.CommandText = "select cvpms_guid, cvp_soruno,cvpms_soruno from REEL_MASTER_CEVAP_ANAHTARI  with(nolock)\r\n" +
                                        "INNER JOIN REEL_KITAPCIK_CEVAP_ANAHTARI with(nolock) on cvp_cvpmsguid = cvpms_guid\r\n" +
                                        "where cvpms_sdlguid = @sdlguid\r\n" +
                                        "and cvp_kitapcikadi = @kitapcik\r\n" +
                                        "order by cvp_soruno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sdlguid", dersitem.sdl_guid);
                                    cmd.Parameters.AddWithValue("@kitapcik", kitapcikadi);
                                    SqlDataAdapter soradt = new SqlDataAdapter(cmd);
                                    DataTable soraTbl = new DataTable();
                                    soradt.Fill(soraTbl);

                                    for (int j = 0; j < soraTbl.Rows.Count; j++)
                                    {
                                        REEL_ONLINE_SORULAR soru = new REEL_ONLINE_SORULAR();
                                        soru.cvpms_guid = soraTbl.Rows[j]["cvpms_guid"].getguid();
                                        // The shown number is the booklet's own, while responses
                                        // are still matched by the master key guid, so a saved
                                        // answer follows its question whatever number that booklet
                                        // gives it.
                                        soru.cvpms_soruno = soraTbl.Rows[j]["cvp_soruno"].Tamsayi();
                                        REEL_ONLINE_SINAV_RESPONSE resp = response_list.Find(x => x.response_cvpmsguid == soru.cvpms_guid);
                                        if (resp == null)
                                        {
                                            soru.cvpms_usercevap = "";
                                        }
                                        else
                                        {
                                            soru.cvpms_usercevap = resp.response_cevap.getstring();
                                        }

                                        foreach (var item in oturumdetay.oturum_secenekler)
                                        {
                                            soru.cvpms_secenekler.Add(new REEL_ONLINE_SINAV_SECENEKLER() { option_baslik = item, option_checked = false });
                                        }

                                        REEL_ONLINE_SINAV_SECENEKLER userselopt = soru.cvpms_secenekler.Find(x => x.option_baslik == soru.cvpms_usercevap);
                                        if (userselopt != null)
                                        {
                                            userselopt.option_checked = true;
                                        }
                                        dersitem.sdl_sorulistesi.Add(soru);
                                    }

                                    dersitem.sdl_sorusayisi = dersitem.sdl_sorulistesi.Count;

                                    oturumdetay.oturum_derslistesi.Add(dersitem);
                                }

                                break;
                            case OPTIK_FORM_BASLIK.brans:

                                // Same grouping as the single-booklet case, but each subject's
                                // questions follow the booklet's order before being renumbered
                                // from 1 within the group.
                                var derslistbransgroup = dersler.OrderBy(x => x.sdl_sirano).GroupBy(x => new { x.sdl_aciklama });

                                foreach (var brans in derslistbransgroup)
                                {
                                    int sira = 1;
                                    REEL_SINAV_DERS_LISTESI brItem = new REEL_SINAV_DERS_LISTESI();
                                    brItem.sdl_dersadi = brans.Key.sdl_aciklama;

                                    foreach (var item in dersler.Where(x => x.sdl_aciklama == brans.Key.sdl_aciklama).OrderBy(x => x.sdl_sirano))
                                    {

                                        cmd.CommandText = "select cvpms_guid, cvp_soruno,cvpms_soruno from REEL_MASTER_CEVAP_ANAHTARI  with(nolock)\r\n" +
                                        "INNER JOIN REEL_KITAPCIK_CEVAP_ANAHTARI with(nolock) on cvp_cvpmsguid = cvpms_guid\r\n" +
                                        "where cvpms_sdlguid = @sdlguid\r\n" +
                                        "and cvp_kitapcikadi = @kitapcik\r\n" +
                                        "order by cvp_soruno";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@sdlguid", item.sdl_guid);
                                        cmd.Parameters.AddWithValue("@kitapcik", kitapcikadi);
                                        SqlDataAdapter soradt = new SqlDataAdapter(cmd);
                                        DataTable soraTbl = new DataTable();
                                        soradt.Fill(soraTbl);

                                        for (int j = 0; j < soraTbl.Rows.Count; j++)
                                        {
                                            REEL_ONLINE_SORULAR soru = new REEL_ONLINE_SORULAR();
                                            soru.cvpms_guid = soraTbl.Rows[j]["cvpms_guid"].getguid();
                                            soru.cvpms_soruno = sira;
                                            REEL_ONLINE_SINAV_RESPONSE resp = response_list.Find(x => x.response_cvpmsguid == soru.cvpms_guid);
                                            if (resp == null)
                                            {
                                                soru.cvpms_usercevap = "";
                                            }
                                            else
                                            {
                                                soru.cvpms_usercevap = resp.response_cevap.getstring();
                                            }

                                            foreach (var itemopt in oturumdetay.oturum_secenekler)
                                            {
                                                soru.cvpms_secenekler.Add(new REEL_ONLINE_SINAV_SECENEKLER() { option_baslik = itemopt, option_checked = false });
                                            }

                                            REEL_ONLINE_SINAV_SECENEKLER userselopt = soru.cvpms_secenekler.Find(x => x.option_baslik == soru.cvpms_usercevap);
                                            if (userselopt != null)
                                            {
                                                userselopt.option_checked = true;
                                            }
                                            brItem.sdl_sorulistesi.Add(soru);
                                            sira++;
                                        }
                                    }
                                    brItem.sdl_sorusayisi = brItem.sdl_sorulistesi.Count;
                                    oturumdetay.oturum_derslistesi.Add(brItem);
                                }
                                break;
                        }
                    }
                    // The whole assembled session, with header, subjects, questions and checked
                    // options, goes back as one JSON object.
                    cevap.Basarili = true;
                    cevap.Sonuc = oturumdetay.tojson();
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
        /// Return shape of SinifDuzeyListeleLokal; both lists start as empty lists and are replaced
        /// by the query results.
        /// </summary>
        public class GRUPDATASOURCE
        {
            public List<OKULSINIFSUBE> dssinifsubesi { get; set; } = new List<OKULSINIFSUBE>();
            public List<DAGILIM> dsdagilim { get; set; } = new List<DAGILIM>();
        }

        /// <summary>
        /// One class-section assignment as exchanged with the caller. dagilimanaguid is Guid.Empty
        /// for an entry not yet saved; SinavKatilimKaydetLokal inserts only those, and
        /// SinavKatilimSilLokal deletes by this guid.
        /// </summary>
        public class DAGILIM
        {
            /// <summary>
            /// DisplayName supplies the caption, Display(Order = -1) the ordering value and
            /// Editable(false) the read-only flag, for consumers that honor these
            /// System.ComponentModel attributes.
            /// </summary>
            [DisplayName("Tip")]
            [Display(Order = -1)]
            [Editable(false)]
            public int tip { get; set; }

            [DisplayName("Kayıt ID")]
            [Display(Order = -1)]
            [Editable(false)]
            public Guid tipguid { get; set; }

            /// <summary>
            /// Distribution row guid, filled from dag_snfsube_guid by the distribution query in
            /// SinifDuzeyListeleLokal.
            /// </summary>
            [DisplayName("Dağılım ID")]
            [Display(Order = -1)]
            [Editable(false)]
            public Guid dagilimanaguid { get; set; }

            [DisplayName("Açıklama")]
            [Editable(false)]
            public string tipisim { get; set; }
        }

        /// <summary>
        /// A class section as returned by reelsp_1123_SinavSubeListesi, mapped onto these
        /// properties by column name through JSON.
        /// </summary>
        public class OKULSINIFSUBE
        {
            /// <summary>
            /// The only member without Editable(false), so it is the one value a consumer honoring
            /// the attributes may change.
            /// </summary>
            [DisplayName("Seç")]
            public bool sec { get; set; }

            [DisplayName("Kayıt ID")]
            [Display(Order = -1)]
            [Editable(false)]
            public Guid snfsube_guid { get; set; }

            [DisplayName("Şube")]
            [Editable(false)]
            public string sube_adi { get; set; }

            [DisplayName("Okul Düzeyi")]
            [Editable(false)]
            public string od_adi { get; set; }

            [DisplayName("Sınıf Düzeyi")]
            [Editable(false)]
            public string snf_adi { get; set; }

            [DisplayName("Sınıf Şube")]
            [Editable(false)]
            public string snfsube_adi { get; set; }
        }
    }
}
