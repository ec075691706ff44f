/*
 * Imports a yearly lesson plan from flat rows. Each row carries a lesson number and the names of a
 * unit, topic, subtopic and outcome. Kaydet checks the course and grade level, then resolves the
 * hierarchy one level at a time inside a single transaction: it looks up each distinct name under
 * its parent keys for the session's academic year, inserts it if absent, and writes the resulting
 * guid back onto every matching row. Each pass groups by guids filled in by the pass before, so
 * the four passes must run in order. It then inserts one summary record and, for each selected
 * class section, one plan row per input row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using System.Resources;

namespace ZallaNix.Evvavo.Odev.Raporlar
{
    /// <summary>
    /// Model whose Kaydet resolves or creates the curriculum records and writes the plan rows for
    /// one course and grade level.
    /// </summary>
    public class mdl_1134_yillikplanaktarim : BaseModel
    {
        public mdl_1134_yillikplanaktarim(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Returns a DefaultReturn whose Basarili tells success and whose Sonuc holds a message.
        /// subekodu is stored only on the summary record. Each guid in sinifsubeguid gets its own
        /// full copy of the plan. The Satir objects in data are changed in place: their four guid
        /// properties are filled as the levels are resolved.
        /// </summary>
        public DefaultReturn Kaydet(string subekodu, Guid dersguid, Guid sinifduzeyiguid, List<Guid> sinifsubeguid, List<Satir> data)
        {
            var result = new DefaultReturn();
            // Each call opens its own connection, and the using block disposes it on every return
            // path, including the early returns.
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The connection is switched to the database named by the session's masterdb
                    // before any entity object is built, so every query and insert below runs
                    // there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Every entity object is built over the same command, and their ReadData and
                    // Insert calls reuse it. That is why CommandText and Parameters are reset
                    // before each query.
                    REEL_DERSLER ders = new REEL_DERSLER(cmd);
                    REEL_SINIFLAR sinifduzeyi = new REEL_SINIFLAR(cmd);
                    REEL_SINIIF_SUBELERI subeler = new REEL_SINIIF_SUBELERI(cmd);
                    REEL_UNITELER unite = new REEL_UNITELER(cmd);
                    REEL_KONULAR konu = new REEL_KONULAR(cmd);
                    REEL_ALT_KONULAR altkonu = new REEL_ALT_KONULAR(cmd);
                    REEL_KAZANIMLAR kazanim = new REEL_KAZANIMLAR(cmd);
                    REEL_YILLIK_PLANLAR plan = new REEL_YILLIK_PLANLAR(cmd);
                    REEL_YILLIK_PLANLAR_OZET plano = new REEL_YILLIK_PLANLAR_OZET(cmd);

                    // A timeout of zero lets SqlCommand wait without limit, which long imports
                    // with many inserts may need.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select * from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ders_guid", dersguid);
                    // ders_guid and ders_bransguid from the course record loaded here are copied
                    // onto every new record below.
                    if (!ders.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Ders Seçiniz!";
                        return result;
                    }

                    cmd.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snf_guid", sinifduzeyiguid);
                    if (!sinifduzeyi.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Sınıf Düzeyi Seçiniz!";
                        return result;
                    }

                    // These checks run before the transaction opens, so their early returns have
                    // nothing to roll back.
                    if (sinifsubeguid.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Sınıf Şubesi Seçiniz!";
                        return result;
                    }

                    // Besides rejecting an empty import, this guard keeps data.Max further down
                    // from throwing, since Max fails on an empty sequence of ints.
                    if (data.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return result;
                    }


                    // SqlCommand requires its Transaction property to be set once the connection
                    // has a pending transaction, so the next line assigns it before any further
                    // query.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tr;

                    //UNİTELER KAYDEDİLİYOR
                    foreach (var u in data.GroupBy(x => x.unite))
                    {
                        // Rows are grouped by the raw unit name, but the lookup and the insert use
                        // the trimmed name. Rows with "Sayılar" and "Sayılar " form two groups.
                        // The second group's lookup finds the record the first group inserted,
                        // because the query runs in the same transaction, so both groups get the
                        // same guid.
                        cmd.CommandText = "select * from REEL_UNITELER with(nolock) where unite_sinifduzeyi_guid=@sinifduzeyguid and unite_ders_guid=@dersguid and unite_adi=@uniteadi and unite_akademikyil=@akademik";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        cmd.Parameters.AddWithValue("@dersguid", ders.ders_guid);
                        cmd.Parameters.AddWithValue("@uniteadi", u.Key.Trim());
                        cmd.Parameters.AddWithValue("@akademik", o.session.reelist.akademikyil);
                        var uniteguid = Guid.Empty;
                        // ReadData returning false means no matching unit exists. The same object
                        // is reused for every group, so Temizle is called on it before its fields
                        // are set for the new record.
                        if (!unite.ReadData(cmd))
                        {
                            unite.Temizle();
                            unite.unite_guid = Guid.NewGuid();
                            unite.unite_createdate = DateTime.Now;
                            unite.unite_createuser = o.session.userid;
                            unite.unite_lastupdate = DateTime.Now;
                            unite.unite_lastupuser = o.session.userid;
                            unite.unite_akademikyil = o.session.reelist.akademikyil;
                            unite.unite_kodu = string.Empty;
                            unite.unite_adi = u.Key.Trim();
                            unite.unite_sinifduzeyi_guid = sinifduzeyi.snf_guid;
                            unite.unite_ders_guid = ders.ders_guid;
                            unite.unite_sirano = 0;
                            unite.unite_brans_guid = ders.ders_bransguid;
                            result = unite.Insert(cmd);
                            if (!result.Basarili)
                            {
                                tr.Rollback();
                                return result;
                            }

                        }
                        // In both branches unite_guid now holds the right id, either loaded by
                        // ReadData or assigned just above. Matching on the untrimmed key lets
                        // every row in the group receive it.
                        uniteguid = unite.unite_guid;
                        foreach (var item in data.Where(x => x.unite == u.Key))
                        {
                            item.uniteguid = uniteguid;
                        }
                    }

                    //KONULAR KAYDEDİLİYOR
                    foreach (var u in data.GroupBy(x => new { x.uniteguid, x.konu }))
                    {
                        // Topics are grouped by unit guid plus name, so the same topic name under
                        // two different units yields two lookups and possibly two records. Unlike
                        // unit names, topic names are used untrimmed.
                        cmd.CommandText = "select * from REEL_KONULAR with(nolock) where konu_sinifduzeyguid=@sinifduzeyguid and konu_dersguid=@dersguid and konu_uniteguid=@uniteguid and konu_adi=@konuadi and konu_akademikyil=@akademik";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        cmd.Parameters.AddWithValue("@dersguid", ders.ders_guid);
                        cmd.Parameters.AddWithValue("@uniteguid", u.Key.uniteguid);
                        cmd.Parameters.AddWithValue("@konuadi", u.Key.konu);
                        cmd.Parameters.AddWithValue("@akademik", o.session.reelist.akademikyil);
                        var konuguid = Guid.Empty;
                        // A new topic is linked to its unit through konu_uniteguid, using the guid
                        // resolved in the unit pass.
                        if (!konu.ReadData(cmd))
                        {
                            konu.Temizle();
                            konu.konu_guid = Guid.NewGuid();
                            konu.konu_createdate = DateTime.Now;
                            konu.konu_createuser = o.session.userid;
                            konu.konu_lastupdate = DateTime.Now;
                            konu.konu_lastupuser = o.session.userid;
                            konu.konu_akademikyil = o.session.reelist.akademikyil;
                            konu.konu_kodu = string.Empty;
                            konu.konu_adi = u.Key.konu;
                            konu.konu_uniteguid = u.Key.uniteguid;
                            konu.konu_sirano = 0;
                            konu.konu_dersguid = ders.ders_guid;
                            konu.konu_sinifduzeyguid = sinifduzeyi.snf_guid;
                            konu.konu_bransguid = ders.ders_bransguid;
                            result = konu.Insert(cmd);
                            if (!result.Basarili)
                            {
                                tr.Rollback();
                                return result;
                            }

                        }
                        // Writing konuguid back here is what lets the subtopic pass group by it.
                        konuguid = konu.konu_guid;
                        foreach (var item in data.Where(x => x.uniteguid == u.Key.uniteguid && x.konu == u.Key.konu))
                        {
                            item.konuguid = konuguid;
                        }
                    }

                    //ALTKONULAR KAYDEDİLİYOR
                    foreach (var u in data.GroupBy(x => new { x.uniteguid, x.konuguid, x.altkonu }))
                    {
                        // Subtopics are keyed by unit, topic and name, so identical subtopic names
                        // under different topics stay separate records.
                        cmd.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_sinifguid=@sinifduzeyguid and altkonu_dersguid=@dersguid and altkonu_uniteguid=@uniteguid and altkonu_konuguid=@konuguid and altkonu_adi=@altkonuadi and altkonu_akademikyil=@akademik";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        cmd.Parameters.AddWithValue("@dersguid", ders.ders_guid);
                        cmd.Parameters.AddWithValue("@uniteguid", u.Key.uniteguid);
                        cmd.Parameters.AddWithValue("@konuguid", u.Key.konuguid);
                        cmd.Parameters.AddWithValue("@altkonuadi", u.Key.altkonu);
                        cmd.Parameters.AddWithValue("@akademik", o.session.reelist.akademikyil);
                        var altkonuguid = Guid.Empty;
                        if (!altkonu.ReadData(cmd))
                        {
                            altkonu.Temizle();
                            altkonu.altkonu_guid = Guid.NewGuid();
                            altkonu.altkonu_createdate = DateTime.Now;
                            altkonu.altkonu_createuser = o.session.userid;
                            altkonu.altkonu_lastupdate = DateTime.Now;
                            altkonu.altkonu_lastupuser = o.session.userid;
                            altkonu.altkonu_akademikyil = o.session.reelist.akademikyil;
                            altkonu.altkonu_kodu = string.Empty;
                            altkonu.altkonu_adi = u.Key.altkonu;
                            altkonu.altkonu_uniteguid = u.Key.uniteguid;
                            altkonu.altkonu_konuguid = u.Key.konuguid;
                            altkonu.altkonu_sirano = 0;
                            altkonu.altkonu_dersguid = ders.ders_guid;
                            altkonu.altkonu_sinifguid = sinifduzeyi.snf_guid;
                            altkonu.altkonu_bransguid = ders.ders_bransguid;
                            result = altkonu.Insert(cmd);
                            if (!result.Basarili)
                            {
                                tr.Rollback();
                                return result;
                            }

                        }
                        // altkonu_guid is either the found record's id or the one generated above.
                        // It is copied to every row sharing the group's unit, topic and subtopic
                        // name.
                        altkonuguid = altkonu.altkonu_guid;
                        foreach (var item in data.Where(x => x.uniteguid == u.Key.uniteguid && x.konuguid == u.Key.konuguid && x.altkonu == u.Key.altkonu))
                        {
                            item.altkonuguid = altkonuguid;
                        }
                    }

                    //KAZANIMLAR KAYDEDİLİYOR
                    foreach (var u in data.GroupBy(x => new { x.uniteguid, x.konuguid, x.altkonuguid, x.kazanim }))
                    {
                        // Outcomes are the deepest level and are keyed by all three parent guids
                        // plus the outcome name and academic year.
                        cmd.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_sinifduzeyguid=@sinifduzeyguid and kazanim_dersguid=@dersguid and kazanim_uniteguid=@uniteguid and kazanim_konuguid=@konuguid and kazanim_altkonuguid=@altkonuguid and kazanim_adi=@kazanimadi and kazanim_akademikyil=@akademik";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        cmd.Parameters.AddWithValue("@dersguid", ders.ders_guid);
                        cmd.Parameters.AddWithValue("@uniteguid", u.Key.uniteguid);
                        cmd.Parameters.AddWithValue("@konuguid", u.Key.konuguid);
                        cmd.Parameters.AddWithValue("@altkonuguid", u.Key.altkonuguid);
                        cmd.Parameters.AddWithValue("@kazanimadi", u.Key.kazanim);
                        cmd.Parameters.AddWithValue("@akademik", o.session.reelist.akademikyil);
                        var kazanimguid = Guid.Empty;
                        if (!kazanim.ReadData(cmd))
                        {
                            kazanim.Temizle();
                            kazanim.kazanim_guid = Guid.NewGuid();
                            kazanim.kazanim_createdate = DateTime.Now;
                            kazanim.kazanim_createuser = o.session.userid;
                            kazanim.kazanim_lastupdate = DateTime.Now;
                            kazanim.kazanim_lastupuser = o.session.userid;
                            kazanim.kazanim_akademikyil = o.session.reelist.akademikyil;
                            kazanim.kazanim_kodu = string.Empty;
                            kazanim.kazanim_adi = u.Key.kazanim;
                            kazanim.kazanim_uniteguid = u.Key.uniteguid;
                            kazanim.kazanim_konuguid = u.Key.konuguid;
                            kazanim.kazanim_altkonuguid = u.Key.altkonuguid;
                            kazanim.kazanim_sirano = 0;
                            kazanim.kazanim_dersguid = ders.ders_guid;
                            kazanim.kazanim_sinifduzeyguid = sinifduzeyi.snf_guid;
                            kazanim.kazanim_bransguid = ders.ders_bransguid;
                            result = kazanim.Insert(cmd);
                            if (!result.Basarili)
                            {
                                tr.Rollback();
                                return result;
                            }

                        }
                        kazanimguid = kazanim.kazanim_guid;
                        // After this loop every row carries all four guids, which the plan rows
                        // below reference directly.
                        foreach (var item in data.Where(x => x.uniteguid == u.Key.uniteguid && x.konuguid == u.Key.konuguid && x.altkonuguid == u.Key.altkonuguid && x.kazanim == u.Key.kazanim))
                        {
                            item.kazanimguid = kazanimguid;
                        }
                    }

                    // A new summary record is inserted on every call without any lookup, so
                    // importing the same plan twice creates two summaries. All sections in this
                    // call share this one summary.
                    plano.Temizle();
                    plano.yplano_guid = Guid.NewGuid();
                    plano.yplano_createdate = DateTime.Now;
                    plano.yplano_createuser = o.session.userid;
                    plano.yplano_lastupdate = DateTime.Now;
                    plano.yplano_lastupuser = o.session.userid;
                    plano.yplano_sinifduzeyiguid = sinifduzeyi.snf_guid;
                    plano.yplano_dersguid = ders.ders_guid;
                    plano.yplano_bransguid = ders.ders_bransguid;
                    plano.yplano_kodu = string.Empty;
                    // The name joins the academic year, the grade name in upper case, the course
                    // name and the suffix, separated by single spaces.
                    plano.yplano_adi = o.session.reelist.akademikyil + " " + sinifduzeyi.snf_adi.ToUpper() + " " + ders.ders_adi + " YILLIK PLANI";
                    plano.yplano_ozetguid = Guid.Empty;
                    plano.yplan_akademikyilkodu = o.session.reelist.akademikyil;
                    plano.yplan_subekodu = subekodu;
                    // The yearly lesson count is the highest lesson number, not the row count.
                    // Rows numbered 1, 2 and 5 give 5, and three rows all numbered 4 give 4.
                    plano.yplano_yillik_ders_saati = data.Max(x => x.dersno);
                    result = plano.Insert(cmd);
                    if (!result.Basarili)
                    {
                        tr.Rollback();
                        return result;
                    }

                    //YILLIK PLAN KAYDEDİLİYOR
                    foreach (var sinifsube in sinifsubeguid)
                    {
                        // Rows are inserted in lesson-number order. Rows sharing a number are all
                        // inserted. With 2 sections and 30 rows, this loop makes 60 inserts, all
                        // pointing at the same summary.
                        foreach (var item in data.OrderBy(x => x.dersno))
                        {
                            plan.Temizle();
                            plan.yplan_guid = Guid.NewGuid();
                            plan.yplan_createdate = DateTime.Now;
                            plan.yplan_createuser = o.session.userid;
                            plan.yplan_lastupdate = DateTime.Now;
                            plan.yplan_lastupuser = o.session.userid;
                            plan.yplan_dersno = item.dersno;
                            plan.yplan_unite = item.uniteguid;
                            plan.yplan_konu = item.konuguid;
                            plan.yplan_altkonu = item.altkonuguid;
                            plan.yplan_kazanim = item.kazanimguid;
                            // yplan_ozetguid links each plan row to the summary inserted above, so
                            // the summary must be inserted first.
                            plan.yplan_ozetguid = plano.yplano_guid;
                            plan.yplan_ogrenme_ogretmen_yontem_ve_teknikleri = string.Empty;
                            plan.yplan_unitede_gecen_kavramlar = string.Empty;
                            // The section guid is the only field that differs between the copies
                            // made for each section.
                            plan.yplan_sinifsubeguid = sinifsube;
                            // New plan rows start with both status flags false.
                            plan.yplan_aktarildi = false;
                            plan.yplan_islenmedurumu = false;
                            // A failed insert rolls back every unit, topic, subtopic, outcome,
                            // summary and plan row written earlier in this call, not just this
                            // row.
                            result = plan.Insert(cmd);
                            if (!result.Basarili)
                            {
                                tr.Rollback();
                                return result;
                            }
                        }
                    }

                    // The commit happens only after every insert has succeeded. result still holds
                    // the last Insert's return value, so Sonuc may carry that call's message while
                    // Basarili is set to true.
                    tr.Commit();
                    result.Basarili = true;
                }
                catch (Exception ex)
                {
                    // On an exception the transaction is never committed. The full exception text,
                    // including the stack trace, is returned in Sonuc.
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// One row of an imported plan. The caller fills the lesson number and the four name
        /// columns. Kaydet fills the four guid columns, so after a successful call the caller's
        /// list holds the resolved ids.
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Lesson number, used both to order the plan rows and to derive the summary's yearly
            /// lesson count.
            /// </summary>
            [DisplayName("Ders No")]
            public int dersno { get; set; }
            [DisplayName("Ünite")]
            public string unite { get; set; }
            [Display(Order = -1)]
            public Guid uniteguid { get; set; }
            [DisplayName("Konu")]
            public string konu { get; set; }
            [Display(Order = -1)]
            public Guid konuguid { get; set; }
            [DisplayName("Alt Konu")]
            public string altkonu { get; set; }
            [Display(Order = -1)]
            public Guid altkonuguid { get; set; }
            [DisplayName("Kazanım")]
            public string kazanim { get; set; }
            [Display(Order = -1)]
            public Guid kazanimguid { get; set; }
        }


    }

}
