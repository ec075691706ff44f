/*
 * Imports a study source (resource) from rows describing sections, tests, page ranges and
 * curriculum names, and writes it into the master database as linked summary and detail records.
 * `Kaydet` first checks that the course and grade level exist and that a name, at least one class
 * section and at least one row were given. It then resolves each row's unit, topic, subtopic and
 * outcome names to GUIDs level by level, each level keyed on the GUIDs found at the level above.
 * Every name that cannot be found adds a line to an error text, and any such line stops the import
 * before anything is written. Otherwise one transaction inserts a source summary, one detail per
 * class section, and per distinct test a distribution summary with one distribution detail per
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalleDex.Evvavo.Odev;
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;

namespace ZallaNix.Evvavo.Odev.Raporlar
{
    public class mdl_1135_kaynakaktarim : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1135_kaynakaktarim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// One input row. `DisplayName` supplies the column headings. The four GUID properties are
        /// overwritten by `Kaydet` during name lookup, so values set by the caller are not kept.
        /// </summary>
        public class Satir
        {
            [DisplayName("Bölüm Adı")]
            public string bolumadi { get; set; }
            [DisplayName("Test No")]
            public string testno { get; set; }
            [DisplayName("Soru Sayısı")]
            public int sorusayisi { get; set; }
            [DisplayName("Sayfa Başlangıç")]
            public int baslangic { get; set; }
            [DisplayName("Sayfa Bitiş")]
            public int bitis { get; set; }

            [DisplayName("Ünite")]
            public string unite { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid uniteguid { get; set; }
            [DisplayName("Konu")]
            public string konu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid konuguid { get; set; }
            [DisplayName("Alt Konu")]
            public string altkonu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid altkonuguid { get; set; }
            [DisplayName("Kazanım")]
            public string kazanim { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid kazanimguid { get; set; }
        }
        /// <summary>
        /// `data` is changed in place: each row's GUID fields are filled as a side effect. Each
        /// entry of `sinifsubeguid` becomes its own detail record.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(string subekodu, string kaynakAdi,Guid dersguid,Guid sinifduzeyiguid,List<Guid> sinifsubeguid, List<Satir> data)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // All record objects share this one command, so every query first resets
                    // `CommandText` and `Parameters`. Later inserts run in whatever transaction is
                    // attached to the command at that point.
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_DERSLER dersler = new DalleDex.Evvavo.Sistem.Kartlar.REEL_DERSLER(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIFLAR siniflar = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIFLAR(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI siniifsubeleri = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_UNITELER uniteler = new DalleDex.Evvavo.Sistem.Kartlar.REEL_UNITELER(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KONULAR konular = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KONULAR(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_ALT_KONULAR altkonular = new DalleDex.Evvavo.Sistem.Kartlar.REEL_ALT_KONULAR(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAZANIMLAR kazanimlar = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAZANIMLAR(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAKLAR_OZET kaynaklar_ozet = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAKLAR_OZET(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAKLAR_DETAY kaynaklar_detay = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAKLAR_DETAY(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_OZET kaynak_dagitim_ozet = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_OZET(command);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_DETAY kaynak_dagitim_detay = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_DETAY(command);
                    string hatalar = string.Empty;
                    // A timeout of 0 lets each command run without a time limit.
                    command.CommandTimeout = 0;
                    command.CommandText = "select * from REEL_DERSLER with(nolock) where ders_guid=@ders_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ders_guid", dersguid);
                    // A false result from `ReadData` is treated as no match. The lookups that
                    // follow also rely on the fields this call loads into `dersler`.
                    if (!dersler.ReadData(command))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Ders Seçiniz!";
                        return d;
                    }
                    command.CommandText = "select * from REEL_SINIFLAR with(nolock) where snf_guid=@snf_guid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@snf_guid", sinifduzeyiguid);
                    if (!siniflar.ReadData(command))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Düzeyi Seçiniz!";
                        return d;
                    }
                    if (string.IsNullOrEmpty(kaynakAdi))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Kaynak Adı Giriniz!";
                        return d;
                    }
                    // A null list would throw here. The catch below turns that into a failed
                    // result carrying the exception text.
                    if (sinifsubeguid.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Şubesi Seçiniz!";
                        return d;
                    }
                    if (data.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return d;
                    }

                    // Looks up each distinct unit name once within the chosen grade level and
                    // course, then copies the found GUID to every row with that name.
                    foreach (var item in data.GroupBy(x => x.unite))
                    {
                        command.CommandText = "select * from REEL_UNITELER with(nolock) where unite_sinifduzeyi_guid=@sinifduzeyguid and unite_ders_guid=@dersguid and unite_adi=@uniteadi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        command.Parameters.AddWithValue("@dersguid", dersler.ders_guid);
                        command.Parameters.AddWithValue("@uniteadi", item.Key);
                        if (!uniteler.ReadData(command))
                        {
                            hatalar += item.Key + " Ünite Bulunamadı!" + Environment.NewLine;
                        }
                        foreach (var alt in data.Where(x=>x.unite==item.Key))
                        {
                            alt.uniteguid = uniteler.unite_guid;
                        }
                    }
                    // Topics are grouped by parent unit GUID plus name. For example, rows (U1,
                    // "A") and (U2, "A") form two groups and are looked up separately.
                    foreach (var item in data.GroupBy(x => new { x.uniteguid, x.konu }))
                    {
                        command.CommandText = "select * from REEL_KONULAR with(nolock) where konu_sinifduzeyguid=@sinifduzeyguid and konu_dersguid=@dersguid and konu_uniteguid=@uniteguid and konu_adi=@konuadi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        command.Parameters.AddWithValue("@dersguid", dersler.ders_guid);
                        command.Parameters.AddWithValue("@uniteguid", item.Key.uniteguid);
                        command.Parameters.AddWithValue("@konuadi", item.Key.konu);
                        if (!konular.ReadData(command))
                        {
                            hatalar += item.Key.konu + " Konu Bulunamadı!" + Environment.NewLine;
                        }
                        // Comparing GUID strings matches the same rows as comparing the GUIDs
                        // directly. This selects exactly the rows of the current group.
                        foreach (var alt in data.Where(x => x.uniteguid.ToString() == item.Key.uniteguid.ToString() && x.konu == item.Key.konu))
                        {
                            alt.konuguid = konular.konu_guid;
                        }
                    }
                    // Subtopics are resolved under the unit and topic GUIDs found above, so this
                    // loop depends on the two previous loops having run first.
                    foreach (var item in data.GroupBy(x => new { x.uniteguid, x.konuguid, x.altkonu }))
                    {
                        command.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_sinifguid=@sinifduzeyguid and altkonu_dersguid=@dersguid and altkonu_uniteguid=@uniteguid and altkonu_konuguid=@konuguid and altkonu_adi=@altkonuadi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        command.Parameters.AddWithValue("@dersguid", dersler.ders_guid);
                        command.Parameters.AddWithValue("@uniteguid", item.Key.uniteguid);
                        command.Parameters.AddWithValue("@konuguid", item.Key.konuguid);
                        command.Parameters.AddWithValue("@altkonuadi", item.Key.altkonu);
                        if (!altkonular.ReadData(command))
                        {
                            hatalar += item.Key.altkonu + " Alt Konu Bulunamadı!" + Environment.NewLine;
                        }
                        foreach (var alt in data.Where(x => x.uniteguid.ToString() == item.Key.uniteguid.ToString() && x.konuguid.ToString()==item.Key.konuguid.ToString() && x.altkonu == item.Key.altkonu))
                        {
                            alt.altkonuguid = altkonular.altkonu_guid;
                        }
                    }
                    // Outcomes are resolved last, keyed on all three parent GUIDs plus the outcome
                    // name.
                    foreach (var item in data.GroupBy(x => new { x.uniteguid, x.konuguid, x.altkonuguid, x.kazanim }))
                    {
                        command.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_sinifduzeyguid=@sinifduzeyguid and kazanim_dersguid=@dersguid and kazanim_uniteguid=@uniteguid and kazanim_konuguid=@konuguid and kazanim_altkonuguid=@altkonuguid and kazanim_adi=@kazanimadi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@sinifduzeyguid", sinifduzeyiguid);
                        command.Parameters.AddWithValue("@dersguid", dersler.ders_guid);
                        command.Parameters.AddWithValue("@uniteguid", item.Key.uniteguid);
                        command.Parameters.AddWithValue("@konuguid", item.Key.konuguid);
                        command.Parameters.AddWithValue("@altkonuguid", item.Key.altkonuguid);
                        command.Parameters.AddWithValue("@kazanimadi", item.Key.kazanim);
                        if (!kazanimlar.ReadData(command))
                        {
                            hatalar += item.Key.kazanim + " Kazanım Bulunamadı!" + Environment.NewLine;
                        }
                        foreach (var alt in data.Where(x => x.uniteguid.ToString() == item.Key.uniteguid.ToString() && x.konuguid.ToString() == item.Key.konuguid.ToString() && x.altkonuguid.ToString()==item.Key.altkonuguid.ToString() && x.kazanim == item.Key.kazanim))
                        {
                            alt.kazanimguid = kazanimlar.kazanim_guid;
                        }
                    }

                    // Messages are separated by newlines, one per unresolved group. Several
                    // missing names are all reported together rather than stopping at the first.
                    if (hatalar.Length>0)
                    {
                        d.Basarili = false;
                        d.Sonuc = hatalar;
                        return d;
                    }
                    // The transaction starts only after every lookup, so the lookups themselves
                    // ran outside it. Read-uncommitted isolation applies to the inserts from here
                    // on.
                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    command.Transaction = transaction;
                    // `Temizle` resets the reused record object before its fields are set.
                    kaynaklar_ozet.Temizle();
                    kaynaklar_ozet.kaynak_ozet_guid = Guid.NewGuid();
                    kaynaklar_ozet.kaynak_ozet_createdate = DateTime.Now;
                    kaynaklar_ozet.kaynak_ozet_createuser = o.session.userid;
                    kaynaklar_ozet.kaynak_ozet_lastupdate = DateTime.Now;
                    kaynaklar_ozet.kaynak_ozet_lastupuser = o.session.userid;
                    kaynaklar_ozet.kaynak_ozet_adi = kaynakAdi;
                    // Set to the number of input rows. Five rows give 5 even if several of them
                    // share a test number.
                    kaynaklar_ozet.kaynak_ozet_toplam_test_sayisi = data.Count;
                    kaynaklar_ozet.kaynak_ozet_toplam_etkinlik_sayisi = 0;
                    kaynaklar_ozet.kaynak_ozet_akademikyilkodu = o.session.evvavo.akademikyil;
                    kaynaklar_ozet.kaynak_ozet_subekodu = subekodu;
                    kaynaklar_ozet.kaynak_ozet_brans_guid = dersler.ders_bransguid;
                    kaynaklar_ozet.kaynak_ozet_ders_guid= dersler.ders_guid;
                    // The school-level GUID is stored as `Guid.Empty` here and in each detail
                    // record.
                    kaynaklar_ozet.kaynak_ozet_okulduzey_guid = Guid.Empty;
                    kaynaklar_ozet.kaynak_ozet_sinif_guid = siniflar.snf_guid;
                    // `d` now holds the insert result. On failure that result is returned as is,
                    // after the rollback.
                    d = kaynaklar_ozet.Insert(command);
                    if (!d.Basarili)
                    {
                        transaction.Rollback();
                        return d;
                    }
                    
                    // Each detail record links back to the summary through `kaynak_ozet_guid`.
                    // That is why the summary must be inserted first.
                    foreach (var item in sinifsubeguid)
                    {
                        kaynaklar_detay.Temizle();
                        kaynaklar_detay.kaynak_detay_guid = Guid.NewGuid();
                        kaynaklar_detay.kaynak_detay_createdate = DateTime.Now;
                        kaynaklar_detay.kaynak_detay_createuser = o.session.userid;
                        kaynaklar_detay.kaynak_detay_lastupdate = DateTime.Now;
                        kaynaklar_detay.kaynak_detay_brans_guid = dersler.ders_bransguid;
                        kaynaklar_detay.kaynak_detay_ders_guid = dersler.ders_guid;
                        kaynaklar_detay.kaynak_detay_okulduzey_guid = Guid.Empty;
                        kaynaklar_detay.kaynak_detay_sinif_guid = siniflar.snf_guid;
                        kaynaklar_detay.kaynak_detay_sinifsube_guid = item;
                        kaynaklar_detay.kaynak_detay_ozet_guid = kaynaklar_ozet.kaynak_ozet_guid;
                        d = kaynaklar_detay.Insert(command);
                        if (!d.Basarili)
                        {
                            transaction.Rollback();
                            return d;
                        }
                    }
                    // A test is a distinct combination of section name, test number, question
                    // count and start and end pages. Ordering is by string, so test "10" comes
                    // before "2".
                    foreach (var item in data.GroupBy(x => new { x.bolumadi, x.testno, x.sorusayisi,x.baslangic,x.bitis }).OrderBy(x => x.Key.bolumadi).ThenBy(x => x.Key.testno))
                    {
                        kaynak_dagitim_ozet.Temizle();
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_guid = Guid.NewGuid();
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_createdate = DateTime.Now;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_createuser = o.session.userid;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_lastupdate = DateTime.Now;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_lastupuser = o.session.userid;
                        kaynak_dagitim_ozet.kaynak_guid = kaynaklar_ozet.kaynak_ozet_guid;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_toplam_soru_sayisi = item.Key.sorusayisi;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_sayfa_baslangici = item.Key.baslangic;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_sayfa_bitisi = item.Key.bitis;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_test_sayisi = item.Key.testno;
                        kaynak_dagitim_ozet.kaynak_dagitim_ozet_bolum_sayisi = item.Key.bolumadi;
                        // New distribution summaries always start with this flag set to false.
                        kaynak_dagitim_ozet.kaynak_dagitim_odevlendirildi = false;
                        d = kaynak_dagitim_ozet.Insert(command);
                        if (!d.Basarili)
                        {
                            transaction.Rollback();
                            return d;
                        }

                        // Picks the rows of the current test by all five grouping keys. Identical
                        // rows therefore each produce their own distribution detail.
                        foreach (var alt in data.Where(x => x.bolumadi == item.Key.bolumadi && x.testno == item.Key.testno && x.sorusayisi == item.Key.sorusayisi && x.baslangic == item.Key.baslangic && x.bitis == item.Key.bitis))
                        {
                            kaynak_dagitim_detay.Temizle();
                            kaynak_dagitim_detay.kaynak_dagitim_detay_guid = Guid.NewGuid();
                            kaynak_dagitim_detay.kaynak_dagitim_detay_createdate = DateTime.Now;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_createuser = o.session.userid;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_lastupdate = DateTime.Now;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_lastupuser = o.session.userid;
                            // Links each distribution detail to the summary just inserted and
                            // carries the curriculum GUIDs resolved during lookup.
                            kaynak_dagitim_detay.kaynak_dagitim_detay_ozet_guid = kaynak_dagitim_ozet.kaynak_dagitim_ozet_guid;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_unite_guid = alt.uniteguid;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_konu_guid = alt.konuguid;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_altkonu_guid = alt.altkonuguid;
                            kaynak_dagitim_detay.kaynak_dagitim_detay_kazanim_guid = alt.kazanimguid;
                            d = kaynak_dagitim_detay.Insert(command);
                            if (!d.Basarili)
                            {
                                transaction.Rollback();
                                return d;
                            }
                        }
                        
                    }

                    // The commit happens only after every insert has succeeded. `Sonuc` keeps
                    // whatever the last insert set, while `Basarili` is forced to true.
                    transaction.Commit();
                    d.Basarili = true;
                }
                catch (Exception ex)
                {
                    // Covers both the validation and the insert phases. If an exception occurs
                    // during the inserts, the pending transaction is rolled back when the
                    // connection is disposed.
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;
        }

    }
}
